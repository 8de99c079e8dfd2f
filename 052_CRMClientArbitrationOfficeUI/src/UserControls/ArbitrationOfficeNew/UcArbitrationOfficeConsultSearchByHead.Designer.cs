namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew
{
    partial class UcArbitrationOfficeConsultSearchByHead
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
            this.ucArbitrationOfficeBaseInfo1 = new CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew.UcArbitrationOfficeBaseInfoSearchbyM();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ucReplyContentConsult1 = new CRM.Client.ArbitrationOffice.UI.UcReplyContentConsult();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucArbitrationOfficeBaseInfo1
            // 
            this.ucArbitrationOfficeBaseInfo1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucArbitrationOfficeBaseInfo1.Location = new System.Drawing.Point(0, 0);
            this.ucArbitrationOfficeBaseInfo1.Name = "ucArbitrationOfficeBaseInfo1";
            this.ucArbitrationOfficeBaseInfo1.Size = new System.Drawing.Size(1066, 420);
            this.ucArbitrationOfficeBaseInfo1.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 420);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1066, 240);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ucReplyContentConsult1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1060, 211);
            this.xtraTabPage1.Text = "协商回复";
            // 
            // ucReplyContentConsult1
            // 
            this.ucReplyContentConsult1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucReplyContentConsult1.Location = new System.Drawing.Point(0, 0);
            this.ucReplyContentConsult1.Name = "ucReplyContentConsult1";
            this.ucReplyContentConsult1.Size = new System.Drawing.Size(1060, 211);
            this.ucReplyContentConsult1.TabIndex = 0;
            // 
            // UcArbitrationOfficeConsultSearchByHead
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ucArbitrationOfficeBaseInfo1);
            this.Name = "UcArbitrationOfficeConsultSearchByHead";
            this.Size = new System.Drawing.Size(1066, 660);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew.UcArbitrationOfficeBaseInfoSearchbyM ucArbitrationOfficeBaseInfo1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        public CRM.Client.ArbitrationOffice.UI.UcReplyContentConsult ucReplyContentConsult1;
    }
}
