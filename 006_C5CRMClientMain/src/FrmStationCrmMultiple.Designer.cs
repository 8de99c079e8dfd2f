namespace C5.CRM.Client.Main
{
    partial class FrmStationCrmMultiple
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xtclTop = new DevExpress.XtraTab.XtraTabControl();
            this.xtpWaybillNoSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucWaybillNoSelect1 = new C5.CRM.Client.InformationSearch.ucWaybillNoSelect();
            this.xtpKnowledgeSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucKnowledgeSelect1 = new C5.CRM.Client.InformationSearch.UcKnowledgeSelect();
            this.xtpStationInfoSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucStationInfoSelect1 = new C5.CRM.Client.InformationSearch.UcStationInfoSelect();
            this.xtpOrderSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucOrdQuery1 = new C5.CRM.Client.Ord.ucOrdQuery();
            this.xtpIntNoticeSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucIntNoticeSelect1 = new C5.CRM.Client.InformationSearch.UcIntNoticeSelect();
            this.xtclBottom = new DevExpress.XtraTab.XtraTabControl();
            this.xtpProblemProcess = new DevExpress.XtraTab.XtraTabPage();
            this.xtclProblemSearch = new DevExpress.XtraTab.XtraTabControl();
            this.xtpProblemSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucProblemSelect1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcProblemSelect();
            this.ucProblemBase1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcProblemBase();
            this.xtpProblemDetailInfo = new DevExpress.XtraTab.XtraTabPage();
            this.xtpOrderProcess = new DevExpress.XtraTab.XtraTabPage();
            this.ucOrder1 = new C5.CRM.Client.Ord.ucOrder();
            this.xtpWaybillBaseInfo = new DevExpress.XtraTab.XtraTabPage();
            this.ucWaybillBaseInfo1 = new C5.CRM.Client.InformationSearch.UcWaybillBaseInfo();
            this.xtpKnowledgeDetail = new DevExpress.XtraTab.XtraTabPage();
            this.ucKnowledgeDetail1 = new C5.CRM.Client.InformationSearch.UcKnowledgeDetail();
            this.xtpSendRangeSelect = new DevExpress.XtraTab.XtraTabPage();
            this.ucSendRangeSelect1 = new C5.CRM.Client.InformationSearch.UcSendRangeSelect();
            this.xtpIntNoticeDetail = new DevExpress.XtraTab.XtraTabPage();
            this.ucIntNoticeDetails1 = new C5.CRM.Client.InformationSearch.UcIntNoticeDetails();
            ((System.ComponentModel.ISupportInitialize)(this.xtclTop)).BeginInit();
            this.xtclTop.SuspendLayout();
            this.xtpWaybillNoSelect.SuspendLayout();
            this.xtpKnowledgeSelect.SuspendLayout();
            this.xtpStationInfoSelect.SuspendLayout();
            this.xtpOrderSelect.SuspendLayout();
            this.xtpIntNoticeSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtclBottom)).BeginInit();
            this.xtclBottom.SuspendLayout();
            this.xtpProblemProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtclProblemSearch)).BeginInit();
            this.xtclProblemSearch.SuspendLayout();
            this.xtpProblemSelect.SuspendLayout();
            this.xtpOrderProcess.SuspendLayout();
            this.xtpWaybillBaseInfo.SuspendLayout();
            this.xtpKnowledgeDetail.SuspendLayout();
            this.xtpSendRangeSelect.SuspendLayout();
            this.xtpIntNoticeDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtclTop
            // 
            this.xtclTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtclTop.Location = new System.Drawing.Point(0, 0);
            this.xtclTop.Name = "xtclTop";
            this.xtclTop.SelectedTabPage = this.xtpWaybillNoSelect;
            this.xtclTop.Size = new System.Drawing.Size(1148, 254);
            this.xtclTop.TabIndex = 0;
            this.xtclTop.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpWaybillNoSelect,
            this.xtpKnowledgeSelect,
            this.xtpStationInfoSelect,
            this.xtpOrderSelect,
            this.xtpIntNoticeSelect});
            // 
            // xtpWaybillNoSelect
            // 
            this.xtpWaybillNoSelect.Controls.Add(this.ucWaybillNoSelect1);
            this.xtpWaybillNoSelect.Name = "xtpWaybillNoSelect";
            this.xtpWaybillNoSelect.Size = new System.Drawing.Size(1142, 225);
            this.xtpWaybillNoSelect.Text = "运单查询";
            // 
            // ucWaybillNoSelect1
            // 
            this.ucWaybillNoSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWaybillNoSelect1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucWaybillNoSelect1.FrmBase = null;
            this.ucWaybillNoSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucWaybillNoSelect1.Name = "ucWaybillNoSelect1";
            this.ucWaybillNoSelect1.Size = new System.Drawing.Size(1142, 225);
            this.ucWaybillNoSelect1.TabIndex = 2;
            // 
            // xtpKnowledgeSelect
            // 
            this.xtpKnowledgeSelect.Controls.Add(this.ucKnowledgeSelect1);
            this.xtpKnowledgeSelect.Name = "xtpKnowledgeSelect";
            this.xtpKnowledgeSelect.Size = new System.Drawing.Size(1142, 225);
            this.xtpKnowledgeSelect.Text = "知识库";
            // 
            // ucKnowledgeSelect1
            // 
            this.ucKnowledgeSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKnowledgeSelect1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucKnowledgeSelect1.FrmBase = null;
            this.ucKnowledgeSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucKnowledgeSelect1.Name = "ucKnowledgeSelect1";
            this.ucKnowledgeSelect1.Size = new System.Drawing.Size(1142, 225);
            this.ucKnowledgeSelect1.TabIndex = 1;
            // 
            // xtpStationInfoSelect
            // 
            this.xtpStationInfoSelect.Controls.Add(this.ucStationInfoSelect1);
            this.xtpStationInfoSelect.Name = "xtpStationInfoSelect";
            this.xtpStationInfoSelect.Size = new System.Drawing.Size(1142, 225);
            this.xtpStationInfoSelect.Text = "网点联系范围";
            // 
            // ucStationInfoSelect1
            // 
            this.ucStationInfoSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationInfoSelect1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucStationInfoSelect1.FrmBase = null;
            this.ucStationInfoSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucStationInfoSelect1.Name = "ucStationInfoSelect1";
            this.ucStationInfoSelect1.Size = new System.Drawing.Size(1142, 225);
            this.ucStationInfoSelect1.TabIndex = 1;
            // 
            // xtpOrderSelect
            // 
            this.xtpOrderSelect.Controls.Add(this.ucOrdQuery1);
            this.xtpOrderSelect.Name = "xtpOrderSelect";
            this.xtpOrderSelect.Size = new System.Drawing.Size(1142, 225);
            this.xtpOrderSelect.Text = "订单查询";
            // 
            // ucOrdQuery1
            // 
            this.ucOrdQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrdQuery1.FrmBase = null;
            this.ucOrdQuery1.Location = new System.Drawing.Point(0, 0);
            this.ucOrdQuery1.Name = "ucOrdQuery1";
            this.ucOrdQuery1.Size = new System.Drawing.Size(1142, 225);
            this.ucOrdQuery1.TabIndex = 0;
            // 
            // xtpIntNoticeSelect
            // 
            this.xtpIntNoticeSelect.Controls.Add(this.ucIntNoticeSelect1);
            this.xtpIntNoticeSelect.Name = "xtpIntNoticeSelect";
            this.xtpIntNoticeSelect.Size = new System.Drawing.Size(1142, 225);
            this.xtpIntNoticeSelect.Text = "重要通知查询";
            // 
            // ucIntNoticeSelect1
            // 
            this.ucIntNoticeSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucIntNoticeSelect1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucIntNoticeSelect1.FrmBase = null;
            this.ucIntNoticeSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucIntNoticeSelect1.Name = "ucIntNoticeSelect1";
            this.ucIntNoticeSelect1.Size = new System.Drawing.Size(1142, 225);
            this.ucIntNoticeSelect1.TabIndex = 0;
            // 
            // xtclBottom
            // 
            this.xtclBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtclBottom.Location = new System.Drawing.Point(0, 254);
            this.xtclBottom.Name = "xtclBottom";
            this.xtclBottom.SelectedTabPage = this.xtpProblemProcess;
            this.xtclBottom.Size = new System.Drawing.Size(1148, 488);
            this.xtclBottom.TabIndex = 0;
            this.xtclBottom.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpProblemProcess,
            this.xtpOrderProcess,
            this.xtpWaybillBaseInfo,
            this.xtpKnowledgeDetail,
            this.xtpSendRangeSelect,
            this.xtpIntNoticeDetail});
            // 
            // xtpProblemProcess
            // 
            this.xtpProblemProcess.Controls.Add(this.xtclProblemSearch);
            this.xtpProblemProcess.Name = "xtpProblemProcess";
            this.xtpProblemProcess.Size = new System.Drawing.Size(1142, 459);
            this.xtpProblemProcess.Text = "问题件详情";
            // 
            // xtclProblemSearch
            // 
            this.xtclProblemSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtclProblemSearch.Location = new System.Drawing.Point(0, 0);
            this.xtclProblemSearch.Name = "xtclProblemSearch";
            this.xtclProblemSearch.SelectedTabPage = this.xtpProblemSelect;
            this.xtclProblemSearch.Size = new System.Drawing.Size(1142, 459);
            this.xtclProblemSearch.TabIndex = 1;
            this.xtclProblemSearch.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpProblemSelect,
            this.xtpProblemDetailInfo});
            // 
            // xtpProblemSelect
            // 
            this.xtpProblemSelect.Controls.Add(this.ucProblemSelect1);
            this.xtpProblemSelect.Controls.Add(this.ucProblemBase1);
            this.xtpProblemSelect.Name = "xtpProblemSelect";
            this.xtpProblemSelect.Size = new System.Drawing.Size(1136, 430);
            this.xtpProblemSelect.Text = "历史投诉";
            // 
            // ucProblemSelect1
            // 
            this.ucProblemSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucProblemSelect1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucProblemSelect1.Location = new System.Drawing.Point(521, 0);
            this.ucProblemSelect1.Name = "ucProblemSelect1";
            this.ucProblemSelect1.Size = new System.Drawing.Size(615, 430);
            this.ucProblemSelect1.TabIndex = 0;
            // 
            // ucProblemBase1
            // 
            this.ucProblemBase1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucProblemBase1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucProblemBase1.Location = new System.Drawing.Point(0, 0);
            this.ucProblemBase1.Name = "ucProblemBase1";
            this.ucProblemBase1.Size = new System.Drawing.Size(521, 430);
            this.ucProblemBase1.TabIndex = 1;
            // 
            // xtpProblemDetailInfo
            // 
            this.xtpProblemDetailInfo.Name = "xtpProblemDetailInfo";
            this.xtpProblemDetailInfo.Size = new System.Drawing.Size(1136, 430);
            this.xtpProblemDetailInfo.Text = "历史投诉详情";
            // 
            // xtpOrderProcess
            // 
            this.xtpOrderProcess.Controls.Add(this.ucOrder1);
            this.xtpOrderProcess.Name = "xtpOrderProcess";
            this.xtpOrderProcess.Size = new System.Drawing.Size(1142, 459);
            this.xtpOrderProcess.Text = "订单详情";
            // 
            // ucOrder1
            // 
            this.ucOrder1.CustomerCallInfo = null;
            this.ucOrder1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrder1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucOrder1.FrmBase = null;
            this.ucOrder1.Location = new System.Drawing.Point(0, 0);
            this.ucOrder1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrder1.Name = "ucOrder1";
            this.ucOrder1.Size = new System.Drawing.Size(1142, 459);
            this.ucOrder1.TabIndex = 0;
            // 
            // xtpWaybillBaseInfo
            // 
            this.xtpWaybillBaseInfo.Controls.Add(this.ucWaybillBaseInfo1);
            this.xtpWaybillBaseInfo.Name = "xtpWaybillBaseInfo";
            this.xtpWaybillBaseInfo.Size = new System.Drawing.Size(1142, 459);
            this.xtpWaybillBaseInfo.Text = "运单详情";
            // 
            // ucWaybillBaseInfo1
            // 
            this.ucWaybillBaseInfo1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucWaybillBaseInfo1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucWaybillBaseInfo1.Location = new System.Drawing.Point(0, 0);
            this.ucWaybillBaseInfo1.Name = "ucWaybillBaseInfo1";
            this.ucWaybillBaseInfo1.Size = new System.Drawing.Size(1142, 201);
            this.ucWaybillBaseInfo1.TabIndex = 3;
            // 
            // xtpKnowledgeDetail
            // 
            this.xtpKnowledgeDetail.Controls.Add(this.ucKnowledgeDetail1);
            this.xtpKnowledgeDetail.Name = "xtpKnowledgeDetail";
            this.xtpKnowledgeDetail.Size = new System.Drawing.Size(1142, 459);
            this.xtpKnowledgeDetail.Text = "知识库详情";
            // 
            // ucKnowledgeDetail1
            // 
            this.ucKnowledgeDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKnowledgeDetail1.FrmBase = null;
            this.ucKnowledgeDetail1.Location = new System.Drawing.Point(0, 0);
            this.ucKnowledgeDetail1.Name = "ucKnowledgeDetail1";
            this.ucKnowledgeDetail1.Size = new System.Drawing.Size(1142, 459);
            this.ucKnowledgeDetail1.TabIndex = 2;
            // 
            // xtpSendRangeSelect
            // 
            this.xtpSendRangeSelect.Controls.Add(this.ucSendRangeSelect1);
            this.xtpSendRangeSelect.Name = "xtpSendRangeSelect";
            this.xtpSendRangeSelect.Size = new System.Drawing.Size(1142, 459);
            this.xtpSendRangeSelect.Text = "网点联系范围详情";
            // 
            // ucSendRangeSelect1
            // 
            this.ucSendRangeSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSendRangeSelect1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucSendRangeSelect1.FrmBase = null;
            this.ucSendRangeSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucSendRangeSelect1.Name = "ucSendRangeSelect1";
            this.ucSendRangeSelect1.Size = new System.Drawing.Size(1142, 459);
            this.ucSendRangeSelect1.TabIndex = 2;
            // 
            // xtpIntNoticeDetail
            // 
            this.xtpIntNoticeDetail.Controls.Add(this.ucIntNoticeDetails1);
            this.xtpIntNoticeDetail.Name = "xtpIntNoticeDetail";
            this.xtpIntNoticeDetail.Size = new System.Drawing.Size(1142, 459);
            this.xtpIntNoticeDetail.Text = "通知详情";
            // 
            // ucIntNoticeDetails1
            // 
            this.ucIntNoticeDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucIntNoticeDetails1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucIntNoticeDetails1.FrmBase = null;
            this.ucIntNoticeDetails1.Location = new System.Drawing.Point(0, 0);
            this.ucIntNoticeDetails1.Name = "ucIntNoticeDetails1";
            this.ucIntNoticeDetails1.Size = new System.Drawing.Size(1142, 459);
            this.ucIntNoticeDetails1.TabIndex = 0;
            // 
            // FrmStationCrmMultiple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1148, 742);
            this.Controls.Add(this.xtclBottom);
            this.Controls.Add(this.xtclTop);
            this.Name = "FrmStationCrmMultiple";
            this.Text = "网点投诉";
            this.Load += new System.EventHandler(this.FrmStationCrmMultiple_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtclTop)).EndInit();
            this.xtclTop.ResumeLayout(false);
            this.xtpWaybillNoSelect.ResumeLayout(false);
            this.xtpKnowledgeSelect.ResumeLayout(false);
            this.xtpStationInfoSelect.ResumeLayout(false);
            this.xtpOrderSelect.ResumeLayout(false);
            this.xtpIntNoticeSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtclBottom)).EndInit();
            this.xtclBottom.ResumeLayout(false);
            this.xtpProblemProcess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtclProblemSearch)).EndInit();
            this.xtclProblemSearch.ResumeLayout(false);
            this.xtpProblemSelect.ResumeLayout(false);
            this.xtpOrderProcess.ResumeLayout(false);
            this.xtpWaybillBaseInfo.ResumeLayout(false);
            this.xtpKnowledgeDetail.ResumeLayout(false);
            this.xtpSendRangeSelect.ResumeLayout(false);
            this.xtpIntNoticeDetail.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtclTop;
        private DevExpress.XtraTab.XtraTabPage xtpWaybillNoSelect;
        private DevExpress.XtraTab.XtraTabPage xtpKnowledgeSelect;
        private DevExpress.XtraTab.XtraTabPage xtpStationInfoSelect;
        private DevExpress.XtraTab.XtraTabControl xtclBottom;
        private DevExpress.XtraTab.XtraTabPage xtpProblemProcess;
        private DevExpress.XtraTab.XtraTabPage xtpOrderProcess;
        private DevExpress.XtraTab.XtraTabPage xtpWaybillBaseInfo;
        private DevExpress.XtraTab.XtraTabPage xtpKnowledgeDetail;
        private DevExpress.XtraTab.XtraTabPage xtpSendRangeSelect;

        private InformationSearch.ucWaybillNoSelect ucWaybillNoSelect1;

        private InformationSearch.UcWaybillBaseInfo ucWaybillBaseInfo1;
        private InformationSearch.UcKnowledgeSelect ucKnowledgeSelect1;

        private InformationSearch.UcKnowledgeDetail ucKnowledgeDetail1;
        private InformationSearch.UcStationInfoSelect ucStationInfoSelect1;
        private InformationSearch.UcSendRangeSelect ucSendRangeSelect1;
        private DevExpress.XtraTab.XtraTabControl xtclProblemSearch;
        private DevExpress.XtraTab.XtraTabPage xtpProblemSelect;
        private DevExpress.XtraTab.XtraTabPage xtpProblemDetailInfo;
        private ComplaintConsult.UserControls.UcProblemSelect ucProblemSelect1;

        private C5.CRM.Client.Ord.ucOrder ucOrder1;
        private ComplaintConsult.UserControls.UcProblemBase ucProblemBase1;
        private DevExpress.XtraTab.XtraTabPage xtpIntNoticeSelect;
        private DevExpress.XtraTab.XtraTabPage xtpOrderSelect;
        private DevExpress.XtraTab.XtraTabPage xtpIntNoticeDetail;
        private InformationSearch.UcIntNoticeDetails ucIntNoticeDetails1;
        private Ord.ucOrdQuery ucOrdQuery1;
        private InformationSearch.UcIntNoticeSelect ucIntNoticeSelect1;
    }
}
