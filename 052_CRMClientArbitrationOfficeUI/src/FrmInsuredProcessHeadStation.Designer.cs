using C5.CRM.Client.InformationSearch.UserControls;

namespace CRM.Client.ArbitrationOffice.UI
{
    partial class FrmInsuredProcessHeadStation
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.ucInsureAudit1 = new UcInsureAudit();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.ucStationReport1 = new UserControls.ArbitrationOffice.UcStationReport();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.ucInsuredInformation1 = new UcInsuredInformation();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.ucArbitrationInformation3 = new UcArbitrationInformation();
            this.ucExpressInformation1 = new UcExpressInformation();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.ucManyWaybillSelect1 = new UcManyWaybillSelect();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.panelControl2);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1160, 714);
            this.xtraScrollableControl1.TabIndex = 281;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.xtraTabControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1160, 714);
            this.panelControl2.TabIndex = 335;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage4;
            this.xtraTabControl2.Size = new System.Drawing.Size(1156, 710);
            this.xtraTabControl2.TabIndex = 1;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage4,
            this.xtraTabPage5});
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.panelControl6);
            this.xtraTabPage4.Controls.Add(this.ucExpressInformation1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1150, 681);
            this.xtraTabPage4.Text = "";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.xtraTabControl1);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 406);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(1150, 275);
            this.panelControl6.TabIndex = 334;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1146, 271);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ucInsureAudit1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1140, 242);
            this.xtraTabPage1.Text = "";
            // 
            // ucInsureAudit1
            // 
            this.ucInsureAudit1.AutoScroll = true;
            this.ucInsureAudit1.AutoScrollMinSize = new System.Drawing.Size(960, 246);
            this.ucInsureAudit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInsureAudit1.FrmBase = null;
            this.ucInsureAudit1.InsuredApplyInfo = null;
            this.ucInsureAudit1.Location = new System.Drawing.Point(0, 0);
            this.ucInsureAudit1.Name = "ucInsureAudit1";
            this.ucInsureAudit1.Size = new System.Drawing.Size(1140, 242);
            this.ucInsureAudit1.TabIndex = 0;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.ucStationReport1);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1140, 242);
            this.xtraTabPage6.Text = "";
            // 
            // ucStationReport1
            // 
            this.ucStationReport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationReport1.Location = new System.Drawing.Point(0, 0);
            this.ucStationReport1.Name = "ucStationReport1";
            this.ucStationReport1.Size = new System.Drawing.Size(1140, 242);
            this.ucStationReport1.TabIndex = 1;
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.ucInsuredInformation1);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(1140, 242);
            this.xtraTabPage7.Text = "";
            // 
            // ucInsuredInformation1
            // 
            this.ucInsuredInformation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInsuredInformation1.Location = new System.Drawing.Point(0, 0);
            this.ucInsuredInformation1.Name = "ucInsuredInformation1";
            this.ucInsuredInformation1.Size = new System.Drawing.Size(1140, 242);
            this.ucInsuredInformation1.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ucArbitrationInformation3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1140, 242);
            this.xtraTabPage2.Text = "";
            // 
            // ucArbitrationInformation3
            // 
            this.ucArbitrationInformation3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArbitrationInformation3.Location = new System.Drawing.Point(0, 0);
            this.ucArbitrationInformation3.Name = "ucArbitrationInformation3";
            this.ucArbitrationInformation3.Size = new System.Drawing.Size(1140, 242);
            this.ucArbitrationInformation3.TabIndex = 0;
            // 
            // ucExpressInformation1
            // 
            this.ucExpressInformation1.AutoScroll = true;
            this.ucExpressInformation1.AutoScrollMargin = new System.Drawing.Size(800, 0);
            this.ucExpressInformation1.AutoScrollMinSize = new System.Drawing.Size(400, 0);
            this.ucExpressInformation1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucExpressInformation1.FrmBase = null;
            this.ucExpressInformation1.FunctonUrl = null;
            this.ucExpressInformation1.Location = new System.Drawing.Point(0, 0);
            this.ucExpressInformation1.Name = "ucExpressInformation1";
            this.ucExpressInformation1.Size = new System.Drawing.Size(1150, 406);
            this.ucExpressInformation1.TabIndex = 333;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.ucManyWaybillSelect1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1150, 681);
            this.xtraTabPage5.Text = "";
            // 
            // ucManyWaybillSelect1
            // 
            this.ucManyWaybillSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucManyWaybillSelect1.FrmBase = null;
            this.ucManyWaybillSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucManyWaybillSelect1.Name = "ucManyWaybillSelect1";
            this.ucManyWaybillSelect1.Size = new System.Drawing.Size(1150, 681);
            this.ucManyWaybillSelect1.TabIndex = 1;
            // 
            // FrmInsuredProcessHeadStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 714);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "FrmInsuredProcessHeadStation";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmInsuredProcessApply_Load);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        public UcExpressInformation ucExpressInformation1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        public UserControls.ArbitrationOffice.UcStationReport ucStationReport1;
        private UcManyWaybillSelect ucManyWaybillSelect1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private UcArbitrationInformation ucArbitrationInformation3;
        private UcInsuredInformation ucInsuredInformation1;
        private UcInsureAudit ucInsureAudit1;
    }
}
