namespace C5.CRM.Client.Penalty
{
    partial class FrmUpgradeDutyQuery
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpgradeDutyQuery));
            this.complaintProblemDutyInfoBindingSource = new System.Windows.Forms.BindingSource();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gbtnOperation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintScalar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintScalar = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcBusinessBigProblenID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbBigProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcBusinessSmallProblemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbSmallProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcProcessDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDutyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbDutyType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcDutyMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProcessUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStationDutyStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcAppealCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProcessStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRegisterUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRegisterStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProvCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbProvCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcManagementArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOfficeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComplaintSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOriginalDutyMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisterCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDecisionResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpideDecisionResult = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPostCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnBatchUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.lblProgress = new System.Windows.Forms.Label();
            this.chkAllOrgDuty = new DevExpress.XtraEditors.CheckEdit();
            this.dtCompleteTimeEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.dtCompleteTimeStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtRegisterCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtDutyMaxMoney = new DevExpress.XtraEditors.TextEdit();
            this.txtDutyMinMoney = new DevExpress.XtraEditors.TextEdit();
            this.ckIsAll = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.autoOfficeCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lblOfficeCode = new DevExpress.XtraEditors.LabelControl();
            this.cmbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbRegisterCode = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbbProcessUserCode = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnRegisterSelectStation = new DevExpress.XtraEditors.SimpleButton();
            this.txtRegisterStationList = new DevExpress.XtraEditors.MemoEdit();
            this.btnSelectDutyStation = new DevExpress.XtraEditors.SimpleButton();
            this.txtDutyStationList = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAppealCount = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.cmbComplaintScalar = new DevExpress.XtraEditors.LookUpEdit();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.cmbLiabilityState = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.cmbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtCompliantProcessStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtCompliantProcessEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtJobNo = new DevExpress.XtraEditors.TextEdit();
            this.lblJobNo = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemDutyInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbtnOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintScalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbBigProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbSmallProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbDutyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbProvCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpideDecisionResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllOrgDuty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteTimeEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteTimeEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteTimeStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteTimeStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyMaxMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyMinMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckIsAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoOfficeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegisterCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterStationList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyStationList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAppealCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintScalar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiabilityState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl5
            // 
            this.gridControl5.DataMember = null;
            this.gridControl5.DataSource = this.complaintProblemDutyInfoBindingSource;
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 219);
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gcbbComplaintType,
            this.gcbbBigProblem,
            this.gcbbSmallProblem,
            this.gcbbState,
            this.gcbbStation,
            this.gcbbDutyType,
            this.gbtnOperation,
            this.gccbComplaintScalar,
            this.gcbbProvCode,
            this.rpideDecisionResult});
            this.gridControl5.Size = new System.Drawing.Size(1201, 401);
            this.gridControl5.TabIndex = 2;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcOperation,
            this.gcJobNo,
            this.colComplaintType,
            this.colComplaintScalar,
            this.gcBusinessBigProblenID,
            this.gcBusinessSmallProblemID,
            this.gComplaintTime,
            this.gcStationCode,
            this.gcStationName,
            this.gcProcessDate,
            this.colDutyType,
            this.gcDutyMoney,
            this.gcProcessUserName,
            this.colStationDutyStatus,
            this.gcAppealCount,
            this.gcProcessStationCode,
            this.gcRegisterUserName,
            this.gcRegisterStationCode,
            this.gcComplaintTime,
            this.gcProvCode,
            this.gcManagementArea,
            this.gcOfficeName,
            this.gcComplaintSource,
            this.gcOriginalDutyMoney,
            this.colRegisterCode,
            this.colDecisionResult,
            this.colPostCompleteTime,
            this.colBillNo});
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.MultiSelect = true;
            this.gridView5.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcBusinessSmallProblemID, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView5.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView5_RowCellStyle);
            // 
            // gcOperation
            // 
            this.gcOperation.Caption = "操作";
            this.gcOperation.ColumnEdit = this.gbtnOperation;
            this.gcOperation.FieldName = "ComplaintDuty.StateId";
            this.gcOperation.Name = "gcOperation";
            this.gcOperation.Visible = true;
            this.gcOperation.VisibleIndex = 1;
            this.gcOperation.Width = 65;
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
            this.gcJobNo.FieldName = "ComplaintProblem.WaybillNo";
            this.gcJobNo.Name = "gcJobNo";
            this.gcJobNo.OptionsColumn.ReadOnly = true;
            this.gcJobNo.Visible = true;
            this.gcJobNo.VisibleIndex = 4;
            this.gcJobNo.Width = 100;
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "投诉类型";
            this.colComplaintType.ColumnEdit = this.gcbbComplaintType;
            this.colComplaintType.FieldName = "ComplaintProblem.ComplaintType";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.OptionsColumn.ReadOnly = true;
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 5;
            this.colComplaintType.Width = 60;
            // 
            // gcbbComplaintType
            // 
            this.gcbbComplaintType.AutoHeight = false;
            this.gcbbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbComplaintType.Name = "gcbbComplaintType";
            // 
            // colComplaintScalar
            // 
            this.colComplaintScalar.Caption = "投诉标量";
            this.colComplaintScalar.ColumnEdit = this.gccbComplaintScalar;
            this.colComplaintScalar.FieldName = "ComplaintProblem.ComplaintScalar";
            this.colComplaintScalar.Name = "colComplaintScalar";
            this.colComplaintScalar.Visible = true;
            this.colComplaintScalar.VisibleIndex = 6;
            this.colComplaintScalar.Width = 60;
            // 
            // gccbComplaintScalar
            // 
            this.gccbComplaintScalar.AutoHeight = false;
            this.gccbComplaintScalar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintScalar.Name = "gccbComplaintScalar";
            // 
            // gcBusinessBigProblenID
            // 
            this.gcBusinessBigProblenID.Caption = "问题大类";
            this.gcBusinessBigProblenID.ColumnEdit = this.gcbbBigProblem;
            this.gcBusinessBigProblenID.FieldName = "ComplaintProblem.BigProblemId";
            this.gcBusinessBigProblenID.Name = "gcBusinessBigProblenID";
            this.gcBusinessBigProblenID.OptionsColumn.AllowEdit = false;
            this.gcBusinessBigProblenID.OptionsColumn.ReadOnly = true;
            this.gcBusinessBigProblenID.Visible = true;
            this.gcBusinessBigProblenID.VisibleIndex = 7;
            this.gcBusinessBigProblenID.Width = 100;
            // 
            // gcbbBigProblem
            // 
            this.gcbbBigProblem.AutoHeight = false;
            this.gcbbBigProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbBigProblem.Name = "gcbbBigProblem";
            // 
            // gcBusinessSmallProblemID
            // 
            this.gcBusinessSmallProblemID.Caption = "问题小类";
            this.gcBusinessSmallProblemID.ColumnEdit = this.gcbbSmallProblem;
            this.gcBusinessSmallProblemID.FieldName = "ComplaintProblem.SmallProblemId";
            this.gcBusinessSmallProblemID.Name = "gcBusinessSmallProblemID";
            this.gcBusinessSmallProblemID.OptionsColumn.AllowEdit = false;
            this.gcBusinessSmallProblemID.OptionsColumn.ReadOnly = true;
            this.gcBusinessSmallProblemID.Visible = true;
            this.gcBusinessSmallProblemID.VisibleIndex = 8;
            this.gcBusinessSmallProblemID.Width = 120;
            // 
            // gcbbSmallProblem
            // 
            this.gcbbSmallProblem.AutoHeight = false;
            this.gcbbSmallProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbSmallProblem.Name = "gcbbSmallProblem";
            // 
            // gComplaintTime
            // 
            this.gComplaintTime.Caption = "投诉时间";
            this.gComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gComplaintTime.FieldName = "ComplaintProblem.ComplaintTime";
            this.gComplaintTime.MinWidth = 120;
            this.gComplaintTime.Name = "gComplaintTime";
            this.gComplaintTime.OptionsColumn.AllowEdit = false;
            this.gComplaintTime.OptionsColumn.ReadOnly = true;
            this.gComplaintTime.Visible = true;
            this.gComplaintTime.VisibleIndex = 9;
            this.gComplaintTime.Width = 135;
            // 
            // gcStationCode
            // 
            this.gcStationCode.Caption = "责任网点代码";
            this.gcStationCode.FieldName = "ComplaintDuty.StationCode";
            this.gcStationCode.Name = "gcStationCode";
            this.gcStationCode.OptionsColumn.AllowEdit = false;
            this.gcStationCode.OptionsColumn.ReadOnly = true;
            this.gcStationCode.Visible = true;
            this.gcStationCode.VisibleIndex = 10;
            this.gcStationCode.Width = 90;
            // 
            // gcStationName
            // 
            this.gcStationName.Caption = "责任网点名称";
            this.gcStationName.ColumnEdit = this.gcbbStation;
            this.gcStationName.FieldName = "ComplaintDuty.StationCode";
            this.gcStationName.Name = "gcStationName";
            this.gcStationName.OptionsColumn.AllowEdit = false;
            this.gcStationName.OptionsColumn.ReadOnly = true;
            this.gcStationName.Visible = true;
            this.gcStationName.VisibleIndex = 11;
            this.gcStationName.Width = 160;
            // 
            // gcbbStation
            // 
            this.gcbbStation.AutoHeight = false;
            this.gcbbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbStation.Name = "gcbbStation";
            // 
            // gcProcessDate
            // 
            this.gcProcessDate.Caption = "处理时间";
            this.gcProcessDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcProcessDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcProcessDate.FieldName = "ComplaintDuty.ProcessTime";
            this.gcProcessDate.MinWidth = 120;
            this.gcProcessDate.Name = "gcProcessDate";
            this.gcProcessDate.OptionsColumn.AllowEdit = false;
            this.gcProcessDate.OptionsColumn.ReadOnly = true;
            this.gcProcessDate.Visible = true;
            this.gcProcessDate.VisibleIndex = 14;
            this.gcProcessDate.Width = 135;
            // 
            // colDutyType
            // 
            this.colDutyType.Caption = "责任类型";
            this.colDutyType.ColumnEdit = this.gcbbDutyType;
            this.colDutyType.FieldName = "ComplaintDuty.DutyType";
            this.colDutyType.Name = "colDutyType";
            this.colDutyType.OptionsColumn.AllowEdit = false;
            this.colDutyType.OptionsColumn.ReadOnly = true;
            this.colDutyType.Visible = true;
            this.colDutyType.VisibleIndex = 15;
            this.colDutyType.Width = 80;
            // 
            // gcbbDutyType
            // 
            this.gcbbDutyType.AutoHeight = false;
            this.gcbbDutyType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbDutyType.Name = "gcbbDutyType";
            // 
            // gcDutyMoney
            // 
            this.gcDutyMoney.Caption = "责任金额";
            this.gcDutyMoney.FieldName = "ComplaintDuty.DutyMoney";
            this.gcDutyMoney.Name = "gcDutyMoney";
            this.gcDutyMoney.OptionsColumn.AllowEdit = false;
            this.gcDutyMoney.OptionsColumn.ReadOnly = true;
            this.gcDutyMoney.Visible = true;
            this.gcDutyMoney.VisibleIndex = 16;
            this.gcDutyMoney.Width = 80;
            // 
            // gcProcessUserName
            // 
            this.gcProcessUserName.Caption = "处理人";
            this.gcProcessUserName.FieldName = "ComplaintDuty.ProcessUserName";
            this.gcProcessUserName.Name = "gcProcessUserName";
            this.gcProcessUserName.OptionsColumn.AllowEdit = false;
            this.gcProcessUserName.OptionsColumn.ReadOnly = true;
            this.gcProcessUserName.Visible = true;
            this.gcProcessUserName.VisibleIndex = 18;
            this.gcProcessUserName.Width = 70;
            // 
            // colStationDutyStatus
            // 
            this.colStationDutyStatus.Caption = "责任状态";
            this.colStationDutyStatus.ColumnEdit = this.gcbbState;
            this.colStationDutyStatus.FieldName = "ComplaintDuty.StateId";
            this.colStationDutyStatus.Name = "colStationDutyStatus";
            this.colStationDutyStatus.OptionsColumn.AllowEdit = false;
            this.colStationDutyStatus.OptionsColumn.ReadOnly = true;
            this.colStationDutyStatus.Visible = true;
            this.colStationDutyStatus.VisibleIndex = 2;
            this.colStationDutyStatus.Width = 100;
            // 
            // gcbbState
            // 
            this.gcbbState.AutoHeight = false;
            this.gcbbState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbState.Name = "gcbbState";
            // 
            // gcAppealCount
            // 
            this.gcAppealCount.Caption = "申诉次数";
            this.gcAppealCount.FieldName = "ComplaintDuty.AppealCount";
            this.gcAppealCount.Name = "gcAppealCount";
            this.gcAppealCount.OptionsColumn.AllowEdit = false;
            this.gcAppealCount.OptionsColumn.ReadOnly = true;
            this.gcAppealCount.Visible = true;
            this.gcAppealCount.VisibleIndex = 3;
            this.gcAppealCount.Width = 60;
            // 
            // gcProcessStationCode
            // 
            this.gcProcessStationCode.Caption = "处理网点";
            this.gcProcessStationCode.ColumnEdit = this.gcbbStation;
            this.gcProcessStationCode.FieldName = "ComplaintDuty.ProcessStationCode";
            this.gcProcessStationCode.Name = "gcProcessStationCode";
            this.gcProcessStationCode.Visible = true;
            this.gcProcessStationCode.VisibleIndex = 19;
            this.gcProcessStationCode.Width = 100;
            // 
            // gcRegisterUserName
            // 
            this.gcRegisterUserName.Caption = "登记人";
            this.gcRegisterUserName.FieldName = "ComplaintProblem.RegisterUserName";
            this.gcRegisterUserName.Name = "gcRegisterUserName";
            this.gcRegisterUserName.Visible = true;
            this.gcRegisterUserName.VisibleIndex = 20;
            this.gcRegisterUserName.Width = 60;
            // 
            // gcRegisterStationCode
            // 
            this.gcRegisterStationCode.Caption = "登记网点";
            this.gcRegisterStationCode.ColumnEdit = this.gcbbStation;
            this.gcRegisterStationCode.FieldName = "ComplaintProblem.RegisterStationCode";
            this.gcRegisterStationCode.Name = "gcRegisterStationCode";
            this.gcRegisterStationCode.Visible = true;
            this.gcRegisterStationCode.VisibleIndex = 21;
            this.gcRegisterStationCode.Width = 100;
            // 
            // gcComplaintTime
            // 
            this.gcComplaintTime.Caption = "完结时间";
            this.gcComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcComplaintTime.FieldName = "ComplaintDuty.CompleteTime";
            this.gcComplaintTime.MinWidth = 120;
            this.gcComplaintTime.Name = "gcComplaintTime";
            this.gcComplaintTime.OptionsColumn.AllowEdit = false;
            this.gcComplaintTime.OptionsColumn.ReadOnly = true;
            this.gcComplaintTime.Visible = true;
            this.gcComplaintTime.VisibleIndex = 22;
            this.gcComplaintTime.Width = 135;
            // 
            // gcProvCode
            // 
            this.gcProvCode.Caption = "省份名称";
            this.gcProvCode.ColumnEdit = this.gcbbProvCode;
            this.gcProvCode.FieldName = "ComplaintDuty.ProvCode";
            this.gcProvCode.Name = "gcProvCode";
            this.gcProvCode.Visible = true;
            this.gcProvCode.VisibleIndex = 12;
            // 
            // gcbbProvCode
            // 
            this.gcbbProvCode.AutoHeight = false;
            this.gcbbProvCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbProvCode.Name = "gcbbProvCode";
            // 
            // gcManagementArea
            // 
            this.gcManagementArea.Caption = "管理区名称";
            this.gcManagementArea.ColumnEdit = this.gcbbStation;
            this.gcManagementArea.FieldName = "ComplaintDuty.ManagementArea";
            this.gcManagementArea.Name = "gcManagementArea";
            this.gcManagementArea.Visible = true;
            this.gcManagementArea.VisibleIndex = 13;
            // 
            // gcOfficeName
            // 
            this.gcOfficeName.Caption = "受理局";
            this.gcOfficeName.FieldName = "ComplaintProblem.OfficeName";
            this.gcOfficeName.Name = "gcOfficeName";
            this.gcOfficeName.Visible = true;
            this.gcOfficeName.VisibleIndex = 23;
            // 
            // gcComplaintSource
            // 
            this.gcComplaintSource.Caption = "投诉来源";
            this.gcComplaintSource.FieldName = "ComplaintProblem.ComplaintSourceName";
            this.gcComplaintSource.Name = "gcComplaintSource";
            this.gcComplaintSource.Visible = true;
            this.gcComplaintSource.VisibleIndex = 24;
            // 
            // gcOriginalDutyMoney
            // 
            this.gcOriginalDutyMoney.Caption = "修改前金额";
            this.gcOriginalDutyMoney.FieldName = "ComplaintDuty.OriginalDutyMoney";
            this.gcOriginalDutyMoney.Name = "gcOriginalDutyMoney";
            this.gcOriginalDutyMoney.Visible = true;
            this.gcOriginalDutyMoney.VisibleIndex = 17;
            // 
            // colRegisterCode
            // 
            this.colRegisterCode.Caption = "登记编号";
            this.colRegisterCode.FieldName = "ComplaintProblem.RegisterCode";
            this.colRegisterCode.Name = "colRegisterCode";
            this.colRegisterCode.Visible = true;
            this.colRegisterCode.VisibleIndex = 25;
            // 
            // colDecisionResult
            // 
            this.colDecisionResult.Caption = "判定结果";
            this.colDecisionResult.ColumnEdit = this.rpideDecisionResult;
            this.colDecisionResult.FieldName = "ComplaintProblem.DecisionResult";
            this.colDecisionResult.Name = "colDecisionResult";
            this.colDecisionResult.Visible = true;
            this.colDecisionResult.VisibleIndex = 26;
            // 
            // rpideDecisionResult
            // 
            this.rpideDecisionResult.AutoHeight = false;
            this.rpideDecisionResult.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpideDecisionResult.Name = "rpideDecisionResult";
            // 
            // colPostCompleteTime
            // 
            this.colPostCompleteTime.Caption = "邮政结案时间";
            this.colPostCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colPostCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPostCompleteTime.FieldName = "ComplaintProblem.CompleteTime";
            this.colPostCompleteTime.Name = "colPostCompleteTime";
            this.colPostCompleteTime.Visible = true;
            this.colPostCompleteTime.VisibleIndex = 27;
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "所属账单号";
            this.colBillNo.FieldName = "ComplaintDuty.BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 28;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnBatchUpdate);
            this.groupControl1.Controls.Add(this.lblProgress);
            this.groupControl1.Controls.Add(this.chkAllOrgDuty);
            this.groupControl1.Controls.Add(this.dtCompleteTimeEnd);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.dtCompleteTimeStart);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.txtRegisterCode);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.btnUpdate);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.txtDutyMaxMoney);
            this.groupControl1.Controls.Add(this.txtDutyMinMoney);
            this.groupControl1.Controls.Add(this.ckIsAll);
            this.groupControl1.Controls.Add(this.labelControl43);
            this.groupControl1.Controls.Add(this.autoOfficeCode);
            this.groupControl1.Controls.Add(this.lblOfficeCode);
            this.groupControl1.Controls.Add(this.cmbComplaintSource);
            this.groupControl1.Controls.Add(this.cbbRegisterCode);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.cbbProcessUserCode);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.btnRegisterSelectStation);
            this.groupControl1.Controls.Add(this.txtRegisterStationList);
            this.groupControl1.Controls.Add(this.btnSelectDutyStation);
            this.groupControl1.Controls.Add(this.txtDutyStationList);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.cmbAppealCount);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.cmbComplaintScalar);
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
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl23);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtJobNo);
            this.groupControl1.Controls.Add(this.lblJobNo);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1201, 219);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // btnBatchUpdate
            // 
            this.btnBatchUpdate.Location = new System.Drawing.Point(247, 190);
            this.btnBatchUpdate.Name = "btnBatchUpdate";
            this.btnBatchUpdate.Size = new System.Drawing.Size(85, 23);
            this.btnBatchUpdate.TabIndex = 403;
            this.btnBatchUpdate.Text = "批量调整金额";
            this.btnBatchUpdate.Click += new System.EventHandler(this.btnBatchUpdate_Click);
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(651, 197);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(55, 14);
            this.lblProgress.TabIndex = 402;
            this.lblProgress.Text = "导出进度";
            // 
            // chkAllOrgDuty
            // 
            this.chkAllOrgDuty.Location = new System.Drawing.Point(524, 192);
            this.chkAllOrgDuty.Name = "chkAllOrgDuty";
            this.chkAllOrgDuty.Properties.Caption = "全网升级投诉考核";
            this.chkAllOrgDuty.Size = new System.Drawing.Size(121, 19);
            this.chkAllOrgDuty.TabIndex = 401;
            this.chkAllOrgDuty.Visible = false;
            // 
            // dtCompleteTimeEnd
            // 
            this.dtCompleteTimeEnd.EditValue = null;
            this.dtCompleteTimeEnd.Location = new System.Drawing.Point(465, 104);
            this.dtCompleteTimeEnd.Name = "dtCompleteTimeEnd";
            this.dtCompleteTimeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompleteTimeEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompleteTimeEnd.Size = new System.Drawing.Size(130, 20);
            this.dtCompleteTimeEnd.TabIndex = 400;
            this.dtCompleteTimeEnd.EditValueChanged += new System.EventHandler(this.dtCompleteTimeEnd_EditValueChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(447, 104);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(12, 14);
            this.labelControl15.TabIndex = 399;
            this.labelControl15.Text = "至";
            // 
            // dtCompleteTimeStart
            // 
            this.dtCompleteTimeStart.EditValue = null;
            this.dtCompleteTimeStart.Location = new System.Drawing.Point(267, 104);
            this.dtCompleteTimeStart.Name = "dtCompleteTimeStart";
            this.dtCompleteTimeStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompleteTimeStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompleteTimeStart.Size = new System.Drawing.Size(130, 20);
            this.dtCompleteTimeStart.TabIndex = 398;
            this.dtCompleteTimeStart.EditValueChanged += new System.EventHandler(this.dtCompleteTimeStart_EditValueChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(213, 104);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 397;
            this.labelControl13.Text = "完结时间";
            // 
            // txtRegisterCode
            // 
            this.txtRegisterCode.Location = new System.Drawing.Point(62, 103);
            this.txtRegisterCode.Name = "txtRegisterCode";
            this.txtRegisterCode.Size = new System.Drawing.Size(130, 20);
            this.txtRegisterCode.TabIndex = 396;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(10, 105);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 395;
            this.labelControl12.Text = "登记编号";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(338, 191);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 394;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(794, 80);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 393;
            this.labelControl10.Text = "金额区间";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(909, 80);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(4, 14);
            this.labelControl11.TabIndex = 392;
            this.labelControl11.Text = "-";
            // 
            // txtDutyMaxMoney
            // 
            this.txtDutyMaxMoney.Location = new System.Drawing.Point(921, 77);
            this.txtDutyMaxMoney.Name = "txtDutyMaxMoney";
            this.txtDutyMaxMoney.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtDutyMaxMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDutyMaxMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDutyMaxMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDutyMaxMoney.Size = new System.Drawing.Size(55, 20);
            this.txtDutyMaxMoney.TabIndex = 391;
            // 
            // txtDutyMinMoney
            // 
            this.txtDutyMinMoney.Location = new System.Drawing.Point(847, 77);
            this.txtDutyMinMoney.Name = "txtDutyMinMoney";
            this.txtDutyMinMoney.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtDutyMinMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDutyMinMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDutyMinMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDutyMinMoney.Size = new System.Drawing.Size(55, 20);
            this.txtDutyMinMoney.TabIndex = 390;
            // 
            // ckIsAll
            // 
            this.ckIsAll.Location = new System.Drawing.Point(419, 192);
            this.ckIsAll.Name = "ckIsAll";
            this.ckIsAll.Properties.Caption = "导出全网投诉";
            this.ckIsAll.Size = new System.Drawing.Size(99, 19);
            this.ckIsAll.TabIndex = 280;
            this.ckIsAll.Visible = false;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(601, 80);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(48, 14);
            this.labelControl43.TabIndex = 278;
            this.labelControl43.Text = "受理来源";
            // 
            // autoOfficeCode
            // 
            this.autoOfficeCode.ItemCount = 0;
            this.autoOfficeCode.Location = new System.Drawing.Point(463, 77);
            this.autoOfficeCode.Name = "autoOfficeCode";
            this.autoOfficeCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoOfficeCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoOfficeCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoOfficeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.autoOfficeCode.SelectAll = false;
            this.autoOfficeCode.SelectItem = null;
            this.autoOfficeCode.SelectValue = null;
            this.autoOfficeCode.Size = new System.Drawing.Size(130, 20);
            this.autoOfficeCode.TabIndex = 277;
            this.autoOfficeCode.TriggersEnabled = true;
            // 
            // lblOfficeCode
            // 
            this.lblOfficeCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblOfficeCode.Location = new System.Drawing.Point(423, 80);
            this.lblOfficeCode.Name = "lblOfficeCode";
            this.lblOfficeCode.Size = new System.Drawing.Size(36, 14);
            this.lblOfficeCode.TabIndex = 279;
            this.lblOfficeCode.Text = "受理局";
            // 
            // cmbComplaintSource
            // 
            this.cmbComplaintSource.EditValue = "电话";
            this.cmbComplaintSource.Location = new System.Drawing.Point(654, 77);
            this.cmbComplaintSource.Name = "cmbComplaintSource";
            this.cmbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComplaintSource.Properties.NullText = "";
            this.cmbComplaintSource.Properties.PopupSizeable = false;
            this.cmbComplaintSource.Size = new System.Drawing.Size(130, 20);
            this.cmbComplaintSource.TabIndex = 276;
            // 
            // cbbRegisterCode
            // 
            this.cbbRegisterCode.Location = new System.Drawing.Point(267, 77);
            this.cbbRegisterCode.Name = "cbbRegisterCode";
            this.cbbRegisterCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRegisterCode.Size = new System.Drawing.Size(130, 20);
            this.cbbRegisterCode.TabIndex = 264;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(227, 77);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 265;
            this.labelControl9.Text = "登记人";
            // 
            // cbbProcessUserCode
            // 
            this.cbbProcessUserCode.Location = new System.Drawing.Point(63, 77);
            this.cbbProcessUserCode.Name = "cbbProcessUserCode";
            this.cbbProcessUserCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProcessUserCode.Size = new System.Drawing.Size(130, 20);
            this.cbbProcessUserCode.TabIndex = 262;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(23, 77);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 263;
            this.labelControl3.Text = "处理人";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(166, 190);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 253;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(9, 131);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 261;
            this.labelControl8.Text = "登记网点";
            // 
            // btnRegisterSelectStation
            // 
            this.btnRegisterSelectStation.Image = ((System.Drawing.Image)(resources.GetObject("btnRegisterSelectStation.Image")));
            this.btnRegisterSelectStation.Location = new System.Drawing.Point(373, 131);
            this.btnRegisterSelectStation.Name = "btnRegisterSelectStation";
            this.btnRegisterSelectStation.Size = new System.Drawing.Size(23, 23);
            this.btnRegisterSelectStation.TabIndex = 260;
            this.btnRegisterSelectStation.Text = "查";
            this.btnRegisterSelectStation.Click += new System.EventHandler(this.btnRegisterSelectStation_Click);
            // 
            // txtRegisterStationList
            // 
            this.txtRegisterStationList.Location = new System.Drawing.Point(62, 131);
            this.txtRegisterStationList.Name = "txtRegisterStationList";
            this.txtRegisterStationList.Properties.ReadOnly = true;
            this.txtRegisterStationList.Size = new System.Drawing.Size(306, 46);
            this.txtRegisterStationList.TabIndex = 259;
            // 
            // btnSelectDutyStation
            // 
            this.btnSelectDutyStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectDutyStation.Image")));
            this.btnSelectDutyStation.Location = new System.Drawing.Point(760, 137);
            this.btnSelectDutyStation.Name = "btnSelectDutyStation";
            this.btnSelectDutyStation.Size = new System.Drawing.Size(23, 23);
            this.btnSelectDutyStation.TabIndex = 258;
            this.btnSelectDutyStation.Text = "查";
            this.btnSelectDutyStation.Click += new System.EventHandler(this.btnSelectDutyStation_Click);
            // 
            // txtDutyStationList
            // 
            this.txtDutyStationList.Location = new System.Drawing.Point(462, 131);
            this.txtDutyStationList.Name = "txtDutyStationList";
            this.txtDutyStationList.Properties.ReadOnly = true;
            this.txtDutyStationList.Size = new System.Drawing.Size(296, 50);
            this.txtDutyStationList.TabIndex = 257;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(411, 131);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 256;
            this.labelControl6.Text = "责任网点";
            // 
            // cmbAppealCount
            // 
            this.cmbAppealCount.EnterMoveNextControl = true;
            this.cmbAppealCount.Location = new System.Drawing.Point(267, 24);
            this.cmbAppealCount.Name = "cmbAppealCount";
            this.cmbAppealCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAppealCount.Properties.NullText = "";
            this.cmbAppealCount.Size = new System.Drawing.Size(130, 20);
            this.cmbAppealCount.TabIndex = 244;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(213, 27);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 245;
            this.labelControl4.Text = "申诉次数";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(9, 54);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 226;
            this.labelControl17.Text = "投诉时间";
            // 
            // cmbComplaintScalar
            // 
            this.cmbComplaintScalar.EnterMoveNextControl = true;
            this.cmbComplaintScalar.Location = new System.Drawing.Point(846, 51);
            this.cmbComplaintScalar.Name = "cmbComplaintScalar";
            this.cmbComplaintScalar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComplaintScalar.Properties.NullText = "";
            this.cmbComplaintScalar.Size = new System.Drawing.Size(130, 20);
            this.cmbComplaintScalar.TabIndex = 223;
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.EnterMoveNextControl = true;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(63, 51);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Size = new System.Drawing.Size(130, 20);
            this.dtComplaintStartDate.TabIndex = 221;
            // 
            // cmbLiabilityState
            // 
            this.cmbLiabilityState.EnterMoveNextControl = true;
            this.cmbLiabilityState.Location = new System.Drawing.Point(846, 24);
            this.cmbLiabilityState.Name = "cmbLiabilityState";
            this.cmbLiabilityState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLiabilityState.Properties.NullText = "";
            this.cmbLiabilityState.Size = new System.Drawing.Size(130, 20);
            this.cmbLiabilityState.TabIndex = 220;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(252, 54);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 227;
            this.labelControl14.Text = "至";
            // 
            // cmbSmallProblem
            // 
            this.cmbSmallProblem.EnterMoveNextControl = true;
            this.cmbSmallProblem.Location = new System.Drawing.Point(654, 24);
            this.cmbSmallProblem.Name = "cmbSmallProblem";
            this.cmbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSmallProblem.Properties.NullText = "";
            this.cmbSmallProblem.Size = new System.Drawing.Size(130, 20);
            this.cmbSmallProblem.TabIndex = 219;
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.EnterMoveNextControl = true;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(267, 51);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintEndDate.Size = new System.Drawing.Size(130, 20);
            this.dtComplaintEndDate.TabIndex = 222;
            // 
            // cmbBigProblem
            // 
            this.cmbBigProblem.EnterMoveNextControl = true;
            this.cmbBigProblem.Location = new System.Drawing.Point(463, 24);
            this.cmbBigProblem.Name = "cmbBigProblem";
            this.cmbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBigProblem.Properties.NullText = "";
            this.cmbBigProblem.Size = new System.Drawing.Size(130, 20);
            this.cmbBigProblem.TabIndex = 218;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(411, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 228;
            this.labelControl1.Text = "处理时间";
            // 
            // dtCompliantProcessStartDate
            // 
            this.dtCompliantProcessStartDate.EditValue = null;
            this.dtCompliantProcessStartDate.EnterMoveNextControl = true;
            this.dtCompliantProcessStartDate.Location = new System.Drawing.Point(463, 51);
            this.dtCompliantProcessStartDate.Name = "dtCompliantProcessStartDate";
            this.dtCompliantProcessStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantProcessStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantProcessStartDate.Size = new System.Drawing.Size(130, 20);
            this.dtCompliantProcessStartDate.TabIndex = 224;
            // 
            // dtCompliantProcessEndDate
            // 
            this.dtCompliantProcessEndDate.EditValue = null;
            this.dtCompliantProcessEndDate.EnterMoveNextControl = true;
            this.dtCompliantProcessEndDate.Location = new System.Drawing.Point(654, 51);
            this.dtCompliantProcessEndDate.Name = "dtCompliantProcessEndDate";
            this.dtCompliantProcessEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantProcessEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantProcessEndDate.Size = new System.Drawing.Size(130, 20);
            this.dtCompliantProcessEndDate.TabIndex = 225;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(601, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 229;
            this.labelControl2.Text = "问题小类";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(794, 27);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 234;
            this.labelControl24.Text = "责任状态";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(794, 54);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 230;
            this.labelControl7.Text = "投诉标量";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(411, 27);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(48, 14);
            this.labelControl23.TabIndex = 233;
            this.labelControl23.Text = "问题大类";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(637, 54);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 231;
            this.labelControl5.Text = "至";
            // 
            // txtJobNo
            // 
            this.txtJobNo.EditValue = "";
            this.txtJobNo.EnterMoveNextControl = true;
            this.txtJobNo.Location = new System.Drawing.Point(63, 24);
            this.txtJobNo.Name = "txtJobNo";
            this.txtJobNo.Size = new System.Drawing.Size(130, 20);
            this.txtJobNo.TabIndex = 216;
            // 
            // lblJobNo
            // 
            this.lblJobNo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblJobNo.Location = new System.Drawing.Point(23, 27);
            this.lblJobNo.Name = "lblJobNo";
            this.lblJobNo.Size = new System.Drawing.Size(36, 14);
            this.lblJobNo.TabIndex = 232;
            this.lblJobNo.Text = "运单号";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(85, 190);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 12;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(4, 190);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 620);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1201, 42);
            this.pagerControl1.TabIndex = 3;
            this.pagerControl1.TotalRecords = 0;
            // 
            // FrmUpgradeDutyQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1201, 662);
            this.Controls.Add(this.gridControl5);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmUpgradeDutyQuery";
            this.Text = "升级投诉责任查询";
            this.Load += new System.EventHandler(this.LoadForm);
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemDutyInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbtnOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintScalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbBigProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbSmallProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbDutyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbProvCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpideDecisionResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllOrgDuty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteTimeEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteTimeEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteTimeStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompleteTimeStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyMaxMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyMinMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckIsAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoOfficeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegisterCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterStationList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyStationList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAppealCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintScalar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiabilityState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource complaintProblemDutyInfoBindingSource;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gcJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn gcBusinessBigProblenID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbBigProblem;
        private DevExpress.XtraGrid.Columns.GridColumn gcBusinessSmallProblemID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbSmallProblem;
        private DevExpress.XtraGrid.Columns.GridColumn gComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbStation;
        private DevExpress.XtraGrid.Columns.GridColumn gcProcessDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDutyType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbDutyType;
        private DevExpress.XtraGrid.Columns.GridColumn gcDutyMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcProcessUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colStationDutyStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbState;
        private DevExpress.XtraGrid.Columns.GridColumn gcAppealCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcComplaintTime;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LookUpEdit cmbComplaintScalar;
        private DevExpress.XtraEditors.DateEdit dtComplaintStartDate;
        private DevExpress.XtraEditors.LookUpEdit cmbLiabilityState;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LookUpEdit cmbSmallProblem;
        private DevExpress.XtraEditors.DateEdit dtComplaintEndDate;
        private DevExpress.XtraEditors.LookUpEdit cmbBigProblem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtCompliantProcessStartDate;
        private DevExpress.XtraEditors.DateEdit dtCompliantProcessEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtJobNo;
        private DevExpress.XtraEditors.LabelControl lblJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gbtnOperation;
        private DevExpress.XtraEditors.LookUpEdit cmbAppealCount;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintScalar;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintScalar;
        private DevExpress.XtraGrid.Columns.GridColumn gcProcessStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegisterUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegisterStationCode;
        private DevExpress.XtraEditors.SimpleButton btnSelectDutyStation;
        private DevExpress.XtraEditors.MemoEdit txtDutyStationList;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnRegisterSelectStation;
        private DevExpress.XtraEditors.MemoEdit txtRegisterStationList;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        protected DevExpress.XtraEditors.LookUpEdit cbbProcessUserCode;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbProvCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcProvCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcManagementArea;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        protected DevExpress.XtraEditors.LookUpEdit cbbRegisterCode;
        protected DevExpress.XtraEditors.LabelControl labelControl9;
        protected DevExpress.XtraEditors.LabelControl labelControl43;
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoOfficeCode;
        protected DevExpress.XtraEditors.LabelControl lblOfficeCode;
        protected DevExpress.XtraEditors.LookUpEdit cmbComplaintSource;
        private DevExpress.XtraEditors.CheckEdit ckIsAll;
        private DevExpress.XtraGrid.Columns.GridColumn gcOfficeName;
        private DevExpress.XtraGrid.Columns.GridColumn gcComplaintSource;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtDutyMaxMoney;
        private DevExpress.XtraEditors.TextEdit txtDutyMinMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcOriginalDutyMoney;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.TextEdit txtRegisterCode;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisterCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDecisionResult;
        private DevExpress.XtraGrid.Columns.GridColumn colPostCompleteTime;
        private DevExpress.XtraEditors.DateEdit dtCompleteTimeEnd;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.DateEdit dtCompleteTimeStart;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpideDecisionResult;
        private DevExpress.XtraEditors.CheckEdit chkAllOrgDuty;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private System.Windows.Forms.Label lblProgress;
        private DevExpress.XtraEditors.SimpleButton btnBatchUpdate;
    }
}
