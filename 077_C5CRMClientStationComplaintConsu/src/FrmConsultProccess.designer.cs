using C5.CRM.Client.InformationSearch;
namespace C5.CRM.Client.StationComplaintConsult
{
	partial class FrmConsultProccess
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private UcStationConsult ucStationConsult1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private UcRegisterDetails ucRegisterDetails1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl grpAddRemark;
        private UcStationRegisterReply ucStationRegisterReply1;
        private UcStationRegisterReplyList ucStationRegisterReplyList1;
        private DevExpress.XtraTab.XtraTabPage xtpWayBillSelect;
        private UcWaybillBaseInfo ucWaybillBaseInfo1;
        private ucWaybillNoSelectNo ucWaybillNoSelectNo1;
        private DevExpress.XtraTab.XtraTabPage xtpStation;
        private UcSendRangeSelect ucSendRangeSelect1;
        private UcStationInfoSelect ucStationInfoSelect1;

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
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.ucStationRegisterReplyList1 = new C5.CRM.Client.StationComplaintConsult.UcStationRegisterReplyList();
			this.grpAddRemark = new DevExpress.XtraEditors.GroupControl();
			this.ucStationRegisterReply1 = new C5.CRM.Client.StationComplaintConsult.UcStationRegisterReply();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.ucRegisterDetails1 = new C5.CRM.Client.StationComplaintConsult.UcRegisterDetails();
			this.ucStationConsult1 = new C5.CRM.Client.StationComplaintConsult.UcStationConsult();
			this.xtpWayBillSelect = new DevExpress.XtraTab.XtraTabPage();
			this.ucWaybillNoSelectNo1 = new C5.CRM.Client.InformationSearch.ucWaybillNoSelectNo();
			this.ucWaybillBaseInfo1 = new C5.CRM.Client.InformationSearch.UcWaybillBaseInfo();
			this.xtpStation = new DevExpress.XtraTab.XtraTabPage();
			this.ucStationInfoSelect1 = new C5.CRM.Client.InformationSearch.UcStationInfoSelect();
			this.ucSendRangeSelect1 = new C5.CRM.Client.InformationSearch.UcSendRangeSelect();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
			this.groupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpAddRemark)).BeginInit();
			this.grpAddRemark.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			this.xtpWayBillSelect.SuspendLayout();
			this.xtpStation.SuspendLayout();
			this.SuspendLayout();
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(1099, 555);
			this.xtraTabControl1.TabIndex = 0;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
			this.xtpWayBillSelect,
			this.xtpStation});
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.panelControl2);
			this.xtraTabPage1.Controls.Add(this.panelControl1);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(1093, 526);
			this.xtraTabPage1.Text = "咨询处理";
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.groupControl3);
			this.panelControl2.Controls.Add(this.grpAddRemark);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl2.Location = new System.Drawing.Point(677, 0);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(416, 526);
			this.panelControl2.TabIndex = 1;
			// 
			// groupControl3
			// 
			this.groupControl3.Controls.Add(this.ucStationRegisterReplyList1);
			this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl3.Location = new System.Drawing.Point(2, 165);
			this.groupControl3.Name = "groupControl3";
			this.groupControl3.Size = new System.Drawing.Size(412, 359);
			this.groupControl3.TabIndex = 1;
			this.groupControl3.Text = "备注历史记录";
			// 
			// ucStationRegisterReplyList1
			// 
			this.ucStationRegisterReplyList1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucStationRegisterReplyList1.FrmBase = null;
			this.ucStationRegisterReplyList1.Location = new System.Drawing.Point(2, 22);
			this.ucStationRegisterReplyList1.Name = "ucStationRegisterReplyList1";
			this.ucStationRegisterReplyList1.Size = new System.Drawing.Size(408, 335);
			this.ucStationRegisterReplyList1.TabIndex = 0;
			// 
			// grpAddRemark
			// 
			this.grpAddRemark.Controls.Add(this.ucStationRegisterReply1);
			this.grpAddRemark.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpAddRemark.Location = new System.Drawing.Point(2, 2);
			this.grpAddRemark.Name = "grpAddRemark";
			this.grpAddRemark.Size = new System.Drawing.Size(412, 163);
			this.grpAddRemark.TabIndex = 0;
			this.grpAddRemark.Text = "添加备注";
			// 
			// ucStationRegisterReply1
			// 
			this.ucStationRegisterReply1.ComplaintProblemInfo = null;
			this.ucStationRegisterReply1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucStationRegisterReply1.Font = new System.Drawing.Font("Tahoma", 9F);
			this.ucStationRegisterReply1.FrmBase = null;
			this.ucStationRegisterReply1.Location = new System.Drawing.Point(2, 22);
			this.ucStationRegisterReply1.Name = "ucStationRegisterReply1";
			this.ucStationRegisterReply1.Size = new System.Drawing.Size(408, 139);
			this.ucStationRegisterReply1.TabIndex = 0;
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.groupControl1);
			this.panelControl1.Controls.Add(this.ucStationConsult1);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(677, 526);
			this.panelControl1.TabIndex = 0;
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.ucRegisterDetails1);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(2, 244);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(673, 280);
			this.groupControl1.TabIndex = 1;
			this.groupControl1.Text = "登记信息";
			// 
			// ucRegisterDetails1
			// 
			this.ucRegisterDetails1.AutoScroll = true;
			this.ucRegisterDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucRegisterDetails1.Font = new System.Drawing.Font("Tahoma", 9F);
			this.ucRegisterDetails1.FrmBase = null;
			this.ucRegisterDetails1.Location = new System.Drawing.Point(2, 22);
			this.ucRegisterDetails1.Name = "ucRegisterDetails1";
			this.ucRegisterDetails1.Size = new System.Drawing.Size(669, 256);
			this.ucRegisterDetails1.TabIndex = 0;
			// 
			// ucStationConsult1
			// 
			this.ucStationConsult1.CanComplete = false;
			this.ucStationConsult1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ucStationConsult1.FrmBase = null;
			this.ucStationConsult1.Location = new System.Drawing.Point(2, 2);
			this.ucStationConsult1.Name = "ucStationConsult1";
			this.ucStationConsult1.Size = new System.Drawing.Size(673, 242);
			this.ucStationConsult1.TabIndex = 0;
			// 
			// xtpWayBillSelect
			// 
			this.xtpWayBillSelect.Controls.Add(this.ucWaybillBaseInfo1);
			this.xtpWayBillSelect.Controls.Add(this.ucWaybillNoSelectNo1);
			this.xtpWayBillSelect.Name = "xtpWayBillSelect";
			this.xtpWayBillSelect.Size = new System.Drawing.Size(1093, 526);
			this.xtpWayBillSelect.Text = "运单查询信息";
			// 
			// ucWaybillNoSelectNo1
			// 
			this.ucWaybillNoSelectNo1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ucWaybillNoSelectNo1.Font = new System.Drawing.Font("Tahoma", 9F);
			this.ucWaybillNoSelectNo1.FrmBase = null;
			this.ucWaybillNoSelectNo1.Location = new System.Drawing.Point(0, 0);
			this.ucWaybillNoSelectNo1.Name = "ucWaybillNoSelectNo1";
			this.ucWaybillNoSelectNo1.Size = new System.Drawing.Size(1093, 235);
			this.ucWaybillNoSelectNo1.TabIndex = 0;
			// 
			// ucWaybillBaseInfo1
			// 
			this.ucWaybillBaseInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucWaybillBaseInfo1.Font = new System.Drawing.Font("Tahoma", 9F);
			this.ucWaybillBaseInfo1.Location = new System.Drawing.Point(0, 235);
			this.ucWaybillBaseInfo1.Name = "ucWaybillBaseInfo1";
			this.ucWaybillBaseInfo1.Size = new System.Drawing.Size(1093, 291);
			this.ucWaybillBaseInfo1.TabIndex = 1;
			// 
			// xtpStation
			// 
			this.xtpStation.Controls.Add(this.ucSendRangeSelect1);
			this.xtpStation.Controls.Add(this.ucStationInfoSelect1);
			this.xtpStation.Name = "xtpStation";
			this.xtpStation.Size = new System.Drawing.Size(1093, 526);
			this.xtpStation.Text = "网点信息查询";
			// 
			// ucStationInfoSelect1
			// 
			this.ucStationInfoSelect1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ucStationInfoSelect1.Font = new System.Drawing.Font("Tahoma", 9F);
			this.ucStationInfoSelect1.FrmBase = null;
			this.ucStationInfoSelect1.Location = new System.Drawing.Point(0, 0);
			this.ucStationInfoSelect1.Name = "ucStationInfoSelect1";
			this.ucStationInfoSelect1.Size = new System.Drawing.Size(1093, 202);
			this.ucStationInfoSelect1.TabIndex = 0;
			// 
			// ucSendRangeSelect1
			// 
			this.ucSendRangeSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucSendRangeSelect1.Font = new System.Drawing.Font("Tahoma", 9F);
			this.ucSendRangeSelect1.FrmBase = null;
			this.ucSendRangeSelect1.Location = new System.Drawing.Point(0, 202);
			this.ucSendRangeSelect1.Name = "ucSendRangeSelect1";
			this.ucSendRangeSelect1.Size = new System.Drawing.Size(1093, 324);
			this.ucSendRangeSelect1.TabIndex = 1;
			// 
			// FrmConsultProccess
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1099, 555);
			this.Controls.Add(this.xtraTabControl1);
			this.Name = "FrmConsultProccess";
			this.Text = "网点咨询处理";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmConsultProcess_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
			this.groupControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpAddRemark)).EndInit();
			this.grpAddRemark.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.xtpWayBillSelect.ResumeLayout(false);
			this.xtpStation.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
