namespace CRM.Client.ArbitrationOffice.CAUI
{
    partial class FrmInsuredStationProcessNewVension
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.ucArbitrationOfficeSearchInfo1 = new CRM.Client.ArbitrationOffice.CAUI.UserControls.ArbitrationOfficeNew.UcArbitrationOfficeSearchInfo();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.ucInsureAuditContent2 = new CRM.Client.ArbitrationOffice.CAUI.UcInsureAuditContent();
            this.ucStationReport2 = new CRM.Client.ArbitrationOffice.CAUI.UserControls.ArbitrationOffice.UcStationReport();
            this.ucInsuredInformation2 = new CRM.Client.ArbitrationOffice.CAUI.UcInsuredInformation();
            this.ucArbitrationInformation1 = new CRM.Client.ArbitrationOffice.CAUI.UcArbitrationInformation();
            this.ucManyWaybillSelect1 = new C5.CRM.Client.InformationSearch.UserControls.UcManyWaybillSelect();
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
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1150, 681);
            this.xtraTabPage4.Text = "保价问题件处理";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.ucArbitrationOfficeSearchInfo1);
            this.panelControl6.Controls.Add(this.xtraTabControl1);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(1150, 681);
            this.panelControl6.TabIndex = 334;
            // 
            // ucArbitrationOfficeSearchInfo1
            // 
            this.ucArbitrationOfficeSearchInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArbitrationOfficeSearchInfo1.Location = new System.Drawing.Point(2, 2);
            this.ucArbitrationOfficeSearchInfo1.Name = "ucArbitrationOfficeSearchInfo1";
            this.ucArbitrationOfficeSearchInfo1.Size = new System.Drawing.Size(1146, 415);
            this.ucArbitrationOfficeSearchInfo1.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 417);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1146, 262);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ucInsureAuditContent2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1140, 233);
            this.xtraTabPage1.Text = "处理内容";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.ucStationReport2);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1140, 233);
            this.xtraTabPage6.Text = "网点上报历史记录";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.ucInsuredInformation2);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(1140, 233);
            this.xtraTabPage7.Text = "审核历史处理";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ucArbitrationInformation1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1140, 233);
            this.xtraTabPage2.Text = "仲裁历史处理";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.ucManyWaybillSelect1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1150, 681);
            this.xtraTabPage5.Text = "走件流程";
            // 
            // ucInsureAuditContent2
            // 
            this.ucInsureAuditContent2.AutoScroll = true;
            this.ucInsureAuditContent2.AutoScrollMinSize = new System.Drawing.Size(820, 150);
            this.ucInsureAuditContent2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInsureAuditContent2.FrmBase = null;
            this.ucInsureAuditContent2.InsuredApplyInfo = null;
            this.ucInsureAuditContent2.Location = new System.Drawing.Point(0, 0);
            this.ucInsureAuditContent2.Name = "ucInsureAuditContent2";
            this.ucInsureAuditContent2.Size = new System.Drawing.Size(1140, 233);
            this.ucInsureAuditContent2.TabIndex = 0;
            // 
            // ucStationReport2
            // 
            this.ucStationReport2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationReport2.Location = new System.Drawing.Point(0, 0);
            this.ucStationReport2.Name = "ucStationReport2";
            this.ucStationReport2.Size = new System.Drawing.Size(1140, 233);
            this.ucStationReport2.TabIndex = 0;
            // 
            // ucInsuredInformation2
            // 
            this.ucInsuredInformation2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInsuredInformation2.Location = new System.Drawing.Point(0, 0);
            this.ucInsuredInformation2.Name = "ucInsuredInformation2";
            this.ucInsuredInformation2.Size = new System.Drawing.Size(1140, 233);
            this.ucInsuredInformation2.TabIndex = 0;
            // 
            // ucArbitrationInformation1
            // 
            this.ucArbitrationInformation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArbitrationInformation1.Location = new System.Drawing.Point(0, 0);
            this.ucArbitrationInformation1.Name = "ucArbitrationInformation1";
            this.ucArbitrationInformation1.Size = new System.Drawing.Size(1140, 233);
            this.ucArbitrationInformation1.TabIndex = 0;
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
            // FrmInsuredStationProcessNewVension
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 714);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "FrmInsuredStationProcessNewVension";
            this.Text = "工单处理页面";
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
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        public UserControls.ArbitrationOffice.UcStationReport ucStationReport1;
        private C5.CRM.Client.InformationSearch.UserControls.UcManyWaybillSelect ucManyWaybillSelect1;
        private UserControls.ArbitrationOfficeNew.UcArbitrationOfficeSearchInfo ucArbitrationOfficeSearchInfo1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private UcInsureAuditContent ucInsureAuditContent2;
        private UserControls.ArbitrationOffice.UcStationReport ucStationReport2;
        private UcInsuredInformation ucInsuredInformation2;
        private UcArbitrationInformation ucArbitrationInformation1;
    }
}
