namespace C5.CRM.Client.Ord
{
    partial class FrmCustomerMgr
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xtbCustomerSearch = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ucCusManager1 = new C5.CRM.Client.Ord.ucCusManager();
            this.xtbCustomerImport = new DevExpress.XtraTab.XtraTabPage();
            this.ucCustomerImport1 = new C5.CRM.Client.Ord.UcCustomerImport();
            ((System.ComponentModel.ISupportInitialize)(this.xtbCustomerSearch)).BeginInit();
            this.xtbCustomerSearch.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtbCustomerImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtbCustomerSearch
            // 
            this.xtbCustomerSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtbCustomerSearch.Location = new System.Drawing.Point(0, 0);
            this.xtbCustomerSearch.Name = "xtbCustomerSearch";
            this.xtbCustomerSearch.SelectedTabPage = this.xtraTabPage1;
            this.xtbCustomerSearch.Size = new System.Drawing.Size(952, 693);
            this.xtbCustomerSearch.TabIndex = 1;
            this.xtbCustomerSearch.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtbCustomerImport});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ucCusManager1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(946, 664);
            this.xtraTabPage1.Text = "客户查询";
            // 
            // ucCusManager1
            // 
            this.ucCusManager1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCusManager1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucCusManager1.FrmBase = null;
            this.ucCusManager1.Location = new System.Drawing.Point(0, 0);
            this.ucCusManager1.Name = "ucCusManager1";
            this.ucCusManager1.Size = new System.Drawing.Size(946, 664);
            this.ucCusManager1.TabIndex = 0;
            // 
            // xtbCustomerImport
            // 
            this.xtbCustomerImport.Controls.Add(this.ucCustomerImport1);
            this.xtbCustomerImport.Name = "xtbCustomerImport";
            this.xtbCustomerImport.Size = new System.Drawing.Size(946, 664);
            this.xtbCustomerImport.Text = "客户导入";
            // 
            // ucCustomerImport1
            // 
            this.ucCustomerImport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCustomerImport1.FrmBase = null;
            this.ucCustomerImport1.Location = new System.Drawing.Point(0, 0);
            this.ucCustomerImport1.Name = "ucCustomerImport1";
            this.ucCustomerImport1.Size = new System.Drawing.Size(946, 664);
            this.ucCustomerImport1.TabIndex = 0;
            // 
            // FrmCustomerMgr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 693);
            this.Controls.Add(this.xtbCustomerSearch);
            this.Name = "FrmCustomerMgr";
            this.Text = "客户管理";
            ((System.ComponentModel.ISupportInitialize)(this.xtbCustomerSearch)).EndInit();
            this.xtbCustomerSearch.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtbCustomerImport.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtbCustomerSearch;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtbCustomerImport;
        private ucCusManager ucCusManager1;
        private UcCustomerImport ucCustomerImport1;
    }
}
