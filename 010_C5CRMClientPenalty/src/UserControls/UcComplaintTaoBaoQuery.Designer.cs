namespace C5.CRM.Client.Penalty.UserControls
{
    partial class UcComplaintTaoBaoQuery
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcComplaintTaoBaoQuery));
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.sourceComplaints = new System.Windows.Forms.BindingSource(this.components);
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gbtnOperation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcBusinessBigProblenID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBigProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcBusinessSmallProblemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbSmallProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRegisterUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRegisterStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcProcessDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProcessUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDutyProcessStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStateID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintDutyState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbDutyState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.cmbLiabilityState = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblJobNo = new DevExpress.XtraEditors.LabelControl();
            this.txtJobNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtCompliantProcessEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtCompliantProcessStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cbbRegisterUserCode = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnSelectStation = new DevExpress.XtraEditors.SimpleButton();
            this.txtRegisterStationList = new DevExpress.XtraEditors.MemoEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceComplaints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbtnOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBigProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSmallProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbDutyState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiabilityState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegisterUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterStationList.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl5
            // 
            this.gridControl5.DataSource = this.sourceComplaints;
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 156);
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbComplaintType,
            this.gccbComplaintSource,
            this.gccbBigProblem,
            this.gccbSmallProblem,
            this.gccbState,
            this.gccbDutyState,
            this.gbtnOperation,
            this.gccbStation});
            this.gridControl5.Size = new System.Drawing.Size(1000, 508);
            this.gridControl5.TabIndex = 2;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // sourceComplaints
            // 
            this.sourceComplaints.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemInfo);
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcOperation,
            this.gcJobNo,
            this.colComplaintType,
            this.gcBusinessBigProblenID,
            this.gcBusinessSmallProblemID,
            this.gComplaintTime,
            this.gcRegisterUserName,
            this.gcRegisterStationCode,
            this.gcProcessDate,
            this.gcProcessUserName,
            this.gcDutyProcessStationCode,
            this.gcStateID,
            this.colComplaintDutyState,
            this.colComplaintState});
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView5_RowCellStyle);
            // 
            // gcOperation
            // 
            this.gcOperation.Caption = "操作";
            this.gcOperation.ColumnEdit = this.gbtnOperation;
            this.gcOperation.Name = "gcOperation";
            this.gcOperation.Visible = true;
            this.gcOperation.VisibleIndex = 0;
            // 
            // gbtnOperation
            // 
            this.gbtnOperation.AutoHeight = false;
            this.gbtnOperation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "处理", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.gbtnOperation.Name = "gbtnOperation";
            this.gbtnOperation.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gcJobNo
            // 
            this.gcJobNo.Caption = "运单号";
            this.gcJobNo.FieldName = "WaybillNo";
            this.gcJobNo.Name = "gcJobNo";
            this.gcJobNo.OptionsColumn.ReadOnly = true;
            this.gcJobNo.Visible = true;
            this.gcJobNo.VisibleIndex = 2;
            this.gcJobNo.Width = 120;
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "投诉类型";
            this.colComplaintType.ColumnEdit = this.gccbComplaintType;
            this.colComplaintType.FieldName = "ComplaintType";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.OptionsColumn.ReadOnly = true;
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 4;
            this.colComplaintType.Width = 80;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            this.gccbComplaintType.NullText = "";
            // 
            // gcBusinessBigProblenID
            // 
            this.gcBusinessBigProblenID.Caption = "问题大类";
            this.gcBusinessBigProblenID.ColumnEdit = this.gccbBigProblem;
            this.gcBusinessBigProblenID.FieldName = "BigProblemId";
            this.gcBusinessBigProblenID.Name = "gcBusinessBigProblenID";
            this.gcBusinessBigProblenID.OptionsColumn.AllowEdit = false;
            this.gcBusinessBigProblenID.OptionsColumn.ReadOnly = true;
            this.gcBusinessBigProblenID.Visible = true;
            this.gcBusinessBigProblenID.VisibleIndex = 5;
            this.gcBusinessBigProblenID.Width = 120;
            // 
            // gccbBigProblem
            // 
            this.gccbBigProblem.AutoHeight = false;
            this.gccbBigProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBigProblem.Name = "gccbBigProblem";
            this.gccbBigProblem.NullText = "";
            // 
            // gcBusinessSmallProblemID
            // 
            this.gcBusinessSmallProblemID.Caption = "问题小类";
            this.gcBusinessSmallProblemID.ColumnEdit = this.gccbSmallProblem;
            this.gcBusinessSmallProblemID.FieldName = "SmallProblemId";
            this.gcBusinessSmallProblemID.Name = "gcBusinessSmallProblemID";
            this.gcBusinessSmallProblemID.OptionsColumn.AllowEdit = false;
            this.gcBusinessSmallProblemID.OptionsColumn.ReadOnly = true;
            this.gcBusinessSmallProblemID.Visible = true;
            this.gcBusinessSmallProblemID.VisibleIndex = 6;
            this.gcBusinessSmallProblemID.Width = 120;
            // 
            // gccbSmallProblem
            // 
            this.gccbSmallProblem.AutoHeight = false;
            this.gccbSmallProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSmallProblem.Name = "gccbSmallProblem";
            this.gccbSmallProblem.NullText = "";
            // 
            // gComplaintTime
            // 
            this.gComplaintTime.Caption = "投诉时间";
            this.gComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gComplaintTime.FieldName = "ComplaintTime";
            this.gComplaintTime.MinWidth = 120;
            this.gComplaintTime.Name = "gComplaintTime";
            this.gComplaintTime.OptionsColumn.AllowEdit = false;
            this.gComplaintTime.OptionsColumn.ReadOnly = true;
            this.gComplaintTime.Visible = true;
            this.gComplaintTime.VisibleIndex = 9;
            this.gComplaintTime.Width = 135;
            // 
            // gcRegisterUserName
            // 
            this.gcRegisterUserName.Caption = "登记人名称";
            this.gcRegisterUserName.FieldName = "RegisterUserName";
            this.gcRegisterUserName.Name = "gcRegisterUserName";
            this.gcRegisterUserName.Visible = true;
            this.gcRegisterUserName.VisibleIndex = 7;
            this.gcRegisterUserName.Width = 80;
            // 
            // gcRegisterStationCode
            // 
            this.gcRegisterStationCode.Caption = "登记网点名称";
            this.gcRegisterStationCode.ColumnEdit = this.gccbStation;
            this.gcRegisterStationCode.FieldName = "RegisterStationCode";
            this.gcRegisterStationCode.Name = "gcRegisterStationCode";
            this.gcRegisterStationCode.Visible = true;
            this.gcRegisterStationCode.VisibleIndex = 8;
            this.gcRegisterStationCode.Width = 120;
            // 
            // gccbStation
            // 
            this.gccbStation.AutoHeight = false;
            this.gccbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStation.Name = "gccbStation";
            // 
            // gcProcessDate
            // 
            this.gcProcessDate.Caption = "责任处理时间";
            this.gcProcessDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcProcessDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcProcessDate.FieldName = "DutyRpocessDate";
            this.gcProcessDate.MinWidth = 120;
            this.gcProcessDate.Name = "gcProcessDate";
            this.gcProcessDate.OptionsColumn.AllowEdit = false;
            this.gcProcessDate.OptionsColumn.ReadOnly = true;
            this.gcProcessDate.Visible = true;
            this.gcProcessDate.VisibleIndex = 10;
            this.gcProcessDate.Width = 135;
            // 
            // gcProcessUserName
            // 
            this.gcProcessUserName.Caption = "责任处理人";
            this.gcProcessUserName.FieldName = "DutyProcessUserName";
            this.gcProcessUserName.Name = "gcProcessUserName";
            this.gcProcessUserName.OptionsColumn.AllowEdit = false;
            this.gcProcessUserName.OptionsColumn.ReadOnly = true;
            this.gcProcessUserName.Visible = true;
            this.gcProcessUserName.VisibleIndex = 12;
            this.gcProcessUserName.Width = 100;
            // 
            // gcDutyProcessStationCode
            // 
            this.gcDutyProcessStationCode.Caption = "责任处理网点名称";
            this.gcDutyProcessStationCode.ColumnEdit = this.gccbStation;
            this.gcDutyProcessStationCode.FieldName = "DutyProcessStationCode";
            this.gcDutyProcessStationCode.Name = "gcDutyProcessStationCode";
            this.gcDutyProcessStationCode.Visible = true;
            this.gcDutyProcessStationCode.VisibleIndex = 11;
            this.gcDutyProcessStationCode.Width = 120;
            // 
            // gcStateID
            // 
            this.gcStateID.Caption = "处理状态";
            this.gcStateID.ColumnEdit = this.gccbState;
            this.gcStateID.FieldName = "StateId";
            this.gcStateID.Name = "gcStateID";
            this.gcStateID.OptionsColumn.AllowEdit = false;
            this.gcStateID.OptionsColumn.ReadOnly = true;
            // 
            // gccbState
            // 
            this.gccbState.AutoHeight = false;
            this.gccbState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbState.Name = "gccbState";
            this.gccbState.NullText = "";
            // 
            // colComplaintDutyState
            // 
            this.colComplaintDutyState.Caption = "责任状态";
            this.colComplaintDutyState.ColumnEdit = this.gccbDutyState;
            this.colComplaintDutyState.FieldName = "DutyState";
            this.colComplaintDutyState.Name = "colComplaintDutyState";
            this.colComplaintDutyState.OptionsColumn.AllowEdit = false;
            this.colComplaintDutyState.OptionsColumn.ReadOnly = true;
            this.colComplaintDutyState.Visible = true;
            this.colComplaintDutyState.VisibleIndex = 1;
            this.colComplaintDutyState.Width = 80;
            // 
            // gccbDutyState
            // 
            this.gccbDutyState.AutoHeight = false;
            this.gccbDutyState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbDutyState.Name = "gccbDutyState";
            // 
            // colComplaintState
            // 
            this.colComplaintState.Caption = "处理状态";
            this.colComplaintState.ColumnEdit = this.gccbState;
            this.colComplaintState.FieldName = "StateId";
            this.colComplaintState.MaxWidth = 80;
            this.colComplaintState.MinWidth = 70;
            this.colComplaintState.Name = "colComplaintState";
            this.colComplaintState.OptionsColumn.AllowEdit = false;
            this.colComplaintState.OptionsColumn.ReadOnly = true;
            this.colComplaintState.Visible = true;
            this.colComplaintState.VisibleIndex = 3;
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintSource.Name = "gccbComplaintSource";
            this.gccbComplaintSource.NullText = "";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 664);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1000, 36);
            this.pagerControl1.TabIndex = 1;
            this.pagerControl1.TotalRecords = 0;
            // 
            // cmbLiabilityState
            // 
            this.cmbLiabilityState.EnterMoveNextControl = true;
            this.cmbLiabilityState.Location = new System.Drawing.Point(667, 24);
            this.cmbLiabilityState.Name = "cmbLiabilityState";
            this.cmbLiabilityState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLiabilityState.Properties.NullText = "";
            this.cmbLiabilityState.Size = new System.Drawing.Size(130, 20);
            this.cmbLiabilityState.TabIndex = 7;
            // 
            // cmbSmallProblem
            // 
            this.cmbSmallProblem.EnterMoveNextControl = true;
            this.cmbSmallProblem.Location = new System.Drawing.Point(479, 24);
            this.cmbSmallProblem.Name = "cmbSmallProblem";
            this.cmbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSmallProblem.Properties.NullText = "";
            this.cmbSmallProblem.Size = new System.Drawing.Size(130, 20);
            this.cmbSmallProblem.TabIndex = 3;
            // 
            // cmbBigProblem
            // 
            this.cmbBigProblem.EnterMoveNextControl = true;
            this.cmbBigProblem.Location = new System.Drawing.Point(269, 24);
            this.cmbBigProblem.Name = "cmbBigProblem";
            this.cmbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBigProblem.Properties.NullText = "";
            this.cmbBigProblem.Size = new System.Drawing.Size(130, 20);
            this.cmbBigProblem.TabIndex = 2;
            this.cmbBigProblem.EditValueChanged += new System.EventHandler(this.cmbBigProblem_EditValueChanged);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(616, 27);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 209;
            this.labelControl24.Text = "责任状态";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(217, 27);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(48, 14);
            this.labelControl23.TabIndex = 207;
            this.labelControl23.Text = "问题大类";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(27, 126);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblJobNo
            // 
            this.lblJobNo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblJobNo.Location = new System.Drawing.Point(38, 27);
            this.lblJobNo.Name = "lblJobNo";
            this.lblJobNo.Size = new System.Drawing.Size(36, 14);
            this.lblJobNo.TabIndex = 204;
            this.lblJobNo.Text = "运单号";
            // 
            // txtJobNo
            // 
            this.txtJobNo.EditValue = "";
            this.txtJobNo.EnterMoveNextControl = true;
            this.txtJobNo.Location = new System.Drawing.Point(77, 24);
            this.txtJobNo.Name = "txtJobNo";
            this.txtJobNo.Size = new System.Drawing.Size(130, 20);
            this.txtJobNo.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(652, 51);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 202;
            this.labelControl5.Text = "至";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(426, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 199;
            this.labelControl2.Text = "问题小类";
            // 
            // dtCompliantProcessEndDate
            // 
            this.dtCompliantProcessEndDate.EditValue = null;
            this.dtCompliantProcessEndDate.EnterMoveNextControl = true;
            this.dtCompliantProcessEndDate.Location = new System.Drawing.Point(667, 48);
            this.dtCompliantProcessEndDate.Name = "dtCompliantProcessEndDate";
            this.dtCompliantProcessEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantProcessEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantProcessEndDate.Size = new System.Drawing.Size(130, 20);
            this.dtCompliantProcessEndDate.TabIndex = 9;
            // 
            // dtCompliantProcessStartDate
            // 
            this.dtCompliantProcessStartDate.EditValue = null;
            this.dtCompliantProcessStartDate.EnterMoveNextControl = true;
            this.dtCompliantProcessStartDate.Location = new System.Drawing.Point(479, 48);
            this.dtCompliantProcessStartDate.Name = "dtCompliantProcessStartDate";
            this.dtCompliantProcessStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantProcessStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantProcessStartDate.Size = new System.Drawing.Size(130, 20);
            this.dtCompliantProcessStartDate.TabIndex = 8;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(402, 51);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 196;
            this.labelControl1.Text = "责任处理时间";
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.EnterMoveNextControl = true;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(269, 48);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintEndDate.Size = new System.Drawing.Size(130, 20);
            this.dtComplaintEndDate.TabIndex = 5;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(253, 51);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "至";
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.EnterMoveNextControl = true;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(77, 48);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Size = new System.Drawing.Size(130, 20);
            this.dtComplaintStartDate.TabIndex = 4;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(26, 51);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 192;
            this.labelControl17.Text = "投诉时间";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cbbRegisterUserCode);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.btnSelectStation);
            this.groupControl1.Controls.Add(this.txtRegisterStationList);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.dtComplaintStartDate);
            this.groupControl1.Controls.Add(this.cmbLiabilityState);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.cmbSmallProblem);
            this.groupControl1.Controls.Add(this.dtComplaintEndDate);
            this.groupControl1.Controls.Add(this.cmbBigProblem);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.dtCompliantProcessStartDate);
            this.groupControl1.Controls.Add(this.dtCompliantProcessEndDate);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Controls.Add(this.labelControl23);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtJobNo);
            this.groupControl1.Controls.Add(this.lblJobNo);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1000, 156);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // cbbRegisterUserCode
            // 
            this.cbbRegisterUserCode.Location = new System.Drawing.Point(667, 73);
            this.cbbRegisterUserCode.Name = "cbbRegisterUserCode";
            this.cbbRegisterUserCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRegisterUserCode.Size = new System.Drawing.Size(117, 20);
            this.cbbRegisterUserCode.TabIndex = 246;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(625, 76);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 247;
            this.labelControl4.Text = "登记人";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 76);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 245;
            this.labelControl3.Text = "登记网点";
            // 
            // btnSelectStation
            // 
            this.btnSelectStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectStation.Image")));
            this.btnSelectStation.Location = new System.Drawing.Point(586, 74);
            this.btnSelectStation.Name = "btnSelectStation";
            this.btnSelectStation.Size = new System.Drawing.Size(23, 23);
            this.btnSelectStation.TabIndex = 244;
            this.btnSelectStation.Text = "查";
            this.btnSelectStation.Click += new System.EventHandler(this.btnSelectStation_Click);
            // 
            // txtRegisterStationList
            // 
            this.txtRegisterStationList.Location = new System.Drawing.Point(77, 74);
            this.txtRegisterStationList.Name = "txtRegisterStationList";
            this.txtRegisterStationList.Properties.ReadOnly = true;
            this.txtRegisterStationList.Size = new System.Drawing.Size(505, 46);
            this.txtRegisterStationList.TabIndex = 243;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(132, 126);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 12;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // UcComplaintTaoBaoQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl5);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcComplaintTaoBaoQuery";
            this.Size = new System.Drawing.Size(1000, 700);
            this.Load += new System.EventHandler(this.UcComplaintTBQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceComplaints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbtnOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBigProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSmallProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbDutyState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiabilityState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegisterUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterStationList.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gcJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn gComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcStateID;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraEditors.LookUpEdit cmbSmallProblem;
        private DevExpress.XtraEditors.LookUpEdit cmbBigProblem;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl lblJobNo;
        private DevExpress.XtraEditors.TextEdit txtJobNo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtCompliantProcessEndDate;
        private DevExpress.XtraEditors.DateEdit dtCompliantProcessStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtComplaintEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit dtComplaintStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LookUpEdit cmbLiabilityState;
        private DevExpress.XtraGrid.Columns.GridColumn gcProcessDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcProcessUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gcBusinessBigProblenID;
        private DevExpress.XtraGrid.Columns.GridColumn gcBusinessSmallProblemID;
        private System.Windows.Forms.BindingSource sourceComplaints;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBigProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSmallProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbState;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintDutyState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbDutyState;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraGrid.Columns.GridColumn gcOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gbtnOperation;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegisterUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegisterStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcDutyProcessStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStation;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintState;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnSelectStation;
        private DevExpress.XtraEditors.MemoEdit txtRegisterStationList;
        protected DevExpress.XtraEditors.LookUpEdit cbbRegisterUserCode;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
