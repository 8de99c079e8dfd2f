namespace C5.CRM.Client.ComplaintConsult.UserControls
{
	partial class UcComplaintQueryForStation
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

		#region 组件设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.cbbComplaintCount = new DevExpress.XtraEditors.LookUpEdit();
			this.cbbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
			this.cbbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
			this.cbbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
			this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
			this.lblBigProblem = new DevExpress.XtraEditors.LabelControl();
			this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
			this.txtWaybillNum = new DevExpress.XtraEditors.TextEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.lblSmallProblem = new DevExpress.XtraEditors.LabelControl();
			this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
			this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
			this.complaintProblemInfoBindingSource = new System.Windows.Forms.BindingSource();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.teComplaintEndTime = new DevExpress.XtraEditors.TimeEdit();
			this.teComplaintStartTime = new DevExpress.XtraEditors.TimeEdit();
			this.btnExport = new DevExpress.XtraEditors.SimpleButton();
			this.cbbAppealStatus = new DevExpress.XtraEditors.LookUpEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.cbbReminderStatus = new DevExpress.XtraEditors.LookUpEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.lblRemark = new DevExpress.XtraEditors.LabelControl();
			this.autoLiabilityStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.cbbProcessCategory = new DevExpress.XtraEditors.LookUpEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.btnReset = new DevExpress.XtraEditors.SimpleButton();
			this.lbLastReplayStation = new DevExpress.XtraEditors.LabelControl();
			this.cbbLastReplayStation = new DevExpress.XtraEditors.LookUpEdit();
			this.lbPriorLevel = new DevExpress.XtraEditors.LabelControl();
			this.cbbPriorLevel = new DevExpress.XtraEditors.LookUpEdit();
			this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
			this.lbComplaintType = new DevExpress.XtraEditors.LabelControl();
			this.autoRegisterStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
			this.cbbComplaintType = new DevExpress.XtraEditors.LookUpEdit();
			this.cbbProcessStatus = new DevExpress.XtraEditors.LookUpEdit();
			this.gridControl2 = new DevExpress.XtraGrid.GridControl();
			this.gvComplaintProblem = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colLastReplayStation = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gccbLastReplayStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colComplaintState = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colComplaintCount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriorLevel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gccbPriorLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colComplaintSourceId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colBusinessBigProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colBusinessSmallProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAcceptUserName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPointOrderTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRegisStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colRegisUserName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBeComplaintStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBeComplaintStationName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colReminders = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gccbReminders = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colAppealStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcbbAppealStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colLastReplyStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLastProcessTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.gccbComplaintCount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.gccbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			((System.ComponentModel.ISupportInitialize)(this.cbbComplaintCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.teComplaintEndTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teComplaintStartTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbAppealStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbReminderStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.autoLiabilityStation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbProcessCategory.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbLastReplayStation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbPriorLevel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.autoRegisterStation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbProcessStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcbbAppealStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbStation)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(25, 27);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(36, 14);
			this.labelControl3.TabIndex = 225;
			this.labelControl3.Text = "运单号";
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(362, 48);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(48, 14);
			this.labelControl9.TabIndex = 222;
			this.labelControl9.Text = "投诉次数";
			// 
			// cbbComplaintCount
			// 
			this.cbbComplaintCount.EditValue = "";
			this.cbbComplaintCount.Location = new System.Drawing.Point(415, 45);
			this.cbbComplaintCount.Name = "cbbComplaintCount";
			this.cbbComplaintCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbbComplaintCount.Properties.NullText = "";
			this.cbbComplaintCount.Properties.PopupSizeable = false;
			this.cbbComplaintCount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cbbComplaintCount.Size = new System.Drawing.Size(117, 20);
			this.cbbComplaintCount.TabIndex = 8;
			// 
			// cbbComplaintSource
			// 
			this.cbbComplaintSource.Location = new System.Drawing.Point(241, 45);
			this.cbbComplaintSource.Name = "cbbComplaintSource";
			this.cbbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbbComplaintSource.Size = new System.Drawing.Size(117, 20);
			this.cbbComplaintSource.TabIndex = 7;
			// 
			// cbbSmallProblem
			// 
			this.cbbSmallProblem.Location = new System.Drawing.Point(604, 24);
			this.cbbSmallProblem.Name = "cbbSmallProblem";
			this.cbbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbbSmallProblem.Properties.NullText = "";
			this.cbbSmallProblem.Size = new System.Drawing.Size(117, 20);
			this.cbbSmallProblem.TabIndex = 4;
			// 
			// cbbBigProblem
			// 
			this.cbbBigProblem.Location = new System.Drawing.Point(415, 24);
			this.cbbBigProblem.Name = "cbbBigProblem";
			this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbbBigProblem.Size = new System.Drawing.Size(117, 20);
			this.cbbBigProblem.TabIndex = 3;
			this.cbbBigProblem.EditValueChanged += new System.EventHandler(this.cmbBigProblem_EditValueChanged);
			// 
			// labelControl24
			// 
			this.labelControl24.Location = new System.Drawing.Point(13, 48);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(48, 14);
			this.labelControl24.TabIndex = 209;
			this.labelControl24.Text = "处理状态";
			// 
			// lblBigProblem
			// 
			this.lblBigProblem.Location = new System.Drawing.Point(362, 27);
			this.lblBigProblem.Name = "lblBigProblem";
			this.lblBigProblem.Size = new System.Drawing.Size(48, 14);
			this.lblBigProblem.TabIndex = 207;
			this.lblBigProblem.Text = "问题大类";
			// 
			// btnSearch
			// 
			this.btnSearch.Location = new System.Drawing.Point(10, 111);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(65, 25);
			this.btnSearch.TabIndex = 14;
			this.btnSearch.Text = "查询";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// txtWaybillNum
			// 
			this.txtWaybillNum.EditValue = "";
			this.txtWaybillNum.Location = new System.Drawing.Point(66, 24);
			this.txtWaybillNum.Name = "txtWaybillNum";
			this.txtWaybillNum.Size = new System.Drawing.Size(117, 20);
			this.txtWaybillNum.TabIndex = 1;
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(188, 48);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(48, 14);
			this.labelControl7.TabIndex = 200;
			this.labelControl7.Text = "投诉来源";
			// 
			// lblSmallProblem
			// 
			this.lblSmallProblem.Location = new System.Drawing.Point(550, 27);
			this.lblSmallProblem.Name = "lblSmallProblem";
			this.lblSmallProblem.Size = new System.Drawing.Size(48, 14);
			this.lblSmallProblem.TabIndex = 199;
			this.lblSmallProblem.Text = "问题小类";
			// 
			// dtComplaintEndDate
			// 
			this.dtComplaintEndDate.EditValue = null;
			this.dtComplaintEndDate.EnterMoveNextControl = true;
			this.dtComplaintEndDate.Location = new System.Drawing.Point(305, 90);
			this.dtComplaintEndDate.Name = "dtComplaintEndDate";
			this.dtComplaintEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtComplaintEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dtComplaintEndDate.Size = new System.Drawing.Size(117, 20);
			this.dtComplaintEndDate.TabIndex = 12;
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new System.Drawing.Point(287, 93);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(12, 14);
			this.labelControl14.TabIndex = 194;
			this.labelControl14.Text = "至";
			// 
			// dtComplaintStartDate
			// 
			this.dtComplaintStartDate.EditValue = null;
			this.dtComplaintStartDate.EnterMoveNextControl = true;
			this.dtComplaintStartDate.Location = new System.Drawing.Point(68, 90);
			this.dtComplaintStartDate.Name = "dtComplaintStartDate";
			this.dtComplaintStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtComplaintStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dtComplaintStartDate.Size = new System.Drawing.Size(117, 20);
			this.dtComplaintStartDate.TabIndex = 11;
			// 
			// pagerControl1
			// 
			this.pagerControl1.BindingSource = null;
			this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pagerControl1.Location = new System.Drawing.Point(0, 704);
			this.pagerControl1.Margin = new System.Windows.Forms.Padding(4);
			this.pagerControl1.Marked = false;
			this.pagerControl1.Name = "pagerControl1";
			this.pagerControl1.PageDisplayFormat = "第{0}/{1}页";
			this.pagerControl1.PageIndex = 1;
			this.pagerControl1.PageSize = 15;
			this.pagerControl1.RecordDisplayFormat = "共{0}条记录";
			this.pagerControl1.RecordSimpleDisplayFormat = null;
			this.pagerControl1.Size = new System.Drawing.Size(1491, 36);
			this.pagerControl1.TabIndex = 175;
			this.pagerControl1.TotalRecords = 0;
			// 
			// complaintProblemInfoBindingSource
			// 
			this.complaintProblemInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemInfo);
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.teComplaintEndTime);
			this.groupControl1.Controls.Add(this.teComplaintStartTime);
			this.groupControl1.Controls.Add(this.btnExport);
			this.groupControl1.Controls.Add(this.cbbAppealStatus);
			this.groupControl1.Controls.Add(this.labelControl12);
			this.groupControl1.Controls.Add(this.cbbReminderStatus);
			this.groupControl1.Controls.Add(this.labelControl5);
			this.groupControl1.Controls.Add(this.lblRemark);
			this.groupControl1.Controls.Add(this.autoLiabilityStation);
			this.groupControl1.Controls.Add(this.labelControl4);
			this.groupControl1.Controls.Add(this.cbbProcessCategory);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Controls.Add(this.btnReset);
			this.groupControl1.Controls.Add(this.lbLastReplayStation);
			this.groupControl1.Controls.Add(this.cbbLastReplayStation);
			this.groupControl1.Controls.Add(this.lbPriorLevel);
			this.groupControl1.Controls.Add(this.cbbPriorLevel);
			this.groupControl1.Controls.Add(this.lbComplaintTime);
			this.groupControl1.Controls.Add(this.lbComplaintType);
			this.groupControl1.Controls.Add(this.autoRegisterStation);
			this.groupControl1.Controls.Add(this.cbbComplaintType);
			this.groupControl1.Controls.Add(this.cbbProcessStatus);
			this.groupControl1.Controls.Add(this.txtWaybillNum);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Controls.Add(this.dtComplaintStartDate);
			this.groupControl1.Controls.Add(this.labelControl9);
			this.groupControl1.Controls.Add(this.labelControl14);
			this.groupControl1.Controls.Add(this.cbbComplaintCount);
			this.groupControl1.Controls.Add(this.dtComplaintEndDate);
			this.groupControl1.Controls.Add(this.cbbComplaintSource);
			this.groupControl1.Controls.Add(this.lblSmallProblem);
			this.groupControl1.Controls.Add(this.labelControl7);
			this.groupControl1.Controls.Add(this.cbbSmallProblem);
			this.groupControl1.Controls.Add(this.cbbBigProblem);
			this.groupControl1.Controls.Add(this.btnSearch);
			this.groupControl1.Controls.Add(this.lblBigProblem);
			this.groupControl1.Controls.Add(this.labelControl24);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(1491, 140);
			this.groupControl1.TabIndex = 180;
			this.groupControl1.Text = "查询条件";
			// 
			// teComplaintEndTime
			// 
			this.teComplaintEndTime.EditValue = new System.DateTime(2015, 8, 12, 0, 0, 0, 0);
			this.teComplaintEndTime.Location = new System.Drawing.Point(422, 90);
			this.teComplaintEndTime.Name = "teComplaintEndTime";
			this.teComplaintEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.teComplaintEndTime.Size = new System.Drawing.Size(100, 20);
			this.teComplaintEndTime.TabIndex = 394;
			// 
			// teComplaintStartTime
			// 
			this.teComplaintStartTime.EditValue = new System.DateTime(2015, 8, 12, 0, 0, 0, 0);
			this.teComplaintStartTime.Location = new System.Drawing.Point(185, 90);
			this.teComplaintStartTime.Name = "teComplaintStartTime";
			this.teComplaintStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.teComplaintStartTime.Size = new System.Drawing.Size(100, 20);
			this.teComplaintStartTime.TabIndex = 393;
			// 
			// btnExport
			// 
			this.btnExport.Location = new System.Drawing.Point(226, 111);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(65, 25);
			this.btnExport.TabIndex = 392;
			this.btnExport.Text = "导出Excel";
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// cbbAppealStatus
			// 
			this.cbbAppealStatus.Location = new System.Drawing.Point(67, 66);
			this.cbbAppealStatus.Name = "cbbAppealStatus";
			this.cbbAppealStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbbAppealStatus.Size = new System.Drawing.Size(117, 20);
			this.cbbAppealStatus.TabIndex = 391;
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(15, 69);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(48, 14);
			this.labelControl12.TabIndex = 390;
			this.labelControl12.Text = "异议状态";
			// 
			// cbbReminderStatus
			// 
			this.cbbReminderStatus.Location = new System.Drawing.Point(241, 69);
			this.cbbReminderStatus.Name = "cbbReminderStatus";
			this.cbbReminderStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbbReminderStatus.Size = new System.Drawing.Size(117, 20);
			this.cbbReminderStatus.TabIndex = 261;
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(187, 72);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(48, 14);
			this.labelControl5.TabIndex = 260;
			this.labelControl5.Text = "催单状态";
			// 
			// lblRemark
			// 
			this.lblRemark.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRemark.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblRemark.Location = new System.Drawing.Point(295, 114);
			this.lblRemark.Name = "lblRemark";
			this.lblRemark.Size = new System.Drawing.Size(533, 14);
			this.lblRemark.TabIndex = 259;
			this.lblRemark.Text = "提示：列表背景颜色标识催单及异议状态";
			// 
			// autoLiabilityStation
			// 
			this.autoLiabilityStation.ItemCount = 0;
			this.autoLiabilityStation.Location = new System.Drawing.Point(604, 66);
			this.autoLiabilityStation.Name = "autoLiabilityStation";
			this.autoLiabilityStation.PopupOffset = new System.Drawing.Point(12, 0);
			this.autoLiabilityStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
			this.autoLiabilityStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.autoLiabilityStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			this.autoLiabilityStation.SelectAll = false;
			this.autoLiabilityStation.SelectItem = null;
			this.autoLiabilityStation.SelectValue = null;
			this.autoLiabilityStation.Size = new System.Drawing.Size(117, 20);
			this.autoLiabilityStation.TabIndex = 258;
			this.autoLiabilityStation.TriggersEnabled = true;
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(538, 69);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(60, 14);
			this.labelControl4.TabIndex = 257;
			this.labelControl4.Text = "被投诉站点";
			// 
			// cbbProcessCategory
			// 
			this.cbbProcessCategory.Location = new System.Drawing.Point(415, 66);
			this.cbbProcessCategory.Name = "cbbProcessCategory";
			this.cbbProcessCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbbProcessCategory.Properties.NullText = "";
			this.cbbProcessCategory.Size = new System.Drawing.Size(117, 20);
			this.cbbProcessCategory.TabIndex = 13;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(362, 69);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(48, 14);
			this.labelControl2.TabIndex = 256;
			this.labelControl2.Text = "处理分类";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(726, 48);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(48, 14);
			this.labelControl1.TabIndex = 250;
			this.labelControl1.Text = "登记站点";
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(119, 111);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(65, 25);
			this.btnReset.TabIndex = 15;
			this.btnReset.Text = "清空";
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// lbLastReplayStation
			// 
			this.lbLastReplayStation.Location = new System.Drawing.Point(538, 48);
			this.lbLastReplayStation.Name = "lbLastReplayStation";
			this.lbLastReplayStation.Size = new System.Drawing.Size(60, 14);
			this.lbLastReplayStation.TabIndex = 248;
			this.lbLastReplayStation.Text = "最后处理方";
			// 
			// cbbLastReplayStation
			// 
			this.cbbLastReplayStation.Location = new System.Drawing.Point(604, 45);
			this.cbbLastReplayStation.Name = "cbbLastReplayStation";
			this.cbbLastReplayStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbbLastReplayStation.Properties.NullText = "";
			this.cbbLastReplayStation.Size = new System.Drawing.Size(117, 20);
			this.cbbLastReplayStation.TabIndex = 9;
			// 
			// lbPriorLevel
			// 
			this.lbPriorLevel.Location = new System.Drawing.Point(726, 27);
			this.lbPriorLevel.Name = "lbPriorLevel";
			this.lbPriorLevel.Size = new System.Drawing.Size(48, 14);
			this.lbPriorLevel.TabIndex = 246;
			this.lbPriorLevel.Text = "优先级别";
			// 
			// cbbPriorLevel
			// 
			this.cbbPriorLevel.Location = new System.Drawing.Point(780, 24);
			this.cbbPriorLevel.Name = "cbbPriorLevel";
			this.cbbPriorLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbbPriorLevel.Properties.NullText = "";
			this.cbbPriorLevel.Size = new System.Drawing.Size(117, 20);
			this.cbbPriorLevel.TabIndex = 5;
			// 
			// lbComplaintTime
			// 
			this.lbComplaintTime.Location = new System.Drawing.Point(15, 93);
			this.lbComplaintTime.Name = "lbComplaintTime";
			this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
			this.lbComplaintTime.TabIndex = 239;
			this.lbComplaintTime.Text = "投诉时间";
			// 
			// lbComplaintType
			// 
			this.lbComplaintType.Location = new System.Drawing.Point(187, 27);
			this.lbComplaintType.Name = "lbComplaintType";
			this.lbComplaintType.Size = new System.Drawing.Size(48, 14);
			this.lbComplaintType.TabIndex = 238;
			this.lbComplaintType.Text = "投诉类型";
			// 
			// autoRegisterStation
			// 
			this.autoRegisterStation.ItemCount = 0;
			this.autoRegisterStation.Location = new System.Drawing.Point(780, 45);
			this.autoRegisterStation.Name = "autoRegisterStation";
			this.autoRegisterStation.PopupOffset = new System.Drawing.Point(12, 0);
			this.autoRegisterStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
			this.autoRegisterStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.autoRegisterStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
			this.autoRegisterStation.SelectAll = false;
			this.autoRegisterStation.SelectItem = null;
			this.autoRegisterStation.SelectValue = null;
			this.autoRegisterStation.Size = new System.Drawing.Size(117, 20);
			this.autoRegisterStation.TabIndex = 10;
			this.autoRegisterStation.TriggersEnabled = true;
			// 
			// cbbComplaintType
			// 
			this.cbbComplaintType.Location = new System.Drawing.Point(241, 24);
			this.cbbComplaintType.Name = "cbbComplaintType";
			this.cbbComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbbComplaintType.Properties.NullText = "";
			this.cbbComplaintType.Size = new System.Drawing.Size(117, 20);
			this.cbbComplaintType.TabIndex = 2;
			this.cbbComplaintType.EditValueChanged += new System.EventHandler(this.cbbComplaintType_EditValueChanged);
			// 
			// cbbProcessStatus
			// 
			this.cbbProcessStatus.Location = new System.Drawing.Point(66, 45);
			this.cbbProcessStatus.Name = "cbbProcessStatus";
			this.cbbProcessStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbbProcessStatus.Properties.NullText = "";
			this.cbbProcessStatus.Size = new System.Drawing.Size(117, 20);
			this.cbbProcessStatus.TabIndex = 6;
			// 
			// gridControl2
			// 
			this.gridControl2.DataSource = this.complaintProblemInfoBindingSource;
			this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl2.Location = new System.Drawing.Point(0, 140);
			this.gridControl2.MainView = this.gvComplaintProblem;
			this.gridControl2.Name = "gridControl2";
			this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemButtonEdit1,
			this.gccbComplaintType,
			this.gccbBusinessTypeCode,
			this.gccbComplaintSource,
			this.gccbBusinessBigProblemId,
			this.gccbBusinessSmallProblemId,
			this.gccbStateId,
			this.gccbLastReplayStation,
			this.gccbPriorLevel,
			this.gccbComplaintCount,
			this.gccbStation,
			this.gccbRegisStationCode,
			this.gccbReminders,
			this.gcbbAppealStatus});
			this.gridControl2.Size = new System.Drawing.Size(1491, 564);
			this.gridControl2.TabIndex = 181;
			this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvComplaintProblem});
			// 
			// gvComplaintProblem
			// 
			this.gvComplaintProblem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colOperation,
			this.colLastReplayStation,
			this.colComplaintState,
			this.colJobNo,
			this.colOrderNo,
			this.colComplaintCount,
			this.colPriorLevel,
			this.colComplaintType,
			this.colLastProcessTime,
			this.colComplaintSourceId,
			this.colBusinessBigProblemId,
			this.colBusinessSmallProblemId,
			this.colComplaintTime,
			this.colAcceptUserName,
			this.colPointOrderTime,
			this.colCompleteTime,
			this.colRegisStationCode,
			this.colRegisUserName,
			this.colBeComplaintStationCode,
			this.colBeComplaintStationName,
			this.colReminders,
			this.colAppealStatus,
			this.colLastReplyStationCode});
			this.gvComplaintProblem.GridControl = this.gridControl2;
			this.gvComplaintProblem.Name = "gvComplaintProblem";
			this.gvComplaintProblem.OptionsView.ColumnAutoWidth = false;
			this.gvComplaintProblem.OptionsView.ShowGroupPanel = false;
			this.gvComplaintProblem.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvComplaintProblem_RowCellStyle);
			this.gvComplaintProblem.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvComplaintProblem_RowStyle);
			// 
			// colOperation
			// 
			this.colOperation.Caption = "操作";
			this.colOperation.ColumnEdit = this.repositoryItemButtonEdit1;
			this.colOperation.FieldName = "StateId";
			this.colOperation.MaxWidth = 70;
			this.colOperation.MinWidth = 70;
			this.colOperation.Name = "colOperation";
			this.colOperation.Visible = true;
			this.colOperation.VisibleIndex = 0;
			this.colOperation.Width = 83;
			// 
			// repositoryItemButtonEdit1
			// 
			this.repositoryItemButtonEdit1.AutoHeight = false;
			this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "操作", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
			this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
			this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// colLastReplayStation
			// 
			this.colLastReplayStation.Caption = "最后处理方";
			this.colLastReplayStation.ColumnEdit = this.gccbLastReplayStation;
			this.colLastReplayStation.FieldName = "LastReplayStation";
			this.colLastReplayStation.MinWidth = 70;
			this.colLastReplayStation.Name = "colLastReplayStation";
			this.colLastReplayStation.OptionsColumn.AllowEdit = false;
			this.colLastReplayStation.OptionsColumn.ReadOnly = true;
			this.colLastReplayStation.Visible = true;
			this.colLastReplayStation.VisibleIndex = 1;
			this.colLastReplayStation.Width = 70;
			// 
			// gccbLastReplayStation
			// 
			this.gccbLastReplayStation.AutoHeight = false;
			this.gccbLastReplayStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gccbLastReplayStation.Name = "gccbLastReplayStation";
			// 
			// colComplaintState
			// 
			this.colComplaintState.Caption = "处理状态";
			this.colComplaintState.ColumnEdit = this.gccbStateId;
			this.colComplaintState.FieldName = "StateId";
			this.colComplaintState.MinWidth = 60;
			this.colComplaintState.Name = "colComplaintState";
			this.colComplaintState.OptionsColumn.AllowEdit = false;
			this.colComplaintState.OptionsColumn.ReadOnly = true;
			this.colComplaintState.Visible = true;
			this.colComplaintState.VisibleIndex = 2;
			this.colComplaintState.Width = 65;
			// 
			// gccbStateId
			// 
			this.gccbStateId.AutoHeight = false;
			this.gccbStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gccbStateId.Name = "gccbStateId";
			// 
			// colJobNo
			// 
			this.colJobNo.Caption = "运单号";
			this.colJobNo.FieldName = "WaybillNo";
			this.colJobNo.MinWidth = 70;
			this.colJobNo.Name = "colJobNo";
			this.colJobNo.OptionsColumn.ReadOnly = true;
			this.colJobNo.Visible = true;
			this.colJobNo.VisibleIndex = 3;
			this.colJobNo.Width = 100;
			// 
			// colOrderNo
			// 
			this.colOrderNo.Caption = "订单号";
			this.colOrderNo.FieldName = "OrderNo";
			this.colOrderNo.MinWidth = 80;
			this.colOrderNo.Name = "colOrderNo";
			this.colOrderNo.OptionsColumn.ReadOnly = true;
			this.colOrderNo.Visible = true;
			this.colOrderNo.VisibleIndex = 14;
			this.colOrderNo.Width = 90;
			// 
			// colComplaintCount
			// 
			this.colComplaintCount.Caption = "投诉次数";
			this.colComplaintCount.FieldName = "ComplaintCount";
			this.colComplaintCount.MinWidth = 50;
			this.colComplaintCount.Name = "colComplaintCount";
			this.colComplaintCount.OptionsColumn.AllowEdit = false;
			this.colComplaintCount.OptionsColumn.ReadOnly = true;
			this.colComplaintCount.Visible = true;
			this.colComplaintCount.VisibleIndex = 15;
			this.colComplaintCount.Width = 65;
			// 
			// colPriorLevel
			// 
			this.colPriorLevel.Caption = "优先级别";
			this.colPriorLevel.ColumnEdit = this.gccbPriorLevel;
			this.colPriorLevel.FieldName = "PriorLevel";
			this.colPriorLevel.MinWidth = 70;
			this.colPriorLevel.Name = "colPriorLevel";
			this.colPriorLevel.OptionsColumn.AllowEdit = false;
			this.colPriorLevel.OptionsColumn.ReadOnly = true;
			this.colPriorLevel.Visible = true;
			this.colPriorLevel.VisibleIndex = 9;
			this.colPriorLevel.Width = 70;
			// 
			// gccbPriorLevel
			// 
			this.gccbPriorLevel.AutoHeight = false;
			this.gccbPriorLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gccbPriorLevel.Name = "gccbPriorLevel";
			// 
			// colComplaintType
			// 
			this.colComplaintType.Caption = "投诉类型";
			this.colComplaintType.ColumnEdit = this.gccbComplaintType;
			this.colComplaintType.FieldName = "ComplaintType";
			this.colComplaintType.MinWidth = 70;
			this.colComplaintType.Name = "colComplaintType";
			this.colComplaintType.OptionsColumn.AllowEdit = false;
			this.colComplaintType.OptionsColumn.ReadOnly = true;
			this.colComplaintType.Visible = true;
			this.colComplaintType.VisibleIndex = 6;
			this.colComplaintType.Width = 70;
			// 
			// gccbComplaintType
			// 
			this.gccbComplaintType.AutoHeight = false;
			this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gccbComplaintType.Name = "gccbComplaintType";
			// 
			// colComplaintSourceId
			// 
			this.colComplaintSourceId.Caption = "来源";
			this.colComplaintSourceId.ColumnEdit = this.gccbComplaintSource;
			this.colComplaintSourceId.FieldName = "ComplaintSourceId";
			this.colComplaintSourceId.MinWidth = 70;
			this.colComplaintSourceId.Name = "colComplaintSourceId";
			this.colComplaintSourceId.OptionsColumn.AllowEdit = false;
			this.colComplaintSourceId.OptionsColumn.ReadOnly = true;
			this.colComplaintSourceId.Visible = true;
			this.colComplaintSourceId.VisibleIndex = 20;
			this.colComplaintSourceId.Width = 70;
			// 
			// gccbComplaintSource
			// 
			this.gccbComplaintSource.AutoHeight = false;
			this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gccbComplaintSource.Name = "gccbComplaintSource";
			// 
			// colBusinessBigProblemId
			// 
			this.colBusinessBigProblemId.Caption = "问题大类";
			this.colBusinessBigProblemId.ColumnEdit = this.gccbBusinessBigProblemId;
			this.colBusinessBigProblemId.FieldName = "BusinessBigProblemId";
			this.colBusinessBigProblemId.MinWidth = 80;
			this.colBusinessBigProblemId.Name = "colBusinessBigProblemId";
			this.colBusinessBigProblemId.OptionsColumn.AllowEdit = false;
			this.colBusinessBigProblemId.OptionsColumn.ReadOnly = true;
			this.colBusinessBigProblemId.Visible = true;
			this.colBusinessBigProblemId.VisibleIndex = 10;
			this.colBusinessBigProblemId.Width = 100;
			// 
			// gccbBusinessBigProblemId
			// 
			this.gccbBusinessBigProblemId.AutoHeight = false;
			this.gccbBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gccbBusinessBigProblemId.Name = "gccbBusinessBigProblemId";
			// 
			// colBusinessSmallProblemId
			// 
			this.colBusinessSmallProblemId.Caption = "问题小类";
			this.colBusinessSmallProblemId.ColumnEdit = this.gccbBusinessSmallProblemId;
			this.colBusinessSmallProblemId.FieldName = "BusinessSmallProblemId";
			this.colBusinessSmallProblemId.MinWidth = 80;
			this.colBusinessSmallProblemId.Name = "colBusinessSmallProblemId";
			this.colBusinessSmallProblemId.OptionsColumn.AllowEdit = false;
			this.colBusinessSmallProblemId.OptionsColumn.ReadOnly = true;
			this.colBusinessSmallProblemId.Visible = true;
			this.colBusinessSmallProblemId.VisibleIndex = 11;
			this.colBusinessSmallProblemId.Width = 100;
			// 
			// gccbBusinessSmallProblemId
			// 
			this.gccbBusinessSmallProblemId.AutoHeight = false;
			this.gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
			// 
			// colComplaintTime
			// 
			this.colComplaintTime.Caption = "投诉时间";
			this.colComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.colComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colComplaintTime.FieldName = "ComplaintTime";
			this.colComplaintTime.MinWidth = 121;
			this.colComplaintTime.Name = "colComplaintTime";
			this.colComplaintTime.OptionsColumn.AllowEdit = false;
			this.colComplaintTime.OptionsColumn.ReadOnly = true;
			this.colComplaintTime.Visible = true;
			this.colComplaintTime.VisibleIndex = 4;
			this.colComplaintTime.Width = 130;
			// 
			// colAcceptUserName
			// 
			this.colAcceptUserName.Caption = "受理人";
			this.colAcceptUserName.FieldName = "AcceptUserName";
			this.colAcceptUserName.MinWidth = 60;
			this.colAcceptUserName.Name = "colAcceptUserName";
			this.colAcceptUserName.OptionsColumn.AllowEdit = false;
			this.colAcceptUserName.OptionsColumn.ReadOnly = true;
			this.colAcceptUserName.Visible = true;
			this.colAcceptUserName.VisibleIndex = 18;
			this.colAcceptUserName.Width = 60;
			// 
			// colPointOrderTime
			// 
			this.colPointOrderTime.Caption = "派单时间";
			this.colPointOrderTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.colPointOrderTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colPointOrderTime.FieldName = "PointOrderTime";
			this.colPointOrderTime.MinWidth = 121;
			this.colPointOrderTime.Name = "colPointOrderTime";
			this.colPointOrderTime.OptionsColumn.AllowEdit = false;
			this.colPointOrderTime.OptionsColumn.ReadOnly = true;
			this.colPointOrderTime.Visible = true;
			this.colPointOrderTime.VisibleIndex = 19;
			this.colPointOrderTime.Width = 130;
			// 
			// colCompleteTime
			// 
			this.colCompleteTime.Caption = "完成时间";
			this.colCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.colCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colCompleteTime.FieldName = "CompleteTime";
			this.colCompleteTime.MinWidth = 121;
			this.colCompleteTime.Name = "colCompleteTime";
			this.colCompleteTime.OptionsColumn.AllowEdit = false;
			this.colCompleteTime.OptionsColumn.ReadOnly = true;
			this.colCompleteTime.Visible = true;
			this.colCompleteTime.VisibleIndex = 21;
			this.colCompleteTime.Width = 130;
			// 
			// colRegisStationCode
			// 
			this.colRegisStationCode.Caption = "登记站点";
			this.colRegisStationCode.ColumnEdit = this.gccbRegisStationCode;
			this.colRegisStationCode.FieldName = "RegisStationCode";
			this.colRegisStationCode.MaxWidth = 150;
			this.colRegisStationCode.MinWidth = 120;
			this.colRegisStationCode.Name = "colRegisStationCode";
			this.colRegisStationCode.OptionsColumn.AllowEdit = false;
			this.colRegisStationCode.OptionsColumn.ReadOnly = true;
			this.colRegisStationCode.Visible = true;
			this.colRegisStationCode.VisibleIndex = 17;
			this.colRegisStationCode.Width = 120;
			// 
			// gccbRegisStationCode
			// 
			this.gccbRegisStationCode.AutoHeight = false;
			this.gccbRegisStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gccbRegisStationCode.Name = "gccbRegisStationCode";
			// 
			// colRegisUserName
			// 
			this.colRegisUserName.Caption = "登记人";
			this.colRegisUserName.FieldName = "RegisUserName";
			this.colRegisUserName.MaxWidth = 80;
			this.colRegisUserName.MinWidth = 60;
			this.colRegisUserName.Name = "colRegisUserName";
			this.colRegisUserName.OptionsColumn.AllowEdit = false;
			this.colRegisUserName.OptionsColumn.ReadOnly = true;
			this.colRegisUserName.Visible = true;
			this.colRegisUserName.VisibleIndex = 16;
			this.colRegisUserName.Width = 60;
			// 
			// colBeComplaintStationCode
			// 
			this.colBeComplaintStationCode.Caption = "被投诉站点编码";
			this.colBeComplaintStationCode.FieldName = "BeComplaintStationCode";
			this.colBeComplaintStationCode.MaxWidth = 300;
			this.colBeComplaintStationCode.MinWidth = 150;
			this.colBeComplaintStationCode.Name = "colBeComplaintStationCode";
			this.colBeComplaintStationCode.OptionsColumn.ReadOnly = true;
			this.colBeComplaintStationCode.Visible = true;
			this.colBeComplaintStationCode.VisibleIndex = 12;
			this.colBeComplaintStationCode.Width = 150;
			// 
			// colBeComplaintStationName
			// 
			this.colBeComplaintStationName.Caption = "被投诉站点名称";
			this.colBeComplaintStationName.FieldName = "BeComplaintStationName";
			this.colBeComplaintStationName.MaxWidth = 350;
			this.colBeComplaintStationName.MinWidth = 200;
			this.colBeComplaintStationName.Name = "colBeComplaintStationName";
			this.colBeComplaintStationName.OptionsColumn.ReadOnly = true;
			this.colBeComplaintStationName.Visible = true;
			this.colBeComplaintStationName.VisibleIndex = 13;
			this.colBeComplaintStationName.Width = 200;
			// 
			// colReminders
			// 
			this.colReminders.Caption = "催单状态";
			this.colReminders.ColumnEdit = this.gccbReminders;
			this.colReminders.FieldName = "Reminders";
			this.colReminders.MinWidth = 70;
			this.colReminders.Name = "colReminders";
			this.colReminders.Visible = true;
			this.colReminders.VisibleIndex = 7;
			this.colReminders.Width = 70;
			// 
			// gccbReminders
			// 
			this.gccbReminders.AutoHeight = false;
			this.gccbReminders.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gccbReminders.Name = "gccbReminders";
			// 
			// colAppealStatus
			// 
			this.colAppealStatus.Caption = "异议状态";
			this.colAppealStatus.ColumnEdit = this.gcbbAppealStatus;
			this.colAppealStatus.FieldName = "AppealStatus";
			this.colAppealStatus.MinWidth = 70;
			this.colAppealStatus.Name = "colAppealStatus";
			this.colAppealStatus.Visible = true;
			this.colAppealStatus.VisibleIndex = 8;
			this.colAppealStatus.Width = 70;
			// 
			// gcbbAppealStatus
			// 
			this.gcbbAppealStatus.AutoHeight = false;
			this.gcbbAppealStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gcbbAppealStatus.Name = "gcbbAppealStatus";
			// 
			// colLastReplyStationCode
			// 
			this.colLastReplyStationCode.Caption = "最后回复站点";
			this.colLastReplyStationCode.FieldName = "LastReplyStationCode";
			this.colLastReplyStationCode.Name = "colLastReplyStationCode";
			// 
			// colLastProcessTime
			// 
			this.colLastProcessTime.Caption = "最后处理时间";
			this.colLastProcessTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.colLastProcessTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colLastProcessTime.FieldName = "LastProcessTime";
			this.colLastProcessTime.Name = "colLastProcessTime";
			this.colLastProcessTime.Visible = true;
			this.colLastProcessTime.VisibleIndex = 5;
			this.colLastProcessTime.Width = 140;
			// 
			// gccbBusinessTypeCode
			// 
			this.gccbBusinessTypeCode.AutoHeight = false;
			this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
			// 
			// gccbComplaintCount
			// 
			this.gccbComplaintCount.AutoHeight = false;
			this.gccbComplaintCount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gccbComplaintCount.Name = "gccbComplaintCount";
			// 
			// gccbStation
			// 
			this.gccbStation.AutoHeight = false;
			this.gccbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.gccbStation.Name = "gccbStation";
			// 
			// UcComplaintQueryForStation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridControl2);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.pagerControl1);
			this.Font = new System.Drawing.Font("Tahoma", 9F);
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "UcComplaintQueryForStation";
			this.Size = new System.Drawing.Size(1491, 740);
			this.Load += new System.EventHandler(this.UcComplaintQueryForStation_Load);
			((System.ComponentModel.ISupportInitialize)(this.cbbComplaintCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.teComplaintEndTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teComplaintStartTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbAppealStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbReminderStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.autoLiabilityStation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbProcessCategory.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbLastReplayStation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbPriorLevel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.autoRegisterStation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbProcessStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcbbAppealStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gccbStation)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
		private System.Windows.Forms.BindingSource complaintProblemInfoBindingSource;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraGrid.GridControl gridControl2;
		private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintProblem;
		private DevExpress.XtraGrid.Columns.GridColumn colOrderNo;
		private DevExpress.XtraGrid.Columns.GridColumn colJobNo;
		private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
		private DevExpress.XtraGrid.Columns.GridColumn colComplaintSourceId;
		private DevExpress.XtraGrid.Columns.GridColumn colBusinessBigProblemId;
		private DevExpress.XtraGrid.Columns.GridColumn colBusinessSmallProblemId;
		private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
		private DevExpress.XtraGrid.Columns.GridColumn colPointOrderTime;
		private DevExpress.XtraGrid.Columns.GridColumn colAcceptUserName;
		private DevExpress.XtraGrid.Columns.GridColumn colOperation;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
		private DevExpress.XtraGrid.Columns.GridColumn colComplaintState;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
		private DevExpress.XtraGrid.Columns.GridColumn colComplaintCount;
		protected DevExpress.XtraEditors.LabelControl labelControl9;
		protected DevExpress.XtraEditors.LookUpEdit cbbComplaintCount;
		protected DevExpress.XtraEditors.LookUpEdit cbbComplaintSource;
		protected DevExpress.XtraEditors.LookUpEdit cbbSmallProblem;
		protected DevExpress.XtraEditors.LookUpEdit cbbBigProblem;
		protected DevExpress.XtraEditors.LabelControl labelControl24;
		protected DevExpress.XtraEditors.LabelControl lblBigProblem;
		protected DevExpress.XtraEditors.SimpleButton btnSearch;
		protected DevExpress.XtraEditors.TextEdit txtWaybillNum;
		protected DevExpress.XtraEditors.LabelControl labelControl7;
		protected DevExpress.XtraEditors.LabelControl lblSmallProblem;
		protected DevExpress.XtraEditors.DateEdit dtComplaintEndDate;
		protected DevExpress.XtraEditors.LabelControl labelControl14;
		protected DevExpress.XtraEditors.DateEdit dtComplaintStartDate;
		protected DevExpress.XtraEditors.LabelControl labelControl3;
		protected DevExpress.XtraEditors.LookUpEdit cbbProcessStatus;
		protected DevExpress.XtraEditors.LookUpEdit cbbComplaintType;
		protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoRegisterStation;
		private DevExpress.XtraGrid.Columns.GridColumn colLastReplayStation;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbLastReplayStation;
		private DevExpress.XtraGrid.Columns.GridColumn colPriorLevel;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbPriorLevel;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintCount;
		protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
		protected DevExpress.XtraEditors.LabelControl lbComplaintType;
		private DevExpress.XtraGrid.Columns.GridColumn colCompleteTime;
		protected DevExpress.XtraEditors.LookUpEdit cbbPriorLevel;
		protected DevExpress.XtraEditors.LabelControl lbLastReplayStation;
		protected DevExpress.XtraEditors.LookUpEdit cbbLastReplayStation;
		private DevExpress.XtraEditors.SimpleButton btnReset;
		protected DevExpress.XtraEditors.LabelControl labelControl1;
		protected DevExpress.XtraEditors.LabelControl lbPriorLevel;
		protected DevExpress.XtraEditors.LookUpEdit cbbProcessCategory;
		protected DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStation;
		private DevExpress.XtraGrid.Columns.GridColumn colRegisStationCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbRegisStationCode;
		private DevExpress.XtraGrid.Columns.GridColumn colRegisUserName;
		protected DevExpress.XtraEditors.LabelControl labelControl4;
		protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoLiabilityStation;
		private DevExpress.XtraGrid.Columns.GridColumn colBeComplaintStationCode;
		private DevExpress.XtraGrid.Columns.GridColumn colBeComplaintStationName;
		private DevExpress.XtraGrid.Columns.GridColumn colReminders;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbReminders;
		private DevExpress.XtraEditors.LabelControl lblRemark;
		private DevExpress.XtraEditors.LookUpEdit cbbReminderStatus;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraGrid.Columns.GridColumn colAppealStatus;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbAppealStatus;
		private DevExpress.XtraEditors.LookUpEdit cbbAppealStatus;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		protected DevExpress.XtraEditors.SimpleButton btnExport;
		private DevExpress.XtraGrid.Columns.GridColumn colLastReplyStationCode;
		private DevExpress.XtraEditors.TimeEdit teComplaintEndTime;
		private DevExpress.XtraEditors.TimeEdit teComplaintStartTime;
		private DevExpress.XtraGrid.Columns.GridColumn colLastProcessTime;
	}
}
