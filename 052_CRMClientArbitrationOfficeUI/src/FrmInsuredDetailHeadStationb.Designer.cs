namespace CRM.Client.ArbitrationOffice.UI
{
    partial class FrmInsuredDetailHeadStation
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
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ucExpressInformation1 = new UcExpressInformation();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ucInsureAuditDetail1 = new CRM.Client.ArbitrationOffice.UI.UserControls.Insured.UcInsureAuditDetail();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.ucStationReport1 = new CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice.UcStationReport();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.ucInsuredInformation1 = new UcInsuredInformation();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.ucArbitrationInformation2 = new UcArbitrationInformation();
            this.ucInsureDetailAuditContent1 = new UcInsureDetailAuditContent();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.panelControl2);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1160, 714);
            this.xtraScrollableControl1.TabIndex = 281;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.xtraTabControl1);
            this.panelControl2.Controls.Add(this.ucExpressInformation1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Size = new System.Drawing.Size(1160, 714);
            this.panelControl2.TabIndex = 335;
            // 
            // ucExpressInformation1
            // 
            this.ucExpressInformation1.AutoScroll = true;
            this.ucExpressInformation1.AutoScrollMargin = new System.Drawing.Size(800, 0);
            this.ucExpressInformation1.AutoScrollMinSize = new System.Drawing.Size(400, 0);
            this.ucExpressInformation1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucExpressInformation1.FrmBase = null;
            this.ucExpressInformation1.FunctonUrl = null;
            this.ucExpressInformation1.Location = new System.Drawing.Point(2, 2);
            this.ucExpressInformation1.Size = new System.Drawing.Size(1156, 412);
            this.ucExpressInformation1.TabIndex = 334;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 414);
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1156, 298);
            this.xtraTabControl1.TabIndex = 335;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ucInsureDetailAuditContent1);
            this.xtraTabPage1.Controls.Add(this.ucInsureAuditDetail1);
            this.xtraTabPage1.Size = new System.Drawing.Size(1150, 269);
            // 
            // ucInsureAuditDetail1
            // 
            this.ucInsureAuditDetail1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucInsureAuditDetail1.Location = new System.Drawing.Point(0, 0);
            this.ucInsureAuditDetail1.Size = new System.Drawing.Size(495, 269);
            this.ucInsureAuditDetail1.TabIndex = 1;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.ucStationReport1);
            this.xtraTabPage6.Size = new System.Drawing.Size(1150, 269);
            // 
            // ucStationReport1
            // 
            this.ucStationReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationReport1.Location = new System.Drawing.Point(0, 0);
            this.ucStationReport1.Size = new System.Drawing.Size(1150, 269);
            this.ucStationReport1.TabIndex = 1;
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.ucInsuredInformation1);
            this.xtraTabPage7.Size = new System.Drawing.Size(1150, 269);
            // 
            // ucInsuredInformation1
            // 
            this.ucInsuredInformation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInsuredInformation1.Location = new System.Drawing.Point(0, 0);
            this.ucInsuredInformation1.Size = new System.Drawing.Size(1150, 269);
            this.ucInsuredInformation1.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ucArbitrationInformation2);
            this.xtraTabPage2.Size = new System.Drawing.Size(1150, 269);
            // 
            // ucArbitrationInformation2
            // 
            this.ucArbitrationInformation2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArbitrationInformation2.Location = new System.Drawing.Point(0, 0);
            this.ucArbitrationInformation2.Size = new System.Drawing.Size(1150, 269);
            this.ucArbitrationInformation2.TabIndex = 0;
            // 
            // ucInsureDetailAuditContent1
            // 
            this.ucInsureDetailAuditContent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInsureDetailAuditContent1.FrmBase = null;
            this.ucInsureDetailAuditContent1.InsuredApplyInfo = null;
            this.ucInsureDetailAuditContent1.Location = new System.Drawing.Point(495, 0);
            this.ucInsureDetailAuditContent1.Size = new System.Drawing.Size(655, 269);
            this.ucInsureDetailAuditContent1.TabIndex = 3;
            // 
            // FrmInsuredDetailHeadStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 714);
            this.Controls.Add(this.xtraScrollableControl1);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private UcInsureDetailAuditContent ucInsureDetailAuditContent1;
        private CRM.Client.ArbitrationOffice.UI.UserControls.Insured.UcInsureAuditDetail ucInsureAuditDetail1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        public CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice.UcStationReport ucStationReport1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private UcInsuredInformation ucInsuredInformation1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private UcArbitrationInformation ucArbitrationInformation2;
        public UcExpressInformation ucExpressInformation1;
    }
}
