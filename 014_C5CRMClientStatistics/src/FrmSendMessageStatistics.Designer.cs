namespace C5.CRM.Client.Statistics
{
    partial class FrmSendMessageStatistics
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtSendMessageUser = new DevExpress.XtraEditors.TextEdit();
            this.lblSendMessageUser = new DevExpress.XtraEditors.LabelControl();
            this.cmbReturnResult = new DevExpress.XtraEditors.LookUpEdit();
            this.lblReturnResult = new DevExpress.XtraEditors.LabelControl();
            this.lblMonitorStation = new DevExpress.XtraEditors.LabelControl();
            this.cmbMonitorStation = new DevExpress.XtraEditors.LookUpEdit();
            this.lblMessageType = new DevExpress.XtraEditors.LabelControl();
            this.cmbMessageType = new DevExpress.XtraEditors.LookUpEdit();
            this.dtSendMessageEndTime = new DevExpress.XtraEditors.DateEdit();
            this.dtSendMessageStartTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblSendMessageTime = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.gcSendMessageInfo = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gvSendMessage = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSendMessageTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiverName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiverPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessageType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessageContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbLastReplayStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbPriorLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintCount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbReminders = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcbbAppealStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbApplyAssist = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbAcceptStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbClaimState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendMessageUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReturnResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonitorStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMessageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSendMessageEndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSendMessageEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSendMessageStartTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSendMessageStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSendMessageInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSendMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbAppealStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbApplyAssist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbClaimState)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtSendMessageUser);
            this.groupControl1.Controls.Add(this.lblSendMessageUser);
            this.groupControl1.Controls.Add(this.cmbReturnResult);
            this.groupControl1.Controls.Add(this.lblReturnResult);
            this.groupControl1.Controls.Add(this.lblMonitorStation);
            this.groupControl1.Controls.Add(this.cmbMonitorStation);
            this.groupControl1.Controls.Add(this.lblMessageType);
            this.groupControl1.Controls.Add(this.cmbMessageType);
            this.groupControl1.Controls.Add(this.dtSendMessageEndTime);
            this.groupControl1.Controls.Add(this.dtSendMessageStartTime);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.lblSendMessageTime);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSelect);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1044, 117);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "查询条件";
            // 
            // txtSendMessageUser
            // 
            this.txtSendMessageUser.EditValue = "";
            this.txtSendMessageUser.Location = new System.Drawing.Point(68, 56);
            this.txtSendMessageUser.Name = "txtSendMessageUser";
            this.txtSendMessageUser.Size = new System.Drawing.Size(117, 20);
            this.txtSendMessageUser.TabIndex = 408;
            // 
            // lblSendMessageUser
            // 
            this.lblSendMessageUser.Location = new System.Drawing.Point(28, 59);
            this.lblSendMessageUser.Name = "lblSendMessageUser";
            this.lblSendMessageUser.Size = new System.Drawing.Size(36, 14);
            this.lblSendMessageUser.TabIndex = 409;
            this.lblSendMessageUser.Text = "受理人";
            // 
            // cmbReturnResult
            // 
            this.cmbReturnResult.Location = new System.Drawing.Point(458, 30);
            this.cmbReturnResult.Name = "cmbReturnResult";
            this.cmbReturnResult.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReturnResult.Properties.NullText = "";
            this.cmbReturnResult.Size = new System.Drawing.Size(117, 20);
            this.cmbReturnResult.TabIndex = 406;
            // 
            // lblReturnResult
            // 
            this.lblReturnResult.Location = new System.Drawing.Point(406, 33);
            this.lblReturnResult.Name = "lblReturnResult";
            this.lblReturnResult.Size = new System.Drawing.Size(48, 14);
            this.lblReturnResult.TabIndex = 407;
            this.lblReturnResult.Text = "回执结果";
            // 
            // lblMonitorStation
            // 
            this.lblMonitorStation.Location = new System.Drawing.Point(394, 59);
            this.lblMonitorStation.Name = "lblMonitorStation";
            this.lblMonitorStation.Size = new System.Drawing.Size(60, 14);
            this.lblMonitorStation.TabIndex = 405;
            this.lblMonitorStation.Text = "管理区名称";
            // 
            // cmbMonitorStation
            // 
            this.cmbMonitorStation.Location = new System.Drawing.Point(458, 56);
            this.cmbMonitorStation.Name = "cmbMonitorStation";
            this.cmbMonitorStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMonitorStation.Properties.NullText = "";
            this.cmbMonitorStation.Size = new System.Drawing.Size(117, 20);
            this.cmbMonitorStation.TabIndex = 404;
            // 
            // lblMessageType
            // 
            this.lblMessageType.Location = new System.Drawing.Point(203, 59);
            this.lblMessageType.Name = "lblMessageType";
            this.lblMessageType.Size = new System.Drawing.Size(48, 14);
            this.lblMessageType.TabIndex = 403;
            this.lblMessageType.Text = "短信类型";
            // 
            // cmbMessageType
            // 
            this.cmbMessageType.Location = new System.Drawing.Point(255, 56);
            this.cmbMessageType.Name = "cmbMessageType";
            this.cmbMessageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMessageType.Properties.NullText = "";
            this.cmbMessageType.Size = new System.Drawing.Size(117, 20);
            this.cmbMessageType.TabIndex = 402;
            // 
            // dtSendMessageEndTime
            // 
            this.dtSendMessageEndTime.EditValue = null;
            this.dtSendMessageEndTime.Location = new System.Drawing.Point(255, 29);
            this.dtSendMessageEndTime.Name = "dtSendMessageEndTime";
            this.dtSendMessageEndTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtSendMessageEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSendMessageEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtSendMessageEndTime.Properties.CalendarTimeProperties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtSendMessageEndTime.Properties.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtSendMessageEndTime.Properties.CalendarTimeProperties.Mask.EditMask = "yyyy/MM/dd";
            this.dtSendMessageEndTime.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtSendMessageEndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtSendMessageEndTime.Properties.ShowWeekNumbers = true;
            this.dtSendMessageEndTime.Size = new System.Drawing.Size(117, 20);
            this.dtSendMessageEndTime.TabIndex = 401;
            // 
            // dtSendMessageStartTime
            // 
            this.dtSendMessageStartTime.EditValue = null;
            this.dtSendMessageStartTime.Location = new System.Drawing.Point(68, 29);
            this.dtSendMessageStartTime.Name = "dtSendMessageStartTime";
            this.dtSendMessageStartTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtSendMessageStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSendMessageStartTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtSendMessageStartTime.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtSendMessageStartTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtSendMessageStartTime.Properties.ShowWeekNumbers = true;
            this.dtSendMessageStartTime.Size = new System.Drawing.Size(117, 20);
            this.dtSendMessageStartTime.TabIndex = 400;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(239, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 399;
            this.labelControl2.Text = "至";
            // 
            // lblSendMessageTime
            // 
            this.lblSendMessageTime.Location = new System.Drawing.Point(16, 32);
            this.lblSendMessageTime.Name = "lblSendMessageTime";
            this.lblSendMessageTime.Size = new System.Drawing.Size(48, 14);
            this.lblSendMessageTime.TabIndex = 398;
            this.lblSendMessageTime.Text = "发送时间";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(257, 83);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(87, 27);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(135, 83);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(87, 27);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(14, 83);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(87, 27);
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Text = "查询";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 544);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1044, 57);
            this.pagerControl1.TabIndex = 183;
            this.pagerControl1.TotalRecords = 0;
            // 
            // gcSendMessageInfo
            // 
            this.gcSendMessageInfo.DataSource = this.bindingSource1;
            this.gcSendMessageInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSendMessageInfo.Location = new System.Drawing.Point(0, 117);
            this.gcSendMessageInfo.MainView = this.gvSendMessage;
            this.gcSendMessageInfo.Name = "gcSendMessageInfo";
            this.gcSendMessageInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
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
            this.gccbRegisStationCode,
            this.gccbReminders,
            this.gcbbAppealStatus,
            this.gccbApplyAssist,
            this.gccbAcceptStationCode,
            this.gccbClaimState});
            this.gcSendMessageInfo.Size = new System.Drawing.Size(1044, 427);
            this.gcSendMessageInfo.TabIndex = 184;
            this.gcSendMessageInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSendMessage});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(C5.CRM.Service.Contract.Model.CrmSendMessageResponse);
            // 
            // gvSendMessage
            // 
            this.gvSendMessage.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSendMessageTime,
            this.colSendUserName,
            this.colSendUserCode,
            this.colReceiverName,
            this.colReceiverPhone,
            this.colMessageType,
            this.colReturnResult,
            this.colSendStationCode,
            this.colSendStationName,
            this.colMessageContent});
            this.gvSendMessage.GridControl = this.gcSendMessageInfo;
            this.gvSendMessage.Name = "gvSendMessage";
            this.gvSendMessage.OptionsView.ShowDetailButtons = false;
            this.gvSendMessage.OptionsView.ShowGroupPanel = false;
            // 
            // colSendMessageTime
            // 
            this.colSendMessageTime.Caption = "发送时间";
            this.colSendMessageTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colSendMessageTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSendMessageTime.FieldName = "CreateTime";
            this.colSendMessageTime.MinWidth = 121;
            this.colSendMessageTime.Name = "colSendMessageTime";
            this.colSendMessageTime.OptionsColumn.AllowEdit = false;
            this.colSendMessageTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colSendMessageTime.OptionsColumn.ReadOnly = true;
            this.colSendMessageTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colSendMessageTime.Visible = true;
            this.colSendMessageTime.VisibleIndex = 0;
            this.colSendMessageTime.Width = 130;
            // 
            // colSendUserName
            // 
            this.colSendUserName.Caption = "受理人";
            this.colSendUserName.FieldName = "SendUserName";
            this.colSendUserName.MinWidth = 70;
            this.colSendUserName.Name = "colSendUserName";
            this.colSendUserName.OptionsColumn.ReadOnly = true;
            this.colSendUserName.Visible = true;
            this.colSendUserName.VisibleIndex = 1;
            this.colSendUserName.Width = 100;
            // 
            // colSendUserCode
            // 
            this.colSendUserCode.Caption = "受理人编号";
            this.colSendUserCode.FieldName = "SendUserCode";
            this.colSendUserCode.Name = "colSendUserCode";
            this.colSendUserCode.Visible = true;
            this.colSendUserCode.VisibleIndex = 2;
            this.colSendUserCode.Width = 100;
            // 
            // colReceiverName
            // 
            this.colReceiverName.Caption = "收件人姓名";
            this.colReceiverName.FieldName = "CustomerName";
            this.colReceiverName.MaxWidth = 150;
            this.colReceiverName.MinWidth = 100;
            this.colReceiverName.Name = "colReceiverName";
            this.colReceiverName.OptionsColumn.ReadOnly = true;
            this.colReceiverName.Visible = true;
            this.colReceiverName.VisibleIndex = 3;
            this.colReceiverName.Width = 100;
            // 
            // colReceiverPhone
            // 
            this.colReceiverPhone.Caption = "收件人电话";
            this.colReceiverPhone.FieldName = "PhoneNumber";
            this.colReceiverPhone.MinWidth = 50;
            this.colReceiverPhone.Name = "colReceiverPhone";
            this.colReceiverPhone.OptionsColumn.AllowEdit = false;
            this.colReceiverPhone.OptionsColumn.ReadOnly = true;
            this.colReceiverPhone.Visible = true;
            this.colReceiverPhone.VisibleIndex = 4;
            this.colReceiverPhone.Width = 100;
            // 
            // colMessageType
            // 
            this.colMessageType.Caption = "短信类型";
            this.colMessageType.FieldName = "InterType";
            this.colMessageType.Name = "colMessageType";
            this.colMessageType.Visible = true;
            this.colMessageType.VisibleIndex = 5;
            // 
            // colReturnResult
            // 
            this.colReturnResult.Caption = "回执结果";
            this.colReturnResult.FieldName = "ContentReply";
            this.colReturnResult.Name = "colReturnResult";
            this.colReturnResult.Visible = true;
            this.colReturnResult.VisibleIndex = 6;
            // 
            // colSendStationCode
            // 
            this.colSendStationCode.Caption = "发布网点编号";
            this.colSendStationCode.FieldName = "SendStationCode";
            this.colSendStationCode.Name = "colSendStationCode";
            this.colSendStationCode.Visible = true;
            this.colSendStationCode.VisibleIndex = 7;
            this.colSendStationCode.Width = 85;
            // 
            // colSendStationName
            // 
            this.colSendStationName.Caption = "发布网点名称";
            this.colSendStationName.FieldName = "SendStationName";
            this.colSendStationName.Name = "colSendStationName";
            this.colSendStationName.Visible = true;
            this.colSendStationName.VisibleIndex = 8;
            this.colSendStationName.Width = 85;
            // 
            // colMessageContent
            // 
            this.colMessageContent.Caption = "短信内容";
            this.colMessageContent.FieldName = "ContentSend";
            this.colMessageContent.Name = "colMessageContent";
            this.colMessageContent.Visible = true;
            this.colMessageContent.VisibleIndex = 9;
            this.colMessageContent.Width = 300;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "操作", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            // 
            // gccbBusinessTypeCode
            // 
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintSource.Name = "gccbComplaintSource";
            // 
            // gccbBusinessBigProblemId
            // 
            this.gccbBusinessBigProblemId.AutoHeight = false;
            this.gccbBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessBigProblemId.Name = "gccbBusinessBigProblemId";
            // 
            // gccbBusinessSmallProblemId
            // 
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
            // 
            // gccbStateId
            // 
            this.gccbStateId.AutoHeight = false;
            this.gccbStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStateId.Name = "gccbStateId";
            // 
            // gccbLastReplayStation
            // 
            this.gccbLastReplayStation.AutoHeight = false;
            this.gccbLastReplayStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbLastReplayStation.Name = "gccbLastReplayStation";
            // 
            // gccbPriorLevel
            // 
            this.gccbPriorLevel.AutoHeight = false;
            this.gccbPriorLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbPriorLevel.Name = "gccbPriorLevel";
            // 
            // gccbComplaintCount
            // 
            this.gccbComplaintCount.AutoHeight = false;
            this.gccbComplaintCount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintCount.Name = "gccbComplaintCount";
            // 
            // gccbRegisStationCode
            // 
            this.gccbRegisStationCode.AutoHeight = false;
            this.gccbRegisStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbRegisStationCode.Name = "gccbRegisStationCode";
            // 
            // gccbReminders
            // 
            this.gccbReminders.AutoHeight = false;
            this.gccbReminders.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbReminders.Name = "gccbReminders";
            // 
            // gcbbAppealStatus
            // 
            this.gcbbAppealStatus.AutoHeight = false;
            this.gcbbAppealStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbAppealStatus.Name = "gcbbAppealStatus";
            // 
            // gccbApplyAssist
            // 
            this.gccbApplyAssist.AutoHeight = false;
            this.gccbApplyAssist.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbApplyAssist.Name = "gccbApplyAssist";
            // 
            // gccbAcceptStationCode
            // 
            this.gccbAcceptStationCode.AutoHeight = false;
            this.gccbAcceptStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbAcceptStationCode.Name = "gccbAcceptStationCode";
            // 
            // gccbClaimState
            // 
            this.gccbClaimState.AutoHeight = false;
            this.gccbClaimState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbClaimState.Name = "gccbClaimState";
            // 
            // FrmSendMessageStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1044, 601);
            this.Controls.Add(this.gcSendMessageInfo);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmSendMessageStatistics";
            this.Text = "FrmSendMessageStatistics";
            this.Load += new System.EventHandler(this.FrmSendMessageStatistics_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendMessageUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReturnResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonitorStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMessageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSendMessageEndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSendMessageEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSendMessageStartTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSendMessageStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSendMessageInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSendMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbAppealStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbApplyAssist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbClaimState)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        protected DevExpress.XtraEditors.LookUpEdit cmbReturnResult;
        protected DevExpress.XtraEditors.LabelControl lblReturnResult;
        protected DevExpress.XtraEditors.LabelControl lblMonitorStation;
        protected DevExpress.XtraEditors.LookUpEdit cmbMonitorStation;
        protected DevExpress.XtraEditors.LabelControl lblMessageType;
        protected DevExpress.XtraEditors.LookUpEdit cmbMessageType;
        private DevExpress.XtraEditors.DateEdit dtSendMessageEndTime;
        private DevExpress.XtraEditors.DateEdit dtSendMessageStartTime;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblSendMessageTime;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        protected DevExpress.XtraEditors.TextEdit txtSendMessageUser;
        protected DevExpress.XtraEditors.LabelControl lblSendMessageUser;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraGrid.GridControl gcSendMessageInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSendMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colSendMessageTime;
        private DevExpress.XtraGrid.Columns.GridColumn colSendUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colSendUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiverName;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiverPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colMessageType;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnResult;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colMessageContent;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbLastReplayStation;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbPriorLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbRegisStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbReminders;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbAppealStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbApplyAssist;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbAcceptStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbClaimState;
        private System.Windows.Forms.BindingSource bindingSource1;
    }
}
