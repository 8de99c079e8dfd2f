namespace C5.CRM.Client.Penalty
{
    partial class FrmTaoBaoDutyQuery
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTaoBaoDutyQuery));
            this.complaintProblemDutyInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gbtnOperation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintScalar = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcBusinessBigProblenID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbBigProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcBusinessSmallProblemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbSmallProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLhReceiveSendDay = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gcAppealType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbAppealType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcManagementArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProvCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbProvCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPenaltyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintSignType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnMyd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.dtVerifyStartTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.dtVerifyEndTime = new DevExpress.XtraEditors.DateEdit();
            this.cmbLiabilityState = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cmbReturnMyd = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cbbComplaintSignType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblComplaintSignType = new DevExpress.XtraEditors.LabelControl();
            this.ccbComplaintCount = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAddTimeType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lblReturnMyd = new DevExpress.XtraEditors.LabelControl();
            this.cmbComplaintPenaltyType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPenaltyType = new DevExpress.XtraEditors.LabelControl();
            this.labPenaltyTime = new DevExpress.XtraEditors.LabelControl();
            this.dtPenaltyStartTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.dtPenaltyEndTime = new DevExpress.XtraEditors.DateEdit();
            this.txtBillNo = new DevExpress.XtraEditors.TextEdit();
            this.lblBillNo = new DevExpress.XtraEditors.LabelControl();
            this.cmbPenaltyType = new DevExpress.XtraEditors.LookUpEdit();
            this.labPenaltyType = new DevExpress.XtraEditors.LabelControl();
            this.btnAudit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.dtBillStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.dtEndStartDate = new DevExpress.XtraEditors.DateEdit();
            this.cmbAppealType = new DevExpress.XtraEditors.LookUpEdit();
            this.labAppealType = new DevExpress.XtraEditors.LabelControl();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnDataExprot = new DevExpress.XtraEditors.SimpleButton();
            this.cbbProcessUserCode = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectDutyStation = new DevExpress.XtraEditors.SimpleButton();
            this.txtDutyStationList = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnRegisterSelectStation = new DevExpress.XtraEditors.SimpleButton();
            this.txtRegisterStationList = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtCompliantProcessStartDate = new DevExpress.XtraEditors.DateEdit();
            this.cmbComplaintName = new DevExpress.XtraEditors.LookUpEdit();
            this.dtCompliantProcessEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.txtJobNo = new DevExpress.XtraEditors.TextEdit();
            this.lblComplaintName = new DevExpress.XtraEditors.LabelControl();
            this.lblJobNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.colVerifyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerifyUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerifyUserName = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.gccbAppealType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbProvCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtVerifyStartTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVerifyStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVerifyEndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVerifyEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiabilityState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReturnMyd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSignType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbComplaintCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddTimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintPenaltyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPenaltyStartTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPenaltyStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPenaltyEndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPenaltyEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPenaltyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAppealType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyStationList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterStationList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // complaintProblemDutyInfoBindingSource
            // 
            this.complaintProblemDutyInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemDutyInfo);
            // 
            // gridControl5
            // 
            this.gridControl5.DataMember = null;
            this.gridControl5.DataSource = this.complaintProblemDutyInfoBindingSource;
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 217);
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
            this.gccbAppealType});
            this.gridControl5.Size = new System.Drawing.Size(1008, 403);
            this.gridControl5.TabIndex = 6;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcOperation,
            this.gcJobNo,
            this.gcOrderNo,
            this.colComplaintType,
            this.gridColumn1,
            this.gcBusinessBigProblenID,
            this.gcBusinessSmallProblemID,
            this.gComplaintTime,
            this.colLhReceiveSendDay,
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
            this.gcAppealType,
            this.gcManagementArea,
            this.gcProvCode,
            this.gcBillNo,
            this.colPenaltyTime,
            this.colComplaintSignType,
            this.colReturnMyd,
            this.colVerifyTime,
            this.colVerifyUserCode,
            this.colVerifyUserName});
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcJobNo, DevExpress.Data.ColumnSortOrder.Ascending)});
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
            this.gcOperation.Width = 56;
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
            // gcOrderNo
            // 
            this.gcOrderNo.Caption = "订单号";
            this.gcOrderNo.FieldName = "ComplaintProblem.OrderNo";
            this.gcOrderNo.Name = "gcOrderNo";
            this.gcOrderNo.Visible = true;
            this.gcOrderNo.VisibleIndex = 5;
            this.gcOrderNo.Width = 140;
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "投诉类型";
            this.colComplaintType.ColumnEdit = this.gcbbComplaintType;
            this.colComplaintType.FieldName = "ComplaintProblem.ComplaintType";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.OptionsColumn.ReadOnly = true;
            // 
            // gcbbComplaintType
            // 
            this.gcbbComplaintType.AutoHeight = false;
            this.gcbbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbComplaintType.Name = "gcbbComplaintType";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "投诉标量";
            this.gridColumn1.ColumnEdit = this.gccbComplaintScalar;
            this.gridColumn1.FieldName = "ComplaintProblem.ComplaintScalar";
            this.gridColumn1.Name = "gridColumn1";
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
            this.gcBusinessBigProblenID.Width = 120;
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
            this.gComplaintTime.Name = "gComplaintTime";
            this.gComplaintTime.OptionsColumn.AllowEdit = false;
            this.gComplaintTime.OptionsColumn.ReadOnly = true;
            this.gComplaintTime.Visible = true;
            this.gComplaintTime.VisibleIndex = 9;
            this.gComplaintTime.Width = 135;
            // 
            // colLhReceiveSendDay
            // 
            this.colLhReceiveSendDay.Caption = "加时";
            this.colLhReceiveSendDay.FieldName = "ComplaintDuty.LhReceiveSendDay";
            this.colLhReceiveSendDay.Name = "colLhReceiveSendDay";
            this.colLhReceiveSendDay.Visible = true;
            this.colLhReceiveSendDay.VisibleIndex = 10;
            // 
            // gcStationCode
            // 
            this.gcStationCode.Caption = "责任网点代码";
            this.gcStationCode.FieldName = "ComplaintDuty.StationCode";
            this.gcStationCode.Name = "gcStationCode";
            this.gcStationCode.OptionsColumn.AllowEdit = false;
            this.gcStationCode.OptionsColumn.ReadOnly = true;
            this.gcStationCode.Visible = true;
            this.gcStationCode.VisibleIndex = 11;
            this.gcStationCode.Width = 95;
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
            this.gcStationName.VisibleIndex = 12;
            this.gcStationName.Width = 140;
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
            this.gcProcessDate.Name = "gcProcessDate";
            this.gcProcessDate.OptionsColumn.AllowEdit = false;
            this.gcProcessDate.OptionsColumn.ReadOnly = true;
            this.gcProcessDate.Visible = true;
            this.gcProcessDate.VisibleIndex = 15;
            this.gcProcessDate.Width = 135;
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
            this.colDutyType.VisibleIndex = 6;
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
            this.gcProcessUserName.VisibleIndex = 17;
            this.gcProcessUserName.Width = 60;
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
            this.gcAppealCount.VisibleIndex = 2;
            this.gcAppealCount.Width = 60;
            // 
            // gcProcessStationCode
            // 
            this.gcProcessStationCode.Caption = "处理网点";
            this.gcProcessStationCode.ColumnEdit = this.gcbbStation;
            this.gcProcessStationCode.FieldName = "ComplaintDuty.ProcessStationCode";
            this.gcProcessStationCode.Name = "gcProcessStationCode";
            this.gcProcessStationCode.Visible = true;
            this.gcProcessStationCode.VisibleIndex = 18;
            this.gcProcessStationCode.Width = 120;
            // 
            // gcRegisterUserName
            // 
            this.gcRegisterUserName.Caption = "登记人";
            this.gcRegisterUserName.FieldName = "ComplaintProblem.RegisterUserName";
            this.gcRegisterUserName.Name = "gcRegisterUserName";
            this.gcRegisterUserName.Visible = true;
            this.gcRegisterUserName.VisibleIndex = 19;
            this.gcRegisterUserName.Width = 60;
            // 
            // gcRegisterStationCode
            // 
            this.gcRegisterStationCode.Caption = "登记网点";
            this.gcRegisterStationCode.ColumnEdit = this.gcbbStation;
            this.gcRegisterStationCode.FieldName = "ComplaintProblem.RegisterStationCode";
            this.gcRegisterStationCode.Name = "gcRegisterStationCode";
            this.gcRegisterStationCode.Visible = true;
            this.gcRegisterStationCode.VisibleIndex = 20;
            this.gcRegisterStationCode.Width = 120;
            // 
            // gcComplaintTime
            // 
            this.gcComplaintTime.Caption = "完结时间";
            this.gcComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcComplaintTime.FieldName = "ComplaintDuty.CompleteTime";
            this.gcComplaintTime.Name = "gcComplaintTime";
            this.gcComplaintTime.OptionsColumn.AllowEdit = false;
            this.gcComplaintTime.OptionsColumn.ReadOnly = true;
            this.gcComplaintTime.Visible = true;
            this.gcComplaintTime.VisibleIndex = 22;
            this.gcComplaintTime.Width = 135;
            // 
            // gcAppealType
            // 
            this.gcAppealType.Caption = "责任申诉类型";
            this.gcAppealType.ColumnEdit = this.gccbAppealType;
            this.gcAppealType.FieldName = "ComplaintDuty.AppealType";
            this.gcAppealType.Name = "gcAppealType";
            this.gcAppealType.Visible = true;
            this.gcAppealType.VisibleIndex = 3;
            this.gcAppealType.Width = 96;
            // 
            // gccbAppealType
            // 
            this.gccbAppealType.AutoHeight = false;
            this.gccbAppealType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbAppealType.Name = "gccbAppealType";
            // 
            // gcManagementArea
            // 
            this.gcManagementArea.Caption = "管理区名称";
            this.gcManagementArea.ColumnEdit = this.gcbbStation;
            this.gcManagementArea.FieldName = "ComplaintDuty.ManagementArea";
            this.gcManagementArea.Name = "gcManagementArea";
            this.gcManagementArea.Visible = true;
            this.gcManagementArea.VisibleIndex = 14;
            // 
            // gcProvCode
            // 
            this.gcProvCode.Caption = "省份名称";
            this.gcProvCode.ColumnEdit = this.gcbbProvCode;
            this.gcProvCode.FieldName = "ComplaintDuty.ProvCode";
            this.gcProvCode.Name = "gcProvCode";
            this.gcProvCode.Visible = true;
            this.gcProvCode.VisibleIndex = 13;
            // 
            // gcbbProvCode
            // 
            this.gcbbProvCode.AutoHeight = false;
            this.gcbbProvCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbProvCode.Name = "gcbbProvCode";
            // 
            // gcBillNo
            // 
            this.gcBillNo.Caption = "账单号";
            this.gcBillNo.FieldName = "ComplaintDuty.BillNo";
            this.gcBillNo.Name = "gcBillNo";
            this.gcBillNo.Visible = true;
            this.gcBillNo.VisibleIndex = 23;
            this.gcBillNo.Width = 170;
            // 
            // colPenaltyTime
            // 
            this.colPenaltyTime.Caption = "考核生成时间";
            this.colPenaltyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colPenaltyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPenaltyTime.FieldName = "ComplaintDuty.RegisterTime";
            this.colPenaltyTime.Name = "colPenaltyTime";
            this.colPenaltyTime.Visible = true;
            this.colPenaltyTime.VisibleIndex = 24;
            this.colPenaltyTime.Width = 130;
            // 
            // colComplaintSignType
            // 
            this.colComplaintSignType.Caption = "终端投诉标识";
            this.colComplaintSignType.FieldName = "ComplaintProblem.TerminalSignTypeName";
            this.colComplaintSignType.Name = "colComplaintSignType";
            this.colComplaintSignType.Visible = true;
            this.colComplaintSignType.VisibleIndex = 25;
            this.colComplaintSignType.Width = 100;
            // 
            // colReturnMyd
            // 
            this.colReturnMyd.Caption = " 满意结果";
            this.colReturnMyd.FieldName = "ComplaintProblem.ReturnResolvedStatusName";
            this.colReturnMyd.Name = "colReturnMyd";
            this.colReturnMyd.Visible = true;
            this.colReturnMyd.VisibleIndex = 26;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.dtVerifyStartTime);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.dtVerifyEndTime);
            this.groupControl1.Controls.Add(this.cmbLiabilityState);
            this.groupControl1.Controls.Add(this.cmbReturnMyd);
            this.groupControl1.Controls.Add(this.cbbComplaintSignType);
            this.groupControl1.Controls.Add(this.lblComplaintSignType);
            this.groupControl1.Controls.Add(this.ccbComplaintCount);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.cmbAddTimeType);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.lblReturnMyd);
            this.groupControl1.Controls.Add(this.cmbComplaintPenaltyType);
            this.groupControl1.Controls.Add(this.lblPenaltyType);
            this.groupControl1.Controls.Add(this.labPenaltyTime);
            this.groupControl1.Controls.Add(this.dtPenaltyStartTime);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.dtPenaltyEndTime);
            this.groupControl1.Controls.Add(this.txtBillNo);
            this.groupControl1.Controls.Add(this.lblBillNo);
            this.groupControl1.Controls.Add(this.cmbPenaltyType);
            this.groupControl1.Controls.Add(this.labPenaltyType);
            this.groupControl1.Controls.Add(this.btnAudit);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.dtBillStartDate);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.dtEndStartDate);
            this.groupControl1.Controls.Add(this.cmbAppealType);
            this.groupControl1.Controls.Add(this.labAppealType);
            this.groupControl1.Controls.Add(this.btnUpdate);
            this.groupControl1.Controls.Add(this.btnDataExprot);
            this.groupControl1.Controls.Add(this.cbbProcessUserCode);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnSelectDutyStation);
            this.groupControl1.Controls.Add(this.txtDutyStationList);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.btnRegisterSelectStation);
            this.groupControl1.Controls.Add(this.txtRegisterStationList);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtComplaintStartDate);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.dtComplaintEndDate);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.dtCompliantProcessStartDate);
            this.groupControl1.Controls.Add(this.cmbComplaintName);
            this.groupControl1.Controls.Add(this.dtCompliantProcessEndDate);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.cmbSmallProblem);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.cmbBigProblem);
            this.groupControl1.Controls.Add(this.txtJobNo);
            this.groupControl1.Controls.Add(this.lblComplaintName);
            this.groupControl1.Controls.Add(this.lblJobNo);
            this.groupControl1.Controls.Add(this.labelControl23);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 217);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "查询条件";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(12, 169);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 478;
            this.labelControl13.Text = "审核时间";
            // 
            // dtVerifyStartTime
            // 
            this.dtVerifyStartTime.EditValue = null;
            this.dtVerifyStartTime.EnterMoveNextControl = true;
            this.dtVerifyStartTime.Location = new System.Drawing.Point(64, 166);
            this.dtVerifyStartTime.Name = "dtVerifyStartTime";
            this.dtVerifyStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtVerifyStartTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtVerifyStartTime.Size = new System.Drawing.Size(130, 20);
            this.dtVerifyStartTime.TabIndex = 476;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(243, 169);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(12, 14);
            this.labelControl15.TabIndex = 479;
            this.labelControl15.Text = "至";
            // 
            // dtVerifyEndTime
            // 
            this.dtVerifyEndTime.EditValue = null;
            this.dtVerifyEndTime.EnterMoveNextControl = true;
            this.dtVerifyEndTime.Location = new System.Drawing.Point(259, 166);
            this.dtVerifyEndTime.Name = "dtVerifyEndTime";
            this.dtVerifyEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtVerifyEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtVerifyEndTime.Size = new System.Drawing.Size(130, 20);
            this.dtVerifyEndTime.TabIndex = 477;
            // 
            // cmbLiabilityState
            // 
            this.cmbLiabilityState.Location = new System.Drawing.Point(855, 24);
            this.cmbLiabilityState.Name = "cmbLiabilityState";
            this.cmbLiabilityState.Properties.AllowMultiSelect = true;
            this.cmbLiabilityState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLiabilityState.Properties.SelectAllItemCaption = "全选";
            this.cmbLiabilityState.Size = new System.Drawing.Size(130, 20);
            this.cmbLiabilityState.TabIndex = 475;
            // 
            // cmbReturnMyd
            // 
            this.cmbReturnMyd.Location = new System.Drawing.Point(660, 94);
            this.cmbReturnMyd.Name = "cmbReturnMyd";
            this.cmbReturnMyd.Properties.AllowMultiSelect = true;
            this.cmbReturnMyd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReturnMyd.Properties.SelectAllItemCaption = "全选";
            this.cmbReturnMyd.Size = new System.Drawing.Size(130, 20);
            this.cmbReturnMyd.TabIndex = 474;
            // 
            // cbbComplaintSignType
            // 
            this.cbbComplaintSignType.Location = new System.Drawing.Point(855, 139);
            this.cbbComplaintSignType.Name = "cbbComplaintSignType";
            this.cbbComplaintSignType.Properties.AllowMultiSelect = true;
            this.cbbComplaintSignType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSignType.Properties.SelectAllItemCaption = "全选";
            this.cbbComplaintSignType.Size = new System.Drawing.Size(130, 20);
            this.cbbComplaintSignType.TabIndex = 473;
            // 
            // lblComplaintSignType
            // 
            this.lblComplaintSignType.Location = new System.Drawing.Point(779, 142);
            this.lblComplaintSignType.Name = "lblComplaintSignType";
            this.lblComplaintSignType.Size = new System.Drawing.Size(72, 14);
            this.lblComplaintSignType.TabIndex = 472;
            this.lblComplaintSignType.Text = "终端投诉标识";
            // 
            // ccbComplaintCount
            // 
            this.ccbComplaintCount.Location = new System.Drawing.Point(855, 48);
            this.ccbComplaintCount.Name = "ccbComplaintCount";
            this.ccbComplaintCount.Properties.AllowMultiSelect = true;
            this.ccbComplaintCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbComplaintCount.Properties.SelectAllItemCaption = "全选";
            this.ccbComplaintCount.Size = new System.Drawing.Size(130, 20);
            this.ccbComplaintCount.TabIndex = 470;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(803, 52);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 469;
            this.labelControl7.Text = "投诉次数";
            // 
            // cmbAddTimeType
            // 
            this.cmbAddTimeType.Location = new System.Drawing.Point(855, 94);
            this.cmbAddTimeType.Name = "cmbAddTimeType";
            this.cmbAddTimeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAddTimeType.Properties.ImmediatePopup = true;
            this.cmbAddTimeType.Properties.NullText = "";
            this.cmbAddTimeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbAddTimeType.Size = new System.Drawing.Size(130, 20);
            this.cmbAddTimeType.TabIndex = 465;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(803, 97);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 464;
            this.labelControl11.Text = "加时类型";
            // 
            // lblReturnMyd
            // 
            this.lblReturnMyd.Location = new System.Drawing.Point(608, 97);
            this.lblReturnMyd.Name = "lblReturnMyd";
            this.lblReturnMyd.Size = new System.Drawing.Size(48, 14);
            this.lblReturnMyd.TabIndex = 462;
            this.lblReturnMyd.Text = "满意结果";
            // 
            // cmbComplaintPenaltyType
            // 
            this.cmbComplaintPenaltyType.Location = new System.Drawing.Point(468, 94);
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
            this.lblPenaltyType.Location = new System.Drawing.Point(416, 97);
            this.lblPenaltyType.Name = "lblPenaltyType";
            this.lblPenaltyType.Size = new System.Drawing.Size(48, 14);
            this.lblPenaltyType.TabIndex = 460;
            this.lblPenaltyType.Text = "考核类别";
            // 
            // labPenaltyTime
            // 
            this.labPenaltyTime.Location = new System.Drawing.Point(12, 97);
            this.labPenaltyTime.Name = "labPenaltyTime";
            this.labPenaltyTime.Size = new System.Drawing.Size(48, 14);
            this.labPenaltyTime.TabIndex = 408;
            this.labPenaltyTime.Text = "考核时间";
            // 
            // dtPenaltyStartTime
            // 
            this.dtPenaltyStartTime.EditValue = null;
            this.dtPenaltyStartTime.EnterMoveNextControl = true;
            this.dtPenaltyStartTime.Location = new System.Drawing.Point(64, 94);
            this.dtPenaltyStartTime.Name = "dtPenaltyStartTime";
            this.dtPenaltyStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPenaltyStartTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtPenaltyStartTime.Size = new System.Drawing.Size(130, 20);
            this.dtPenaltyStartTime.TabIndex = 406;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(243, 97);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(12, 14);
            this.labelControl12.TabIndex = 409;
            this.labelControl12.Text = "至";
            // 
            // dtPenaltyEndTime
            // 
            this.dtPenaltyEndTime.EditValue = null;
            this.dtPenaltyEndTime.EnterMoveNextControl = true;
            this.dtPenaltyEndTime.Location = new System.Drawing.Point(259, 94);
            this.dtPenaltyEndTime.Name = "dtPenaltyEndTime";
            this.dtPenaltyEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPenaltyEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtPenaltyEndTime.Size = new System.Drawing.Size(130, 20);
            this.dtPenaltyEndTime.TabIndex = 407;
            // 
            // txtBillNo
            // 
            this.txtBillNo.EditValue = "";
            this.txtBillNo.EnterMoveNextControl = true;
            this.txtBillNo.Location = new System.Drawing.Point(660, 71);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(130, 20);
            this.txtBillNo.TabIndex = 404;
            // 
            // lblBillNo
            // 
            this.lblBillNo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblBillNo.Location = new System.Drawing.Point(620, 74);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(36, 14);
            this.lblBillNo.TabIndex = 405;
            this.lblBillNo.Text = "账单号";
            // 
            // cmbPenaltyType
            // 
            this.cmbPenaltyType.EnterMoveNextControl = true;
            this.cmbPenaltyType.Location = new System.Drawing.Point(468, 71);
            this.cmbPenaltyType.Name = "cmbPenaltyType";
            this.cmbPenaltyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPenaltyType.Properties.NullText = "";
            this.cmbPenaltyType.Size = new System.Drawing.Size(130, 20);
            this.cmbPenaltyType.TabIndex = 402;
            this.cmbPenaltyType.EditValueChanged += new System.EventHandler(this.cmbPenaltyType_EditValueChanged);
            // 
            // labPenaltyType
            // 
            this.labPenaltyType.Location = new System.Drawing.Point(416, 74);
            this.labPenaltyType.Name = "labPenaltyType";
            this.labPenaltyType.Size = new System.Drawing.Size(48, 14);
            this.labPenaltyType.TabIndex = 403;
            this.labPenaltyType.Text = "考核类型";
            // 
            // btnAudit
            // 
            this.btnAudit.Location = new System.Drawing.Point(336, 190);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 401;
            this.btnAudit.Text = "审核";
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 74);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 399;
            this.labelControl9.Text = "账单时间";
            // 
            // dtBillStartDate
            // 
            this.dtBillStartDate.EditValue = null;
            this.dtBillStartDate.EnterMoveNextControl = true;
            this.dtBillStartDate.Location = new System.Drawing.Point(64, 71);
            this.dtBillStartDate.Name = "dtBillStartDate";
            this.dtBillStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBillStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtBillStartDate.Size = new System.Drawing.Size(130, 20);
            this.dtBillStartDate.TabIndex = 397;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(243, 74);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(12, 14);
            this.labelControl10.TabIndex = 400;
            this.labelControl10.Text = "至";
            // 
            // dtEndStartDate
            // 
            this.dtEndStartDate.EditValue = null;
            this.dtEndStartDate.EnterMoveNextControl = true;
            this.dtEndStartDate.Location = new System.Drawing.Point(259, 71);
            this.dtEndStartDate.Name = "dtEndStartDate";
            this.dtEndStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEndStartDate.Size = new System.Drawing.Size(130, 20);
            this.dtEndStartDate.TabIndex = 398;
            // 
            // cmbAppealType
            // 
            this.cmbAppealType.EnterMoveNextControl = true;
            this.cmbAppealType.Location = new System.Drawing.Point(855, 116);
            this.cmbAppealType.Name = "cmbAppealType";
            this.cmbAppealType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAppealType.Properties.NullText = "";
            this.cmbAppealType.Size = new System.Drawing.Size(130, 20);
            this.cmbAppealType.TabIndex = 395;
            // 
            // labAppealType
            // 
            this.labAppealType.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labAppealType.Location = new System.Drawing.Point(803, 119);
            this.labAppealType.Name = "labAppealType";
            this.labAppealType.Size = new System.Drawing.Size(48, 14);
            this.labAppealType.TabIndex = 396;
            this.labAppealType.Text = "申诉类型";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(426, 190);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 394;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDataExprot
            // 
            this.btnDataExprot.Location = new System.Drawing.Point(514, 190);
            this.btnDataExprot.Name = "btnDataExprot";
            this.btnDataExprot.Size = new System.Drawing.Size(105, 23);
            this.btnDataExprot.TabIndex = 393;
            this.btnDataExprot.Text = "虚假完结导入";
            this.btnDataExprot.Click += new System.EventHandler(this.btnDataExprot_Click);
            // 
            // cbbProcessUserCode
            // 
            this.cbbProcessUserCode.Location = new System.Drawing.Point(855, 70);
            this.cbbProcessUserCode.Name = "cbbProcessUserCode";
            this.cbbProcessUserCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProcessUserCode.Size = new System.Drawing.Size(130, 20);
            this.cbbProcessUserCode.TabIndex = 257;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl8.Location = new System.Drawing.Point(815, 73);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 258;
            this.labelControl8.Text = "处理人";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(247, 190);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 256;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSelectDutyStation
            // 
            this.btnSelectDutyStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectDutyStation.Image")));
            this.btnSelectDutyStation.Location = new System.Drawing.Point(767, 117);
            this.btnSelectDutyStation.Name = "btnSelectDutyStation";
            this.btnSelectDutyStation.Size = new System.Drawing.Size(23, 23);
            this.btnSelectDutyStation.TabIndex = 255;
            this.btnSelectDutyStation.Text = "查";
            this.btnSelectDutyStation.Click += new System.EventHandler(this.btnSelectDutyStation_Click);
            // 
            // txtDutyStationList
            // 
            this.txtDutyStationList.Location = new System.Drawing.Point(468, 117);
            this.txtDutyStationList.Name = "txtDutyStationList";
            this.txtDutyStationList.Properties.ReadOnly = true;
            this.txtDutyStationList.Size = new System.Drawing.Size(298, 46);
            this.txtDutyStationList.TabIndex = 254;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(416, 122);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 253;
            this.labelControl4.Text = "责任网点";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(11, 120);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 252;
            this.labelControl6.Text = "登记网点";
            // 
            // btnRegisterSelectStation
            // 
            this.btnRegisterSelectStation.Image = ((System.Drawing.Image)(resources.GetObject("btnRegisterSelectStation.Image")));
            this.btnRegisterSelectStation.Location = new System.Drawing.Point(366, 117);
            this.btnRegisterSelectStation.Name = "btnRegisterSelectStation";
            this.btnRegisterSelectStation.Size = new System.Drawing.Size(23, 23);
            this.btnRegisterSelectStation.TabIndex = 251;
            this.btnRegisterSelectStation.Text = "查";
            this.btnRegisterSelectStation.Click += new System.EventHandler(this.btnSelectStation_Click);
            // 
            // txtRegisterStationList
            // 
            this.txtRegisterStationList.Location = new System.Drawing.Point(64, 117);
            this.txtRegisterStationList.Name = "txtRegisterStationList";
            this.txtRegisterStationList.Properties.ReadOnly = true;
            this.txtRegisterStationList.Size = new System.Drawing.Size(298, 46);
            this.txtRegisterStationList.TabIndex = 250;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 51);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 248;
            this.labelControl3.Text = "投诉时间";
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.EnterMoveNextControl = true;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(64, 48);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Size = new System.Drawing.Size(130, 20);
            this.dtComplaintStartDate.TabIndex = 246;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(243, 51);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 249;
            this.labelControl14.Text = "至";
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.EnterMoveNextControl = true;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(259, 48);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintEndDate.Size = new System.Drawing.Size(130, 20);
            this.dtComplaintEndDate.TabIndex = 247;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(392, 51);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 38;
            this.labelControl1.Text = "申请完结时间";
            // 
            // dtCompliantProcessStartDate
            // 
            this.dtCompliantProcessStartDate.EditValue = null;
            this.dtCompliantProcessStartDate.EnterMoveNextControl = true;
            this.dtCompliantProcessStartDate.Location = new System.Drawing.Point(468, 48);
            this.dtCompliantProcessStartDate.Name = "dtCompliantProcessStartDate";
            this.dtCompliantProcessStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantProcessStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantProcessStartDate.Size = new System.Drawing.Size(130, 20);
            this.dtCompliantProcessStartDate.TabIndex = 29;
            // 
            // cmbComplaintName
            // 
            this.cmbComplaintName.EnterMoveNextControl = true;
            this.cmbComplaintName.Location = new System.Drawing.Point(259, 24);
            this.cmbComplaintName.Name = "cmbComplaintName";
            this.cmbComplaintName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbComplaintName.Properties.NullText = "";
            this.cmbComplaintName.Size = new System.Drawing.Size(130, 20);
            this.cmbComplaintName.TabIndex = 27;
            // 
            // dtCompliantProcessEndDate
            // 
            this.dtCompliantProcessEndDate.EditValue = null;
            this.dtCompliantProcessEndDate.EnterMoveNextControl = true;
            this.dtCompliantProcessEndDate.Location = new System.Drawing.Point(660, 48);
            this.dtCompliantProcessEndDate.Name = "dtCompliantProcessEndDate";
            this.dtCompliantProcessEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantProcessEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantProcessEndDate.Size = new System.Drawing.Size(130, 20);
            this.dtCompliantProcessEndDate.TabIndex = 30;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(608, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 33;
            this.labelControl2.Text = "投诉类别";
            // 
            // cmbSmallProblem
            // 
            this.cmbSmallProblem.EnterMoveNextControl = true;
            this.cmbSmallProblem.Location = new System.Drawing.Point(660, 24);
            this.cmbSmallProblem.Name = "cmbSmallProblem";
            this.cmbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSmallProblem.Properties.NullText = "";
            this.cmbSmallProblem.Size = new System.Drawing.Size(130, 20);
            this.cmbSmallProblem.TabIndex = 24;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(644, 51);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 39;
            this.labelControl5.Text = "至";
            // 
            // cmbBigProblem
            // 
            this.cmbBigProblem.EnterMoveNextControl = true;
            this.cmbBigProblem.Location = new System.Drawing.Point(468, 24);
            this.cmbBigProblem.Name = "cmbBigProblem";
            this.cmbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBigProblem.Properties.NullText = "";
            this.cmbBigProblem.Size = new System.Drawing.Size(130, 20);
            this.cmbBigProblem.TabIndex = 23;
            // 
            // txtJobNo
            // 
            this.txtJobNo.EditValue = "";
            this.txtJobNo.EnterMoveNextControl = true;
            this.txtJobNo.Location = new System.Drawing.Point(64, 24);
            this.txtJobNo.Name = "txtJobNo";
            this.txtJobNo.Size = new System.Drawing.Size(130, 20);
            this.txtJobNo.TabIndex = 22;
            // 
            // lblComplaintName
            // 
            this.lblComplaintName.Location = new System.Drawing.Point(207, 27);
            this.lblComplaintName.Name = "lblComplaintName";
            this.lblComplaintName.Size = new System.Drawing.Size(48, 14);
            this.lblComplaintName.TabIndex = 36;
            this.lblComplaintName.Text = "投诉类型";
            // 
            // lblJobNo
            // 
            this.lblJobNo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblJobNo.Location = new System.Drawing.Point(24, 27);
            this.lblJobNo.Name = "lblJobNo";
            this.lblJobNo.Size = new System.Drawing.Size(36, 14);
            this.lblJobNo.TabIndex = 31;
            this.lblJobNo.Text = "运单号";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(416, 27);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(48, 14);
            this.labelControl23.TabIndex = 32;
            this.labelControl23.Text = "问题类型";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl24.Location = new System.Drawing.Point(803, 27);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 37;
            this.labelControl24.Text = "责任状态";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(157, 190);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 11;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(64, 190);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 10;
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
            this.pagerControl1.Size = new System.Drawing.Size(1008, 42);
            this.pagerControl1.TabIndex = 7;
            this.pagerControl1.TotalRecords = 0;
            // 
            // colVerifyTime
            // 
            this.colVerifyTime.Caption = "审核时间";
            this.colVerifyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colVerifyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colVerifyTime.FieldName = "ComplaintDuty.VerifyTime";
            this.colVerifyTime.Name = "colVerifyTime";
            this.colVerifyTime.Visible = true;
            this.colVerifyTime.VisibleIndex = 21;
            this.colVerifyTime.Width = 130;
            // 
            // colVerifyUserCode
            // 
            this.colVerifyUserCode.Caption = "审核人";
            this.colVerifyUserCode.FieldName = "ComplaintDuty.VerifyUserCode";
            this.colVerifyUserCode.Name = "colVerifyUserCode";
            this.colVerifyUserCode.Visible = true;
            this.colVerifyUserCode.VisibleIndex = 27;
            // 
            // colVerifyUserName
            // 
            this.colVerifyUserName.Caption = "审核人姓名";
            this.colVerifyUserName.FieldName = "ComplaintDuty.VerifyUserName";
            this.colVerifyUserName.Name = "colVerifyUserName";
            this.colVerifyUserName.Visible = true;
            this.colVerifyUserName.VisibleIndex = 28;
            // 
            // FrmTaoBaoDutyQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 662);
            this.Controls.Add(this.gridControl5);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmTaoBaoDutyQuery";
            this.Text = "淘宝责任查询";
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
            ((System.ComponentModel.ISupportInitialize)(this.gccbAppealType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbProvCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtVerifyStartTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVerifyStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVerifyEndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVerifyEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiabilityState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReturnMyd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSignType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbComplaintCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintPenaltyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPenaltyStartTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPenaltyStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPenaltyEndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPenaltyEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPenaltyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAppealType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyStationList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterStationList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;

        private DevExpress.XtraGrid.GridControl gridControl5;

        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtCompliantProcessStartDate;
        private DevExpress.XtraEditors.LookUpEdit cmbComplaintName;
        private DevExpress.XtraEditors.DateEdit dtCompliantProcessEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit cmbSmallProblem;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit cmbBigProblem;
        private DevExpress.XtraEditors.TextEdit txtJobNo;
        private DevExpress.XtraEditors.LabelControl lblComplaintName;
        private DevExpress.XtraEditors.LabelControl lblJobNo;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraGrid.Columns.GridColumn gcJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcBusinessBigProblenID;
        private DevExpress.XtraGrid.Columns.GridColumn gcBusinessSmallProblemID;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegisterUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegisterStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcStationName;
        private DevExpress.XtraGrid.Columns.GridColumn gcDutyMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcProcessUserName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dtComplaintStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit dtComplaintEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintScalar;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbBigProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbSmallProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbDutyType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbState;
        private System.Windows.Forms.BindingSource complaintProblemDutyInfoBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbStation;
        private DevExpress.XtraGrid.Columns.GridColumn colStationDutyStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDutyType;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn gcProcessDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gbtnOperation;
        private DevExpress.XtraGrid.Columns.GridColumn gcAppealCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcProcessStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gComplaintTime;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnRegisterSelectStation;
        private DevExpress.XtraEditors.MemoEdit txtRegisterStationList;
        private DevExpress.XtraEditors.SimpleButton btnSelectDutyStation;
        private DevExpress.XtraEditors.MemoEdit txtDutyStationList;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        protected DevExpress.XtraEditors.LookUpEdit cbbProcessUserCode;
        protected DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.Columns.GridColumn gcManagementArea;
        private DevExpress.XtraGrid.Columns.GridColumn gcProvCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbProvCode;
        protected DevExpress.XtraEditors.SimpleButton btnDataExprot;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.LookUpEdit cmbAppealType;
        private DevExpress.XtraEditors.LabelControl labAppealType;
        private DevExpress.XtraGrid.Columns.GridColumn gcAppealType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbAppealType;
        private DevExpress.XtraGrid.Columns.GridColumn gcBillNo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit dtBillStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DateEdit dtEndStartDate;
        private DevExpress.XtraEditors.SimpleButton btnAudit;
        private DevExpress.XtraEditors.LookUpEdit cmbPenaltyType;
        private DevExpress.XtraEditors.LabelControl labPenaltyType;
        private DevExpress.XtraEditors.TextEdit txtBillNo;
        private DevExpress.XtraEditors.LabelControl lblBillNo;
        private DevExpress.XtraEditors.LabelControl labPenaltyTime;
        private DevExpress.XtraEditors.DateEdit dtPenaltyStartTime;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.DateEdit dtPenaltyEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colPenaltyTime;
        protected DevExpress.XtraEditors.LookUpEdit cmbComplaintPenaltyType;
        protected DevExpress.XtraEditors.LabelControl lblPenaltyType;
 
        private DevExpress.XtraGrid.Columns.GridColumn colLhReceiveSendDay;
        protected DevExpress.XtraEditors.LabelControl lblReturnMyd;
        protected DevExpress.XtraEditors.LookUpEdit cmbAddTimeType;
        protected DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbComplaintCount;
        private DevExpress.XtraEditors.LabelControl labelControl7; 
        protected DevExpress.XtraEditors.LabelControl lblComplaintSignType;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintSignType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbbComplaintSignType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbReturnMyd;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbLiabilityState;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnMyd;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit dtVerifyStartTime;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.DateEdit dtVerifyEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colVerifyTime;
        private DevExpress.XtraGrid.Columns.GridColumn colVerifyUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colVerifyUserName;
    }
}
