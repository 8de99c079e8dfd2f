namespace C5.CRM.Client.Penalty.UserControls
{
    partial class UcStationDutyQuery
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.complaintProblemDutyInfoBindingSource = new System.Windows.Forms.BindingSource();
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
            this.colLhReceiveSendDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcProcessDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDutyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbDutyType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcDutyMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProcessUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProcessStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRegisterUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRegisterStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStationDutyStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcAppealCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAppealType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbAppealType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcOriginalDutyMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbComplaintPenaltyType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPenaltyType = new DevExpress.XtraEditors.LabelControl();
            this.cmbPenaltyType = new DevExpress.XtraEditors.LookUpEdit();
            this.labPenaltyType = new DevExpress.XtraEditors.LabelControl();
            this.txtBillNo = new DevExpress.XtraEditors.TextEdit();
            this.lblBillNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtRegisterStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtRegisterEndDate = new DevExpress.XtraEditors.DateEdit();
            this.cmbAppealType = new DevExpress.XtraEditors.LookUpEdit();
            this.labAppealType = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.chkContaintDDownStation = new DevExpress.XtraEditors.CheckEdit();
            this.cmbComplaintScalar = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.actxtProcessStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.dtCompliantProcessStartDate = new DevExpress.XtraEditors.DateEdit();
            this.cmbComplaintName = new DevExpress.XtraEditors.LookUpEdit();
            this.dtCompliantProcessEndDate = new DevExpress.XtraEditors.DateEdit();
            this.cmbAppealCount = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbLiabilityState = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.txtJobNo = new DevExpress.XtraEditors.TextEdit();
            this.lblComplaintName = new DevExpress.XtraEditors.LabelControl();
            this.lblJobNo = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemDutyInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbtnOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintScalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbBigProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbSmallProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbDutyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAppealType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintPenaltyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPenaltyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAppealType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContaintDDownStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintScalar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.actxtProcessStationCode).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAppealCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiabilityState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl5
            // 
            this.gridControl5.DataMember = null;
            this.gridControl5.DataSource = this.complaintProblemDutyInfoBindingSource;
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 130);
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
            this.gccbAppealType});
            this.gridControl5.Size = new System.Drawing.Size(1024, 521);
            this.gridControl5.TabIndex = 2;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // complaintProblemDutyInfoBindingSource
            // 
            this.complaintProblemDutyInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemDutyInfo);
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
            this.colLhReceiveSendDay,
            this.gcStationName,
            this.gcProcessDate,
            this.colDutyType,
            this.gcDutyMoney,
            this.gcProcessUserName,
            this.gcProcessStationCode,
            this.gcRegisterUserName,
            this.gcRegisterStationCode,
            this.colStationDutyStatus,
            this.gcAppealCount,
            this.gcComplaintTime,
            this.gcAppealType,
            this.gcOriginalDutyMoney,
            this.colBillNo});
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcDutyMoney, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView5.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView5_RowCellStyle);
            // 
            // gcOperation
            // 
            this.gcOperation.Caption = "操作";
            this.gcOperation.ColumnEdit = this.gbtnOperation;
            this.gcOperation.FieldName = "ComplaintDuty.StateId";
            this.gcOperation.Name = "gcOperation";
            this.gcOperation.Visible = true;
            this.gcOperation.VisibleIndex = 0;
            this.gcOperation.Width = 78;
            // 
            // gbtnOperation
            // 
            this.gbtnOperation.AutoHeight = false;
            this.gbtnOperation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "处理", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.gbtnOperation.Name = "gbtnOperation";
            this.gbtnOperation.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            this.colComplaintType.VisibleIndex = 6;
            this.colComplaintType.Width = 65;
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
            this.colComplaintScalar.VisibleIndex = 7;
            this.colComplaintScalar.Width = 80;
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
            this.gcBusinessBigProblenID.VisibleIndex = 8;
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
            this.gcBusinessSmallProblemID.VisibleIndex = 9;
            this.gcBusinessSmallProblemID.Width = 100;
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
            this.gComplaintTime.VisibleIndex = 10;
            this.gComplaintTime.Width = 130;
            // 
            // colLhReceiveSendDay
            // 
            this.colLhReceiveSendDay.Caption = "加时";
            this.colLhReceiveSendDay.FieldName = "ComplaintDuty.LhReceiveSendDay";
            this.colLhReceiveSendDay.Name = "colLhReceiveSendDay";
            this.colLhReceiveSendDay.Visible = true;
            this.colLhReceiveSendDay.VisibleIndex = 11;
            // 
            // gcStationName
            // 
            this.gcStationName.Caption = "责任网点";
            this.gcStationName.ColumnEdit = this.gcbbStation;
            this.gcStationName.FieldName = "ComplaintDuty.StationCode";
            this.gcStationName.Name = "gcStationName";
            this.gcStationName.OptionsColumn.AllowEdit = false;
            this.gcStationName.OptionsColumn.ReadOnly = true;
            this.gcStationName.Visible = true;
            this.gcStationName.VisibleIndex = 12;
            this.gcStationName.Width = 120;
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
            this.gcProcessDate.VisibleIndex = 13;
            this.gcProcessDate.Width = 130;
            // 
            // colDutyType
            // 
            this.colDutyType.Caption = "考核类型";
            this.colDutyType.ColumnEdit = this.gcbbDutyType;
            this.colDutyType.FieldName = "ComplaintDuty.DutyType";
            this.colDutyType.Name = "colDutyType";
            this.colDutyType.OptionsColumn.AllowEdit = false;
            this.colDutyType.OptionsColumn.ReadOnly = true;
            this.colDutyType.Visible = true;
            this.colDutyType.VisibleIndex = 5;
            this.colDutyType.Width = 65;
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
            this.gcDutyMoney.VisibleIndex = 14;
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
            this.gcProcessUserName.VisibleIndex = 16;
            this.gcProcessUserName.Width = 60;
            // 
            // gcProcessStationCode
            // 
            this.gcProcessStationCode.Caption = "处理网点";
            this.gcProcessStationCode.ColumnEdit = this.gcbbStation;
            this.gcProcessStationCode.FieldName = "ComplaintDuty.ProcessStationCode";
            this.gcProcessStationCode.Name = "gcProcessStationCode";
            this.gcProcessStationCode.Visible = true;
            this.gcProcessStationCode.VisibleIndex = 17;
            this.gcProcessStationCode.Width = 120;
            // 
            // gcRegisterUserName
            // 
            this.gcRegisterUserName.Caption = "登记人";
            this.gcRegisterUserName.FieldName = "ComplaintProblem.RegisterUserName";
            this.gcRegisterUserName.Name = "gcRegisterUserName";
            this.gcRegisterUserName.Visible = true;
            this.gcRegisterUserName.VisibleIndex = 18;
            this.gcRegisterUserName.Width = 60;
            // 
            // gcRegisterStationCode
            // 
            this.gcRegisterStationCode.Caption = "登记网点";
            this.gcRegisterStationCode.ColumnEdit = this.gcbbStation;
            this.gcRegisterStationCode.FieldName = "ComplaintProblem.RegisterStationCode";
            this.gcRegisterStationCode.Name = "gcRegisterStationCode";
            this.gcRegisterStationCode.Visible = true;
            this.gcRegisterStationCode.VisibleIndex = 19;
            this.gcRegisterStationCode.Width = 120;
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
            this.colStationDutyStatus.VisibleIndex = 1;
            this.colStationDutyStatus.Width = 70;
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
            this.gcAppealCount.VisibleIndex = 2;
            this.gcAppealCount.Width = 70;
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
            this.gcComplaintTime.VisibleIndex = 20;
            this.gcComplaintTime.Width = 130;
            // 
            // gcAppealType
            // 
            this.gcAppealType.Caption = "申诉类型";
            this.gcAppealType.ColumnEdit = this.gccbAppealType;
            this.gcAppealType.FieldName = "ComplaintDuty.AppealType";
            this.gcAppealType.Name = "gcAppealType";
            this.gcAppealType.Visible = true;
            this.gcAppealType.VisibleIndex = 3;
            this.gcAppealType.Width = 150;
            // 
            // gccbAppealType
            // 
            this.gccbAppealType.AutoHeight = false;
            this.gccbAppealType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbAppealType.Name = "gccbAppealType";
            // 
            // gcOriginalDutyMoney
            // 
            this.gcOriginalDutyMoney.Caption = "修改前金额";
            this.gcOriginalDutyMoney.FieldName = "ComplaintDuty.OriginalDutyMoney";
            this.gcOriginalDutyMoney.Name = "gcOriginalDutyMoney";
            this.gcOriginalDutyMoney.Visible = true;
            this.gcOriginalDutyMoney.VisibleIndex = 15;
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "账单号";
            this.colBillNo.FieldName = "ComplaintDuty.BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 21;
            this.colBillNo.Width = 170;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cmbComplaintPenaltyType);
            this.groupControl1.Controls.Add(this.lblPenaltyType);
            this.groupControl1.Controls.Add(this.cmbPenaltyType);
            this.groupControl1.Controls.Add(this.labPenaltyType);
            this.groupControl1.Controls.Add(this.txtBillNo);
            this.groupControl1.Controls.Add(this.lblBillNo);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtRegisterStartDate);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.dtRegisterEndDate);
            this.groupControl1.Controls.Add(this.cmbAppealType);
            this.groupControl1.Controls.Add(this.labAppealType);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.chkContaintDDownStation);
            this.groupControl1.Controls.Add(this.cmbComplaintScalar);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.actxtProcessStationCode);
            this.groupControl1.Controls.Add(this.dtCompliantProcessStartDate);
            this.groupControl1.Controls.Add(this.cmbComplaintName);
            this.groupControl1.Controls.Add(this.dtCompliantProcessEndDate);
            this.groupControl1.Controls.Add(this.cmbAppealCount);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.cmbLiabilityState);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.cmbSmallProblem);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.cmbBigProblem);
            this.groupControl1.Controls.Add(this.txtJobNo);
            this.groupControl1.Controls.Add(this.lblComplaintName);
            this.groupControl1.Controls.Add(this.lblJobNo);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.labelControl23);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1024, 130);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // cmbComplaintPenaltyType
            // 
            this.cmbComplaintPenaltyType.Location = new System.Drawing.Point(659, 98);
            this.cmbComplaintPenaltyType.Name = "cmbComplaintPenaltyType";
            this.cmbComplaintPenaltyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComplaintPenaltyType.Properties.ImmediatePopup = true;
            this.cmbComplaintPenaltyType.Properties.NullText = "";
            this.cmbComplaintPenaltyType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbComplaintPenaltyType.Size = new System.Drawing.Size(130, 20);
            this.cmbComplaintPenaltyType.TabIndex = 459;
            // 
            // lblPenaltyType
            // 
            this.lblPenaltyType.Location = new System.Drawing.Point(602, 101);
            this.lblPenaltyType.Name = "lblPenaltyType";
            this.lblPenaltyType.Size = new System.Drawing.Size(48, 14);
            this.lblPenaltyType.TabIndex = 460;
            this.lblPenaltyType.Text = "考核类别";
            // 
            // cmbPenaltyType
            // 
            this.cmbPenaltyType.EnterMoveNextControl = true;
            this.cmbPenaltyType.Location = new System.Drawing.Point(857, 98);
            this.cmbPenaltyType.Name = "cmbPenaltyType";
            this.cmbPenaltyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPenaltyType.Properties.NullText = "";
            this.cmbPenaltyType.Size = new System.Drawing.Size(130, 20);
            this.cmbPenaltyType.TabIndex = 408;
            this.cmbPenaltyType.EditValueChanged += new System.EventHandler(this.cmbPenaltyType_EditValueChanged);
            // 
            // labPenaltyType
            // 
            this.labPenaltyType.Location = new System.Drawing.Point(800, 101);
            this.labPenaltyType.Name = "labPenaltyType";
            this.labPenaltyType.Size = new System.Drawing.Size(48, 14);
            this.labPenaltyType.TabIndex = 409;
            this.labPenaltyType.Text = "考核类型";
            // 
            // txtBillNo
            // 
            this.txtBillNo.EditValue = "";
            this.txtBillNo.EnterMoveNextControl = true;
            this.txtBillNo.Location = new System.Drawing.Point(857, 73);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(130, 20);
            this.txtBillNo.TabIndex = 406;
            // 
            // lblBillNo
            // 
            this.lblBillNo.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.lblBillNo.Location = new System.Drawing.Point(812, 76);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(36, 14);
            this.lblBillNo.TabIndex = 407;
            this.lblBillNo.Text = "账单号";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 51);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 262;
            this.labelControl3.Text = "登记时间";
            // 
            // dtRegisterStartDate
            // 
            this.dtRegisterStartDate.EditValue = null;
            this.dtRegisterStartDate.EnterMoveNextControl = true;
            this.dtRegisterStartDate.Location = new System.Drawing.Point(67, 48);
            this.dtRegisterStartDate.Name = "dtRegisterStartDate";
            this.dtRegisterStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRegisterStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtRegisterStartDate.Size = new System.Drawing.Size(130, 20);
            this.dtRegisterStartDate.TabIndex = 260;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(244, 51);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 263;
            this.labelControl14.Text = "至";
            // 
            // dtRegisterEndDate
            // 
            this.dtRegisterEndDate.EditValue = null;
            this.dtRegisterEndDate.EnterMoveNextControl = true;
            this.dtRegisterEndDate.Location = new System.Drawing.Point(264, 48);
            this.dtRegisterEndDate.Name = "dtRegisterEndDate";
            this.dtRegisterEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRegisterEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtRegisterEndDate.Size = new System.Drawing.Size(130, 20);
            this.dtRegisterEndDate.TabIndex = 261;
            // 
            // cmbAppealType
            // 
            this.cmbAppealType.EnterMoveNextControl = true;
            this.cmbAppealType.Location = new System.Drawing.Point(659, 73);
            this.cmbAppealType.Name = "cmbAppealType";
            this.cmbAppealType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAppealType.Properties.NullText = "";
            this.cmbAppealType.Size = new System.Drawing.Size(130, 20);
            this.cmbAppealType.TabIndex = 258;
            // 
            // labAppealType
            // 
            this.labAppealType.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labAppealType.Location = new System.Drawing.Point(602, 76);
            this.labAppealType.Name = "labAppealType";
            this.labAppealType.Size = new System.Drawing.Size(48, 14);
            this.labAppealType.TabIndex = 259;
            this.labAppealType.Text = "申诉类型";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(217, 98);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(87, 27);
            this.btnExport.TabIndex = 257;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // chkContaintDDownStation
            // 
            this.chkContaintDDownStation.Location = new System.Drawing.Point(800, 49);
            this.chkContaintDDownStation.Name = "chkContaintDDownStation";
            this.chkContaintDDownStation.Properties.Caption = "是否包含下属网点";
            this.chkContaintDDownStation.Size = new System.Drawing.Size(130, 19);
            this.chkContaintDDownStation.TabIndex = 256;
            // 
            // cmbComplaintScalar
            // 
            this.cmbComplaintScalar.EnterMoveNextControl = true;
            this.cmbComplaintScalar.Location = new System.Drawing.Point(264, 72);
            this.cmbComplaintScalar.Name = "cmbComplaintScalar";
            this.cmbComplaintScalar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComplaintScalar.Properties.NullText = "";
            this.cmbComplaintScalar.Size = new System.Drawing.Size(130, 20);
            this.cmbComplaintScalar.TabIndex = 254;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(208, 75);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 255;
            this.labelControl4.Text = "投诉标量";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(110, 98);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(87, 27);
            this.btnReset.TabIndex = 11;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(800, 26);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 16;
            this.labelControl17.Text = "责任网点";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(405, 51);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "处理时间";
            // 
            // actxtProcessStationCode
            // 
            this.actxtProcessStationCode.EnterMoveNextControl = true;
            this.actxtProcessStationCode.ItemCount = 0;
            this.actxtProcessStationCode.Location = new System.Drawing.Point(857, 23);
            this.actxtProcessStationCode.Name = "actxtProcessStationCode";
            this.actxtProcessStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.actxtProcessStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.actxtProcessStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            ((DevExpress.XtraEditors.ButtonEdit)this.actxtProcessStationCode).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.actxtProcessStationCode.SelectAll = false;
            this.actxtProcessStationCode.SelectItem = null;
            this.actxtProcessStationCode.SelectValue = null;
            this.actxtProcessStationCode.Size = new System.Drawing.Size(130, 20);
            this.actxtProcessStationCode.TabIndex = 4;
            this.actxtProcessStationCode.TriggersEnabled = true;
            this.actxtProcessStationCode.ItemSelected += new System.Action<object>(this.actxtProcessStationCode_ItemSelected);
            this.actxtProcessStationCode.TextChanged += new System.EventHandler(this.actxtProcessStationCode_TextChanged);
            // 
            // dtCompliantProcessStartDate
            // 
            this.dtCompliantProcessStartDate.EditValue = null;
            this.dtCompliantProcessStartDate.EnterMoveNextControl = true;
            this.dtCompliantProcessStartDate.Location = new System.Drawing.Point(462, 48);
            this.dtCompliantProcessStartDate.Name = "dtCompliantProcessStartDate";
            this.dtCompliantProcessStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantProcessStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantProcessStartDate.Size = new System.Drawing.Size(130, 20);
            this.dtCompliantProcessStartDate.TabIndex = 8;
            // 
            // cmbComplaintName
            // 
            this.cmbComplaintName.EnterMoveNextControl = true;
            this.cmbComplaintName.Location = new System.Drawing.Point(264, 23);
            this.cmbComplaintName.Name = "cmbComplaintName";
            this.cmbComplaintName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComplaintName.Properties.NullText = "";
            this.cmbComplaintName.Size = new System.Drawing.Size(130, 20);
            this.cmbComplaintName.TabIndex = 6;
            this.cmbComplaintName.EditValueChanged += new System.EventHandler(this.cmbComplaintName_EditValueChanged);
            // 
            // dtCompliantProcessEndDate
            // 
            this.dtCompliantProcessEndDate.EditValue = null;
            this.dtCompliantProcessEndDate.EnterMoveNextControl = true;
            this.dtCompliantProcessEndDate.Location = new System.Drawing.Point(659, 48);
            this.dtCompliantProcessEndDate.Name = "dtCompliantProcessEndDate";
            this.dtCompliantProcessEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantProcessEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantProcessEndDate.Size = new System.Drawing.Size(130, 20);
            this.dtCompliantProcessEndDate.TabIndex = 9;
            // 
            // cmbAppealCount
            // 
            this.cmbAppealCount.EnterMoveNextControl = true;
            this.cmbAppealCount.Location = new System.Drawing.Point(462, 73);
            this.cmbAppealCount.Name = "cmbAppealCount";
            this.cmbAppealCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAppealCount.Properties.NullText = "";
            this.cmbAppealCount.Size = new System.Drawing.Size(130, 20);
            this.cmbAppealCount.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(603, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "问题小类";
            // 
            // cmbLiabilityState
            // 
            this.cmbLiabilityState.EnterMoveNextControl = true;
            this.cmbLiabilityState.Location = new System.Drawing.Point(67, 72);
            this.cmbLiabilityState.Name = "cmbLiabilityState";
            this.cmbLiabilityState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLiabilityState.Properties.NullText = "";
            this.cmbLiabilityState.Size = new System.Drawing.Size(130, 20);
            this.cmbLiabilityState.TabIndex = 7;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(405, 76);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 17;
            this.labelControl7.Text = "申诉次数";
            // 
            // cmbSmallProblem
            // 
            this.cmbSmallProblem.EnterMoveNextControl = true;
            this.cmbSmallProblem.Location = new System.Drawing.Point(659, 23);
            this.cmbSmallProblem.Name = "cmbSmallProblem";
            this.cmbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSmallProblem.Properties.NullText = "";
            this.cmbSmallProblem.Size = new System.Drawing.Size(130, 20);
            this.cmbSmallProblem.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(639, 51);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 21;
            this.labelControl5.Text = "至";
            // 
            // cmbBigProblem
            // 
            this.cmbBigProblem.EnterMoveNextControl = true;
            this.cmbBigProblem.Location = new System.Drawing.Point(462, 23);
            this.cmbBigProblem.Name = "cmbBigProblem";
            this.cmbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBigProblem.Properties.NullText = "";
            this.cmbBigProblem.Size = new System.Drawing.Size(130, 20);
            this.cmbBigProblem.TabIndex = 2;
            this.cmbBigProblem.EditValueChanged += new System.EventHandler(this.cmbBigProblem_EditValueChanged);
            // 
            // txtJobNo
            // 
            this.txtJobNo.EditValue = "";
            this.txtJobNo.EnterMoveNextControl = true;
            this.txtJobNo.Location = new System.Drawing.Point(67, 23);
            this.txtJobNo.Name = "txtJobNo";
            this.txtJobNo.Size = new System.Drawing.Size(130, 20);
            this.txtJobNo.TabIndex = 1;
            // 
            // lblComplaintName
            // 
            this.lblComplaintName.Location = new System.Drawing.Point(208, 26);
            this.lblComplaintName.Name = "lblComplaintName";
            this.lblComplaintName.Size = new System.Drawing.Size(48, 14);
            this.lblComplaintName.TabIndex = 18;
            this.lblComplaintName.Text = "投诉类型";
            // 
            // lblJobNo
            // 
            this.lblJobNo.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.lblJobNo.Location = new System.Drawing.Point(28, 26);
            this.lblJobNo.Name = "lblJobNo";
            this.lblJobNo.Size = new System.Drawing.Size(36, 14);
            this.lblJobNo.TabIndex = 13;
            this.lblJobNo.Text = "运单号";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(8, 98);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(87, 27);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(405, 26);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(48, 14);
            this.labelControl23.TabIndex = 14;
            this.labelControl23.Text = "问题大类";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(12, 75);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 19;
            this.labelControl24.Text = "责任状态";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 651);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1024, 49);
            this.pagerControl1.TabIndex = 4;
            this.pagerControl1.TotalRecords = 0;
            // 
            // UcStationDutyQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl5);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcStationDutyQuery";
            this.Size = new System.Drawing.Size(1024, 700);
            this.Load += new System.EventHandler(this.UcComplaintDutyQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemDutyInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbtnOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintScalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbBigProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbSmallProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbDutyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAppealType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintPenaltyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPenaltyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAppealType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkContaintDDownStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintScalar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.actxtProcessStationCode).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAppealCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiabilityState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gcJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcBusinessBigProblenID;
        private DevExpress.XtraGrid.Columns.GridColumn gcBusinessSmallProblemID;
        private DevExpress.XtraGrid.Columns.GridColumn gComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcStationName;
        private DevExpress.XtraGrid.Columns.GridColumn gcProcessDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcProcessUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colStationDutyStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDutyType;
        private DevExpress.XtraGrid.Columns.GridColumn gcDutyMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcAppealCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbBigProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbSmallProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbState;
        private System.Windows.Forms.BindingSource complaintProblemDutyInfoBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox actxtProcessStationCode;
        private DevExpress.XtraEditors.DateEdit dtCompliantProcessStartDate;
        private DevExpress.XtraEditors.LookUpEdit cmbComplaintName;
        private DevExpress.XtraEditors.DateEdit dtCompliantProcessEndDate;
        private DevExpress.XtraEditors.LookUpEdit cmbAppealCount;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit cmbLiabilityState;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit cmbSmallProblem;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit cmbBigProblem;
        private DevExpress.XtraEditors.TextEdit txtJobNo;
        private DevExpress.XtraEditors.LabelControl lblComplaintName;
        private DevExpress.XtraEditors.LabelControl lblJobNo;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbStation;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbDutyType;
        private DevExpress.XtraGrid.Columns.GridColumn gcComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gbtnOperation;
        private DevExpress.XtraEditors.LookUpEdit cmbComplaintScalar;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintScalar;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintScalar;
        private DevExpress.XtraGrid.Columns.GridColumn gcProcessStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegisterUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegisterStationCode;
        private DevExpress.XtraEditors.CheckEdit chkContaintDDownStation;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraGrid.Columns.GridColumn gcAppealType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbAppealType;
        private DevExpress.XtraGrid.Columns.GridColumn gcOriginalDutyMoney;
        private DevExpress.XtraEditors.LookUpEdit cmbAppealType;
        private DevExpress.XtraEditors.LabelControl labAppealType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dtRegisterStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit dtRegisterEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private DevExpress.XtraEditors.TextEdit txtBillNo;
        private DevExpress.XtraEditors.LabelControl lblBillNo;
        private DevExpress.XtraEditors.LookUpEdit cmbPenaltyType;
        private DevExpress.XtraEditors.LabelControl labPenaltyType;
        protected DevExpress.XtraEditors.LookUpEdit cmbComplaintPenaltyType;
        protected DevExpress.XtraEditors.LabelControl lblPenaltyType;
        private DevExpress.XtraGrid.Columns.GridColumn colLhReceiveSendDay;
    }
}
