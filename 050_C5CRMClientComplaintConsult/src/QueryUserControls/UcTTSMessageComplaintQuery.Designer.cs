namespace C5.CRM.Client.ComplaintConsult.QueryUserControls
{
    partial class UcTTSMessageComplaintQuery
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.atxtSendStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.cbbProcessStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.txtWaybillNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtMessageStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtMessageEndDate = new DevExpress.XtraEditors.DateEdit();
            this.cbbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblBigProblem = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.TTSMessageInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvComplaintProblem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colComplaintState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeComplaintStationCodelist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeComplaintStationNamelist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintSourceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessBigProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbIsComplaint = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMessageStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMessageStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMessageEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMessageEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTSMessageInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbIsComplaint)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.atxtSendStation);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.btnReport);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.lbComplaintTime);
            this.groupControl1.Controls.Add(this.cbbProcessStatus);
            this.groupControl1.Controls.Add(this.txtWaybillNum);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtMessageStartDate);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.dtMessageEndDate);
            this.groupControl1.Controls.Add(this.cbbBigProblem);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.lblBigProblem);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1000, 107);
            this.groupControl1.TabIndex = 181;
            this.groupControl1.Text = "查询条件";
            // 
            // atxtSendStation
            // 
            this.atxtSendStation.ItemCount = 0;
            this.atxtSendStation.Location = new System.Drawing.Point(456, 24);
            this.atxtSendStation.Name = "atxtSendStation";
            this.atxtSendStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtSendStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtSendStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtSendStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.atxtSendStation.SelectAll = false;
            this.atxtSendStation.SelectItem = null;
            this.atxtSendStation.SelectValue = null;
            this.atxtSendStation.Size = new System.Drawing.Size(117, 20);
            this.atxtSendStation.TabIndex = 264;
            this.atxtSendStation.TriggersEnabled = true;
            this.atxtSendStation.ItemSelected += new System.Action<object>(this.atxtSendStation_ItemSelected);
            this.atxtSendStation.EditValueChanged += new System.EventHandler(this.atxtSendStation_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(402, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 263;
            this.labelControl1.Text = "发件网点";
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(207, 73);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 262;
            this.btnReport.Text = "导出";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(110, 73);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 11;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(208, 50);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 239;
            this.lbComplaintTime.Text = "投诉时间";
            // 
            // cbbProcessStatus
            // 
            this.cbbProcessStatus.Location = new System.Drawing.Point(66, 24);
            this.cbbProcessStatus.Name = "cbbProcessStatus";
            this.cbbProcessStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProcessStatus.Size = new System.Drawing.Size(117, 20);
            this.cbbProcessStatus.TabIndex = 1;
            // 
            // txtWaybillNum
            // 
            this.txtWaybillNum.Location = new System.Drawing.Point(66, 47);
            this.txtWaybillNum.Name = "txtWaybillNum";
            this.txtWaybillNum.Size = new System.Drawing.Size(117, 20);
            this.txtWaybillNum.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 50);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 225;
            this.labelControl3.Text = "运单号";
            // 
            // dtMessageStartDate
            // 
            this.dtMessageStartDate.EditValue = null;
            this.dtMessageStartDate.EnterMoveNextControl = true;
            this.dtMessageStartDate.Location = new System.Drawing.Point(261, 47);
            this.dtMessageStartDate.Name = "dtMessageStartDate";
            this.dtMessageStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtMessageStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtMessageStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtMessageStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtMessageStartDate.TabIndex = 8;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(439, 50);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "至";
            // 
            // dtMessageEndDate
            // 
            this.dtMessageEndDate.EditValue = null;
            this.dtMessageEndDate.EnterMoveNextControl = true;
            this.dtMessageEndDate.Location = new System.Drawing.Point(456, 47);
            this.dtMessageEndDate.Name = "dtMessageEndDate";
            this.dtMessageEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtMessageEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtMessageEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtMessageEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtMessageEndDate.TabIndex = 9;
            // 
            // cbbBigProblem
            // 
            this.cbbBigProblem.Location = new System.Drawing.Point(261, 24);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBigProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbBigProblem.TabIndex = 4;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(13, 73);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "查 询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblBigProblem
            // 
            this.lblBigProblem.Location = new System.Drawing.Point(208, 27);
            this.lblBigProblem.Name = "lblBigProblem";
            this.lblBigProblem.Size = new System.Drawing.Size(48, 14);
            this.lblBigProblem.TabIndex = 207;
            this.lblBigProblem.Text = "问题大类";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(13, 27);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 209;
            this.labelControl24.Text = "处理状态";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.TTSMessageInfoBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 107);
            this.gridControl2.MainView = this.gvComplaintProblem;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbBusinessBigProblemId,
            this.gccbStateId,
            this.gccbIsComplaint});
            this.gridControl2.Size = new System.Drawing.Size(1000, 597);
            this.gridControl2.TabIndex = 182;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintProblem});
            // 
            // TTSMessageInfoBindingSource
            // 
            this.TTSMessageInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.TTSMessageInfo);
            // 
            // gvComplaintProblem
            // 
            this.gvComplaintProblem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOperation,
            this.colComplaintState,
            this.colJobNo,
            this.colComplaintTime,
            this.colBeComplaintStationCodelist,
            this.colBeComplaintStationNamelist,
            this.colComplaintCount,
            this.colComplaintSourceId,
            this.colBusinessBigProblemId,
            this.colCompleteTime});
            this.gvComplaintProblem.GridControl = this.gridControl2;
            this.gvComplaintProblem.Name = "gvComplaintProblem";
            this.gvComplaintProblem.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintProblem.OptionsView.ShowDetailButtons = false;
            this.gvComplaintProblem.OptionsView.ShowGroupPanel = false;
            this.gvComplaintProblem.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvComplaintProblem_CustomDrawCell);
            this.gvComplaintProblem.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvComplaintProblem_RowCellStyle);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "操作", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick_1);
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
            this.colComplaintState.VisibleIndex = 1;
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
            this.colJobNo.VisibleIndex = 2;
            this.colJobNo.Width = 100;
            // 
            // colComplaintTime
            // 
            this.colComplaintTime.Caption = "留言时间";
            this.colComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colComplaintTime.FieldName = "MessageTime";
            this.colComplaintTime.Name = "colComplaintTime";
            this.colComplaintTime.OptionsColumn.AllowEdit = false;
            this.colComplaintTime.OptionsColumn.ReadOnly = true;
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 6;
            this.colComplaintTime.Width = 130;
            // 
            // colBeComplaintStationCodelist
            // 
            this.colBeComplaintStationCodelist.Caption = "发件网点编号";
            this.colBeComplaintStationCodelist.FieldName = "SendStationCode";
            this.colBeComplaintStationCodelist.Name = "colBeComplaintStationCodelist";
            this.colBeComplaintStationCodelist.OptionsColumn.ReadOnly = true;
            this.colBeComplaintStationCodelist.Visible = true;
            this.colBeComplaintStationCodelist.VisibleIndex = 4;
            this.colBeComplaintStationCodelist.Width = 150;
            // 
            // colBeComplaintStationNamelist
            // 
            this.colBeComplaintStationNamelist.Caption = "发件网点名称";
            this.colBeComplaintStationNamelist.FieldName = "SendStationName";
            this.colBeComplaintStationNamelist.Name = "colBeComplaintStationNamelist";
            this.colBeComplaintStationNamelist.OptionsColumn.ReadOnly = true;
            this.colBeComplaintStationNamelist.Visible = true;
            this.colBeComplaintStationNamelist.VisibleIndex = 5;
            this.colBeComplaintStationNamelist.Width = 150;
            // 
            // colComplaintCount
            // 
            this.colComplaintCount.Caption = "投诉次数";
            this.colComplaintCount.FieldName = "MessageCount";
            this.colComplaintCount.MinWidth = 50;
            this.colComplaintCount.Name = "colComplaintCount";
            this.colComplaintCount.OptionsColumn.AllowEdit = false;
            this.colComplaintCount.OptionsColumn.ReadOnly = true;
            this.colComplaintCount.Visible = true;
            this.colComplaintCount.VisibleIndex = 7;
            this.colComplaintCount.Width = 65;
            // 
            // colComplaintSourceId
            // 
            this.colComplaintSourceId.Caption = "留言时长";
            this.colComplaintSourceId.FieldName = "Messageduration";
            this.colComplaintSourceId.Name = "colComplaintSourceId";
            this.colComplaintSourceId.OptionsColumn.AllowEdit = false;
            this.colComplaintSourceId.OptionsColumn.ReadOnly = true;
            this.colComplaintSourceId.Visible = true;
            this.colComplaintSourceId.VisibleIndex = 8;
            this.colComplaintSourceId.Width = 65;
            // 
            // colBusinessBigProblemId
            // 
            this.colBusinessBigProblemId.Caption = "问题大类";
            this.colBusinessBigProblemId.ColumnEdit = this.gccbBusinessBigProblemId;
            this.colBusinessBigProblemId.FieldName = "BigProblemId";
            this.colBusinessBigProblemId.Name = "colBusinessBigProblemId";
            this.colBusinessBigProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessBigProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessBigProblemId.Visible = true;
            this.colBusinessBigProblemId.VisibleIndex = 3;
            this.colBusinessBigProblemId.Width = 100;
            // 
            // gccbBusinessBigProblemId
            // 
            this.gccbBusinessBigProblemId.AutoHeight = false;
            this.gccbBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessBigProblemId.Name = "gccbBusinessBigProblemId";
            // 
            // colCompleteTime
            // 
            this.colCompleteTime.Caption = "投诉标记";
            this.colCompleteTime.ColumnEdit = this.gccbIsComplaint;
            this.colCompleteTime.FieldName = "ComplaintFlag";
            this.colCompleteTime.MinWidth = 121;
            this.colCompleteTime.Name = "colCompleteTime";
            this.colCompleteTime.OptionsColumn.AllowEdit = false;
            this.colCompleteTime.OptionsColumn.ReadOnly = true;
            this.colCompleteTime.Visible = true;
            this.colCompleteTime.VisibleIndex = 9;
            this.colCompleteTime.Width = 130;
            // 
            // gccbIsComplaint
            // 
            this.gccbIsComplaint.AutoHeight = false;
            this.gccbIsComplaint.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbIsComplaint.Name = "gccbIsComplaint";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 704);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1000, 36);
            this.pagerControl1.TabIndex = 183;
            this.pagerControl1.TotalRecords = 0;
            // 
            // UcTTSMessageComplaintQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Name = "UcTTSMessageComplaintQuery";
            this.Size = new System.Drawing.Size(1000, 740);
            this.Load += new System.EventHandler(this.UcTTSMessageComplaintQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMessageStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMessageStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMessageEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMessageEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTSMessageInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbIsComplaint)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnReport;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        protected DevExpress.XtraEditors.LookUpEdit cbbProcessStatus;
        protected DevExpress.XtraEditors.TextEdit txtWaybillNum;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.DateEdit dtMessageStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl14;
        protected DevExpress.XtraEditors.DateEdit dtMessageEndDate;
        protected DevExpress.XtraEditors.LookUpEdit cbbBigProblem;
        protected DevExpress.XtraEditors.SimpleButton btnSearch;
        protected DevExpress.XtraEditors.LabelControl lblBigProblem;
        protected DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintCount;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintSourceId;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colBeComplaintStationCodelist;
        private DevExpress.XtraGrid.Columns.GridColumn colBeComplaintStationNamelist;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleteTime;
        private System.Windows.Forms.BindingSource TTSMessageInfoBindingSource;
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtSendStation;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbIsComplaint;
    }
}
