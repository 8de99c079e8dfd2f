namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmExceptionDamagedList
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcExceptionDamage = new DevExpress.XtraGrid.GridControl();
            this.exceptionDamageInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvExceptionDamaged = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCollectionTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExceptionReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExplanationContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.dtCreateEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtCreateStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.autoSendStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lbCreateTime = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lblSendStationCode = new DevExpress.XtraEditors.LabelControl();
            this.teCreateStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.teCreateEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.ccbeStateId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.btnImportDamagedData = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblStateId = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcExceptionDamage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exceptionDamageInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExceptionDamaged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoSendStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCreateStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCreateEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeStateId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcExceptionDamage
            // 
            this.gcExceptionDamage.DataSource = this.exceptionDamageInfoBindingSource;
            this.gcExceptionDamage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcExceptionDamage.Location = new System.Drawing.Point(0, 113);
            this.gcExceptionDamage.MainView = this.gvExceptionDamaged;
            this.gcExceptionDamage.Name = "gcExceptionDamage";
            this.gcExceptionDamage.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbStateId});
            this.gcExceptionDamage.Size = new System.Drawing.Size(1069, 461);
            this.gcExceptionDamage.TabIndex = 184;
            this.gcExceptionDamage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExceptionDamaged});
            // 
            // exceptionDamageInfoBindingSource
            // 
            this.exceptionDamageInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ExceptionDamageInfo);
            // 
            // gvExceptionDamaged
            // 
            this.gvExceptionDamaged.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOperation,
            this.colState,
            this.colWaybillNo,
            this.colCollectionTime,
            this.colCustomerTel,
            this.colSendStationName,
            this.colExceptionReason,
            this.colExplanationContent,
            this.colProcessContent,
            this.colCreateTime,
            this.colCompleteTime,
            this.colCreateUserName,
            this.colCreateStationCode});
            this.gvExceptionDamaged.GridControl = this.gcExceptionDamage;
            this.gvExceptionDamaged.Name = "gvExceptionDamaged";
            this.gvExceptionDamaged.OptionsView.ColumnAutoWidth = false;
            this.gvExceptionDamaged.OptionsView.ShowDetailButtons = false;
            this.gvExceptionDamaged.OptionsView.ShowGroupPanel = false;
            this.gvExceptionDamaged.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvExceptionDamage_CustomDrawCell);
            this.gvExceptionDamaged.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvExceptionDamaged_RowCellStyle);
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
            this.colOperation.Width = 70;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "操作", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // colState
            // 
            this.colState.Caption = "状态";
            this.colState.ColumnEdit = this.gccbStateId;
            this.colState.FieldName = "StateId";
            this.colState.MinWidth = 60;
            this.colState.Name = "colState";
            this.colState.OptionsColumn.AllowEdit = false;
            this.colState.OptionsColumn.ReadOnly = true;
            this.colState.Visible = true;
            this.colState.VisibleIndex = 1;
            this.colState.Width = 65;
            // 
            // gccbStateId
            // 
            this.gccbStateId.AutoHeight = false;
            this.gccbStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStateId.Name = "gccbStateId";
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.Caption = "运单号码";
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.MinWidth = 70;
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.OptionsColumn.ReadOnly = true;
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 2;
            this.colWaybillNo.Width = 100;
            // 
            // colCollectionTime
            // 
            this.colCollectionTime.Caption = "揽收时间";
            this.colCollectionTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCollectionTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCollectionTime.FieldName = "CollectionTime";
            this.colCollectionTime.Name = "colCollectionTime";
            this.colCollectionTime.Visible = true;
            this.colCollectionTime.VisibleIndex = 3;
            this.colCollectionTime.Width = 130;
            // 
            // colCustomerTel
            // 
            this.colCustomerTel.Caption = "客户电话";
            this.colCustomerTel.FieldName = "CustomerTel";
            this.colCustomerTel.Name = "colCustomerTel";
            this.colCustomerTel.Visible = true;
            this.colCustomerTel.VisibleIndex = 4;
            this.colCustomerTel.Width = 100;
            // 
            // colSendStationName
            // 
            this.colSendStationName.Caption = "发件网点";
            this.colSendStationName.FieldName = "SendStationName";
            this.colSendStationName.Name = "colSendStationName";
            this.colSendStationName.Visible = true;
            this.colSendStationName.VisibleIndex = 5;
            // 
            // colExceptionReason
            // 
            this.colExceptionReason.Caption = "异常原因";
            this.colExceptionReason.FieldName = "ExceptionReason";
            this.colExceptionReason.Name = "colExceptionReason";
            this.colExceptionReason.Visible = true;
            this.colExceptionReason.VisibleIndex = 6;
            this.colExceptionReason.Width = 112;
            // 
            // colExplanationContent
            // 
            this.colExplanationContent.Caption = "超时原因说明";
            this.colExplanationContent.FieldName = "ExplanationContent";
            this.colExplanationContent.Name = "colExplanationContent";
            this.colExplanationContent.Visible = true;
            this.colExplanationContent.VisibleIndex = 7;
            this.colExplanationContent.Width = 93;
            // 
            // colProcessContent
            // 
            this.colProcessContent.Caption = "处理内容";
            this.colProcessContent.FieldName = "ProcessContent";
            this.colProcessContent.Name = "colProcessContent";
            this.colProcessContent.Visible = true;
            this.colProcessContent.VisibleIndex = 8;
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "创建时间";
            this.colCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateTime.FieldName = "CreateTime";
            this.colCreateTime.MinWidth = 121;
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            this.colCreateTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCreateTime.OptionsColumn.ReadOnly = true;
            this.colCreateTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colCreateTime.Width = 130;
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
            this.colCompleteTime.Width = 130;
            // 
            // colCreateUserName
            // 
            this.colCreateUserName.Caption = "创建人";
            this.colCreateUserName.FieldName = "CreateUserName";
            this.colCreateUserName.MaxWidth = 80;
            this.colCreateUserName.MinWidth = 60;
            this.colCreateUserName.Name = "colCreateUserName";
            this.colCreateUserName.OptionsColumn.AllowEdit = false;
            this.colCreateUserName.OptionsColumn.ReadOnly = true;
            this.colCreateUserName.Width = 60;
            // 
            // colCreateStationCode
            // 
            this.colCreateStationCode.Caption = "创建网点";
            this.colCreateStationCode.FieldName = "CreateStationCode";
            this.colCreateStationCode.MaxWidth = 150;
            this.colCreateStationCode.MinWidth = 120;
            this.colCreateStationCode.Name = "colCreateStationCode";
            this.colCreateStationCode.OptionsColumn.AllowEdit = false;
            this.colCreateStationCode.OptionsColumn.ReadOnly = true;
            this.colCreateStationCode.Width = 120;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 574);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}/{1}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "共{0}条记录";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1069, 36);
            this.pagerControl1.TabIndex = 182;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 82);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 25);
            this.btnSearch.TabIndex = 30;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtCreateEndDate
            // 
            this.dtCreateEndDate.EditValue = null;
            this.dtCreateEndDate.Location = new System.Drawing.Point(277, 53);
            this.dtCreateEndDate.Name = "dtCreateEndDate";
            this.dtCreateEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreateEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCreateEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtCreateEndDate.TabIndex = 19;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(257, 56);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "至";
            // 
            // dtCreateStartDate
            // 
            this.dtCreateStartDate.EditValue = null;
            this.dtCreateStartDate.Location = new System.Drawing.Point(66, 53);
            this.dtCreateStartDate.Name = "dtCreateStartDate";
            this.dtCreateStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCreateStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCreateStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtCreateStartDate.TabIndex = 17;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 225;
            this.labelControl3.Text = "运单号";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.EditValue = "";
            this.txtWaybillNo.Location = new System.Drawing.Point(66, 27);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(117, 20);
            this.txtWaybillNo.TabIndex = 1;
            // 
            // autoSendStation
            // 
            this.autoSendStation.ItemCount = 0;
            this.autoSendStation.Location = new System.Drawing.Point(277, 27);
            this.autoSendStation.Name = "autoSendStation";
            this.autoSendStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoSendStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoSendStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoSendStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.autoSendStation.SelectAll = false;
            this.autoSendStation.SelectItem = null;
            this.autoSendStation.SelectValue = null;
            this.autoSendStation.Size = new System.Drawing.Size(117, 20);
            this.autoSendStation.TabIndex = 10;
            this.autoSendStation.TriggersEnabled = true;
            // 
            // lbCreateTime
            // 
            this.lbCreateTime.Location = new System.Drawing.Point(13, 56);
            this.lbCreateTime.Name = "lbCreateTime";
            this.lbCreateTime.Size = new System.Drawing.Size(48, 14);
            this.lbCreateTime.TabIndex = 239;
            this.lbCreateTime.Text = "创建时间";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(85, 82);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 25);
            this.btnReset.TabIndex = 31;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblSendStationCode
            // 
            this.lblSendStationCode.Location = new System.Drawing.Point(225, 30);
            this.lblSendStationCode.Name = "lblSendStationCode";
            this.lblSendStationCode.Size = new System.Drawing.Size(48, 14);
            this.lblSendStationCode.TabIndex = 253;
            this.lblSendStationCode.Text = "发件网点";
            // 
            // teCreateStartTime
            // 
            this.teCreateStartTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teCreateStartTime.Location = new System.Drawing.Point(182, 53);
            this.teCreateStartTime.Name = "teCreateStartTime";
            this.teCreateStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teCreateStartTime.Size = new System.Drawing.Size(70, 20);
            this.teCreateStartTime.TabIndex = 18;
            // 
            // teCreateEndTime
            // 
            this.teCreateEndTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teCreateEndTime.Location = new System.Drawing.Point(393, 53);
            this.teCreateEndTime.Name = "teCreateEndTime";
            this.teCreateEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teCreateEndTime.Size = new System.Drawing.Size(70, 20);
            this.teCreateEndTime.TabIndex = 20;
            // 
            // ccbeStateId
            // 
            this.ccbeStateId.Location = new System.Drawing.Point(479, 28);
            this.ccbeStateId.Name = "ccbeStateId";
            this.ccbeStateId.Properties.AllowMultiSelect = true;
            this.ccbeStateId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeStateId.Properties.SelectAllItemCaption = "全部";
            this.ccbeStateId.Size = new System.Drawing.Size(117, 20);
            this.ccbeStateId.TabIndex = 426;
            // 
            // btnImportDamagedData
            // 
            this.btnImportDamagedData.Location = new System.Drawing.Point(159, 81);
            this.btnImportDamagedData.Name = "btnImportDamagedData";
            this.btnImportDamagedData.Size = new System.Drawing.Size(110, 25);
            this.btnImportDamagedData.TabIndex = 438;
            this.btnImportDamagedData.Text = "导入破损数据";
            this.btnImportDamagedData.Click += new System.EventHandler(this.btnImportDamagedData_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnImportDamagedData);
            this.groupControl1.Controls.Add(this.ccbeStateId);
            this.groupControl1.Controls.Add(this.teCreateEndTime);
            this.groupControl1.Controls.Add(this.teCreateStartTime);
            this.groupControl1.Controls.Add(this.lblSendStationCode);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.lbCreateTime);
            this.groupControl1.Controls.Add(this.autoSendStation);
            this.groupControl1.Controls.Add(this.txtWaybillNo);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtCreateStartDate);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.dtCreateEndDate);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.lblStateId);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1069, 113);
            this.groupControl1.TabIndex = 183;
            this.groupControl1.Text = "查询条件";
            // 
            // lblStateId
            // 
            this.lblStateId.Location = new System.Drawing.Point(427, 31);
            this.lblStateId.Name = "lblStateId";
            this.lblStateId.Size = new System.Drawing.Size(48, 14);
            this.lblStateId.TabIndex = 209;
            this.lblStateId.Text = "状态";
            // 
            // FrmExceptionDamagedList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1069, 610);
            this.Controls.Add(this.gcExceptionDamage);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Name = "FrmExceptionDamagedList";
            this.Text = "异常破损列表";
            this.Load += new System.EventHandler(this.FrmExceptionDamagedList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcExceptionDamage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exceptionDamageInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExceptionDamaged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoSendStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCreateStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCreateEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeStateId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcExceptionDamage;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExceptionDamaged;
        private DevExpress.XtraGrid.Columns.GridColumn colOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCollectionTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTel;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colExceptionReason;
        private DevExpress.XtraGrid.Columns.GridColumn colExplanationContent;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessContent;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleteTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateStationCode;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        protected DevExpress.XtraEditors.SimpleButton btnSearch;
        protected DevExpress.XtraEditors.DateEdit dtCreateEndDate;
        protected DevExpress.XtraEditors.LabelControl labelControl14;
        protected DevExpress.XtraEditors.DateEdit dtCreateStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.TextEdit txtWaybillNo;
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoSendStation;
        protected DevExpress.XtraEditors.LabelControl lbCreateTime;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        protected DevExpress.XtraEditors.LabelControl lblSendStationCode;
        private DevExpress.XtraEditors.TimeEdit teCreateStartTime;
        private DevExpress.XtraEditors.TimeEdit teCreateEndTime;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeStateId;
        private DevExpress.XtraEditors.SimpleButton btnImportDamagedData;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        protected DevExpress.XtraEditors.LabelControl lblStateId;
        private System.Windows.Forms.BindingSource exceptionDamageInfoBindingSource;
    }
}
