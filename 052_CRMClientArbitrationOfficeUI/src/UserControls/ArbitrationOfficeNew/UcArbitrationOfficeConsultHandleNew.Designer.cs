namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew
{
    partial class UcArbitrationOfficeConsultHandleNew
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
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.ucStationReport1 = new CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice.UcStationReport();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.ucArbitrationInformation1 = new CRM.Client.ArbitrationOffice.UI.UcArbitrationInformation();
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
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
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
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ucStationReport1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1060, 211);
            this.xtraTabPage2.Text = "网点上报";
            // 
            // ucStationReport1
            // 
            this.ucStationReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationReport1.Location = new System.Drawing.Point(0, 0);
            this.ucStationReport1.Name = "ucStationReport1";
            this.ucStationReport1.Size = new System.Drawing.Size(1060, 211);
            this.ucStationReport1.TabIndex = 0;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.ucArbitrationInformation1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1060, 211);
            this.xtraTabPage3.Text = "仲裁信息";
            // 
            // ucArbitrationInformation1
            // 
            this.ucArbitrationInformation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArbitrationInformation1.Location = new System.Drawing.Point(0, 0);
            this.ucArbitrationInformation1.Name = "ucArbitrationInformation1";
            this.ucArbitrationInformation1.Size = new System.Drawing.Size(1060, 211);
            this.ucArbitrationInformation1.TabIndex = 0;
            // 
            // UcArbitrationOfficeConsultHandleNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ucArbitrationOfficeBaseInfo1);
            this.Name = "UcArbitrationOfficeConsultHandleNew";
            this.Size = new System.Drawing.Size(1066, 660);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew.UcArbitrationOfficeBaseInfoSearchbyM ucArbitrationOfficeBaseInfo1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        public CRM.Client.ArbitrationOffice.UI.UcReplyContentConsult ucReplyContentConsult1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        public CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice.UcStationReport ucStationReport1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        public CRM.Client.ArbitrationOffice.UI.UcArbitrationInformation ucArbitrationInformation1;
    }
}
