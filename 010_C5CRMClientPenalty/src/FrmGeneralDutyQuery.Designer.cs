namespace C5.CRM.Client.Penalty
{
    partial class FrmGeneralDutyQuery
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGeneralDutyQuery));
            this.complaintProblemDutyInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gbtnOperation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintScalar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintScalar = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colDutyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbDutyType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcBusinessBigProblenID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbBigProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcSendStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSendStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSendManagementArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbSendManagerArea = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcSendProvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbSendProv = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcBusinessSmallProblemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbSmallProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLhReceiveSendDay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProvCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbProvCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcManagementArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProcessDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDutyMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProcessUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStationDutyStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcAppealCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProcessStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRegisterUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRegisterStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEmpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAppealType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbAppealType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcOriginalDutyMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComplaintDutyId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintSignType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnMyd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbLiabilityState = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cbbComplaintSignType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cmbReturnMyd = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblComplaintSignType = new DevExpress.XtraEditors.LabelControl();
            this.ccbComplaintCount = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cmbAddTimeType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lblReturnMyd = new DevExpress.XtraEditors.LabelControl();
            this.cmbPenaltyDutyType = new DevExpress.XtraEditors.LookUpEdit();
            this.labPenaltyType = new DevExpress.XtraEditors.LabelControl();
            this.cmbPenaltyType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPenaltyType = new DevExpress.XtraEditors.LabelControl();
            this.btnAudit = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtDutyMaxMoney = new DevExpress.XtraEditors.TextEdit();
            this.txtDutyMinMoney = new DevExpress.XtraEditors.TextEdit();
            this.cmbAppealType = new DevExpress.XtraEditors.LookUpEdit();
            this.labAppealType = new DevExpress.XtraEditors.LabelControl();
            this.cbbProcessUserCode = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectDutyStation = new DevExpress.XtraEditors.SimpleButton();
            this.txtDutyStationList = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnSelectStation = new DevExpress.XtraEditors.SimpleButton();
            this.txtRegisterStationList = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.cmbComplaintScalar = new DevExpress.XtraEditors.LookUpEdit();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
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
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemDutyInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbtnOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintScalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbDutyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbBigProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSendManagerArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSendProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbSmallProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbProvCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAppealType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiabilityState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSignType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReturnMyd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbComplaintCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddTimeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPenaltyDutyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPenaltyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyMaxMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyMinMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAppealType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyStationList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterStationList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintScalar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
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
            // complaintProblemDutyInfoBindingSource
            // 
            this.complaintProblemDutyInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemDutyInfo);
            // 
            // gridControl5
            // 
            this.gridControl5.DataMember = null;
            this.gridControl5.DataSource = this.complaintProblemDutyInfoBindingSource;
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(0, 156);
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
            this.gccbSendProv,
            this.gccbSendManagerArea,
            this.gccbAppealType});
            this.gridControl5.Size = new System.Drawing.Size(1288, 464);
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
            this.colDutyType,
            this.gcBusinessBigProblenID,
            this.gcSendStationCode,
            this.gcSendStationName,
            this.gcSendManagementArea,
            this.gcSendProvName,
            this.gcBusinessSmallProblemID,
            this.gComplaintTime,
            this.colLhReceiveSendDay,
            this.gcStationCode,
            this.gcProvCode,
            this.gcManagementArea,
            this.gcStationName,
            this.gcProcessDate,
            this.gcDutyMoney,
            this.gcProcessUserName,
            this.colStationDutyStatus,
            this.gcAppealCount,
            this.gcProcessStationCode,
            this.gcRegisterUserName,
            this.gcRegisterStationCode,
            this.gcComplaintTime,
            this.gcEmpCode,
            this.gcEmpName,
            this.gcAppealType,
            this.gcOriginalDutyMoney,
            this.gcComplaintDutyId,
            this.colComplaintCount,
            this.colComplaintSignType,
            this.colReturnMyd});
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.MultiSelect = true;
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
            this.gcOperation.VisibleIndex = 0;
            this.gcOperation.Width = 60;
            // 
            // gbtnOperation
            // 
            this.gbtnOperation.AutoHeight = false;
            this.gbtnOperation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "处理", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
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
            this.gcJobNo.Width = 110;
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
            this.colComplaintScalar.VisibleIndex = 7;
            this.colComplaintScalar.Width = 60;
            // 
            // gccbComplaintScalar
            // 
            this.gccbComplaintScalar.AutoHeight = false;
            this.gccbComplaintScalar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintScalar.Name = "gccbComplaintScalar";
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
            // gcBusinessBigProblenID
            // 
            this.gcBusinessBigProblenID.Caption = "问题大类";
            this.gcBusinessBigProblenID.ColumnEdit = this.gcbbBigProblem;
            this.gcBusinessBigProblenID.FieldName = "ComplaintProblem.BigProblemId";
            this.gcBusinessBigProblenID.Name = "gcBusinessBigProblenID";
            this.gcBusinessBigProblenID.OptionsColumn.AllowEdit = false;
            this.gcBusinessBigProblenID.OptionsColumn.ReadOnly = true;
            this.gcBusinessBigProblenID.Visible = true;
            this.gcBusinessBigProblenID.VisibleIndex = 9;
            this.gcBusinessBigProblenID.Width = 120;
            // 
            // gcbbBigProblem
            // 
            this.gcbbBigProblem.AutoHeight = false;
            this.gcbbBigProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbBigProblem.Name = "gcbbBigProblem";
            // 
            // gcSendStationCode
            // 
            this.gcSendStationCode.Caption = "发件公司代码";
            this.gcSendStationCode.FieldName = "ComplaintProblem.SendStationCode";
            this.gcSendStationCode.Name = "gcSendStationCode";
            this.gcSendStationCode.Width = 85;
            // 
            // gcSendStationName
            // 
            this.gcSendStationName.Caption = "发件公司名称";
            this.gcSendStationName.FieldName = "ComplaintProblem.SendStationName";
            this.gcSendStationName.Name = "gcSendStationName";
            this.gcSendStationName.Width = 85;
            // 
            // gcSendManagementArea
            // 
            this.gcSendManagementArea.Caption = "发件公司所属管理区";
            this.gcSendManagementArea.ColumnEdit = this.gccbSendManagerArea;
            this.gcSendManagementArea.FieldName = "ComplaintProblem.Extend2";
            this.gcSendManagementArea.Name = "gcSendManagementArea";
            this.gcSendManagementArea.Width = 85;
            // 
            // gccbSendManagerArea
            // 
            this.gccbSendManagerArea.AutoHeight = false;
            this.gccbSendManagerArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSendManagerArea.Name = "gccbSendManagerArea";
            // 
            // gcSendProvName
            // 
            this.gcSendProvName.Caption = "发件公司所属省份";
            this.gcSendProvName.ColumnEdit = this.gccbSendProv;
            this.gcSendProvName.FieldName = "ComplaintProblem.Extend1";
            this.gcSendProvName.Name = "gcSendProvName";
            this.gcSendProvName.Width = 85;
            // 
            // gccbSendProv
            // 
            this.gccbSendProv.AutoHeight = false;
            this.gccbSendProv.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSendProv.Name = "gccbSendProv";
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
            this.gComplaintTime.VisibleIndex = 10;
            this.gComplaintTime.Width = 135;
            // 
            // colLhReceiveSendDay
            // 
            this.colLhReceiveSendDay.Caption = "加时";
            this.colLhReceiveSendDay.FieldName = "ComplaintDuty.LhReceiveSendDay";
            this.colLhReceiveSendDay.Name = "colLhReceiveSendDay";
            this.colLhReceiveSendDay.Visible = true;
            this.colLhReceiveSendDay.VisibleIndex = 11;
            // 
            // gcStationCode
            // 
            this.gcStationCode.Caption = "责任网点代码";
            this.gcStationCode.FieldName = "ComplaintDuty.StationCode";
            this.gcStationCode.Name = "gcStationCode";
            this.gcStationCode.OptionsColumn.AllowEdit = false;
            this.gcStationCode.OptionsColumn.ReadOnly = true;
            this.gcStationCode.Visible = true;
            this.gcStationCode.VisibleIndex = 12;
            this.gcStationCode.Width = 93;
            // 
            // gcProvCode
            // 
            this.gcProvCode.Caption = "省份名称";
            this.gcProvCode.ColumnEdit = this.gcbbProvCode;
            this.gcProvCode.FieldName = "ComplaintDuty.ProvCode";
            this.gcProvCode.Name = "gcProvCode";
            this.gcProvCode.Visible = true;
            this.gcProvCode.VisibleIndex = 14;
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
            this.gcManagementArea.VisibleIndex = 15;
            // 
            // gcbbStation
            // 
            this.gcbbStation.AutoHeight = false;
            this.gcbbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbStation.Name = "gcbbStation";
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
            this.gcStationName.VisibleIndex = 13;
            this.gcStationName.Width = 160;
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
            this.gcProcessDate.VisibleIndex = 16;
            this.gcProcessDate.Width = 135;
            // 
            // gcDutyMoney
            // 
            this.gcDutyMoney.Caption = "责任金额";
            this.gcDutyMoney.FieldName = "ComplaintDuty.DutyMoney";
            this.gcDutyMoney.Name = "gcDutyMoney";
            this.gcDutyMoney.OptionsColumn.AllowEdit = false;
            this.gcDutyMoney.OptionsColumn.ReadOnly = true;
            this.gcDutyMoney.Visible = true;
            this.gcDutyMoney.VisibleIndex = 17;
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
            this.gcProcessUserName.VisibleIndex = 19;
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
            this.colStationDutyStatus.Width = 90;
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
            this.gcProcessStationCode.VisibleIndex = 20;
            this.gcProcessStationCode.Width = 120;
            // 
            // gcRegisterUserName
            // 
            this.gcRegisterUserName.Caption = "登记人";
            this.gcRegisterUserName.FieldName = "ComplaintProblem.RegisterUserName";
            this.gcRegisterUserName.Name = "gcRegisterUserName";
            this.gcRegisterUserName.Visible = true;
            this.gcRegisterUserName.VisibleIndex = 21;
            this.gcRegisterUserName.Width = 60;
            // 
            // gcRegisterStationCode
            // 
            this.gcRegisterStationCode.Caption = "登记网点";
            this.gcRegisterStationCode.ColumnEdit = this.gcbbStation;
            this.gcRegisterStationCode.FieldName = "ComplaintProblem.RegisterStationCode";
            this.gcRegisterStationCode.Name = "gcRegisterStationCode";
            this.gcRegisterStationCode.Visible = true;
            this.gcRegisterStationCode.VisibleIndex = 22;
            this.gcRegisterStationCode.Width = 120;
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
            this.gcComplaintTime.VisibleIndex = 23;
            this.gcComplaintTime.Width = 135;
            // 
            // gcEmpCode
            // 
            this.gcEmpCode.Caption = "责任人工号";
            this.gcEmpCode.FieldName = "ComplaintProblem.Extend3";
            this.gcEmpCode.Name = "gcEmpCode";
            this.gcEmpCode.Visible = true;
            this.gcEmpCode.VisibleIndex = 24;
            // 
            // gcEmpName
            // 
            this.gcEmpName.Caption = "责任人姓名";
            this.gcEmpName.FieldName = "ComplaintProblem.Extend4";
            this.gcEmpName.Name = "gcEmpName";
            this.gcEmpName.Visible = true;
            this.gcEmpName.VisibleIndex = 25;
            // 
            // gcAppealType
            // 
            this.gcAppealType.Caption = "申诉类型";
            this.gcAppealType.ColumnEdit = this.gccbAppealType;
            this.gcAppealType.FieldName = "ComplaintDuty.AppealType";
            this.gcAppealType.Name = "gcAppealType";
            this.gcAppealType.Visible = true;
            this.gcAppealType.VisibleIndex = 3;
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
            this.gcOriginalDutyMoney.VisibleIndex = 18;
            // 
            // gcComplaintDutyId
            // 
            this.gcComplaintDutyId.Caption = "ID";
            this.gcComplaintDutyId.FieldName = "ComplaintDuty.Id";
            this.gcComplaintDutyId.Name = "gcComplaintDutyId";
            // 
            // colComplaintCount
            // 
            this.colComplaintCount.Caption = "投诉次数";
            this.colComplaintCount.FieldName = "ComplaintProblem.ComplaintCount";
            this.colComplaintCount.Name = "colComplaintCount";
            this.colComplaintCount.Visible = true;
            this.colComplaintCount.VisibleIndex = 26;
            // 
            // colComplaintSignType
            // 
            this.colComplaintSignType.Caption = "终端投诉标识";
            this.colComplaintSignType.FieldName = "ComplaintProblem.TerminalSignTypeName";
            this.colComplaintSignType.Name = "colComplaintSignType";
            this.colComplaintSignType.Visible = true;
            this.colComplaintSignType.VisibleIndex = 27;
            this.colComplaintSignType.Width = 100;
            // 
            // colReturnMyd
            // 
            this.colReturnMyd.Caption = "满意结果";
            this.colReturnMyd.FieldName = "ComplaintProblem.ReturnResolvedStatusName";
            this.colReturnMyd.Name = "colReturnMyd";
            this.colReturnMyd.Visible = true;
            this.colReturnMyd.VisibleIndex = 28;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cmbLiabilityState);
            this.groupControl1.Controls.Add(this.cbbComplaintSignType);
            this.groupControl1.Controls.Add(this.cmbReturnMyd);
            this.groupControl1.Controls.Add(this.lblComplaintSignType);
            this.groupControl1.Controls.Add(this.ccbComplaintCount);
            this.groupControl1.Controls.Add(this.cmbAddTimeType);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.lblReturnMyd);
            this.groupControl1.Controls.Add(this.cmbPenaltyDutyType);
            this.groupControl1.Controls.Add(this.labPenaltyType);
            this.groupControl1.Controls.Add(this.cmbPenaltyType);
            this.groupControl1.Controls.Add(this.lblPenaltyType);
            this.groupControl1.Controls.Add(this.btnAudit);
            this.groupControl1.Controls.Add(this.btnUpdate);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.txtDutyMaxMoney);
            this.groupControl1.Controls.Add(this.txtDutyMinMoney);
            this.groupControl1.Controls.Add(this.cmbAppealType);
            this.groupControl1.Controls.Add(this.labAppealType);
            this.groupControl1.Controls.Add(this.cbbProcessUserCode);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnSelectDutyStation);
            this.groupControl1.Controls.Add(this.txtDutyStationList);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.btnSelectStation);
            this.groupControl1.Controls.Add(this.txtRegisterStationList);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.cmbComplaintScalar);
            this.groupControl1.Controls.Add(this.dtComplaintStartDate);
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
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1288, 156);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // cmbLiabilityState
            // 
            this.cmbLiabilityState.Location = new System.Drawing.Point(846, 24);
            this.cmbLiabilityState.Name = "cmbLiabilityState";
            this.cmbLiabilityState.Properties.AllowMultiSelect = true;
            this.cmbLiabilityState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLiabilityState.Properties.SelectAllItemCaption = "全选";
            this.cmbLiabilityState.Size = new System.Drawing.Size(130, 20);
            this.cmbLiabilityState.TabIndex = 473;
            // 
            // cbbComplaintSignType
            // 
            this.cbbComplaintSignType.Location = new System.Drawing.Point(846, 120);
            this.cbbComplaintSignType.Name = "cbbComplaintSignType";
            this.cbbComplaintSignType.Properties.AllowMultiSelect = true;
            this.cbbComplaintSignType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSignType.Properties.SelectAllItemCaption = "全选";
            this.cbbComplaintSignType.Size = new System.Drawing.Size(130, 20);
            this.cbbComplaintSignType.TabIndex = 472;
            // 
            // cmbReturnMyd
            // 
            this.cmbReturnMyd.Location = new System.Drawing.Point(1036, 72);
            this.cmbReturnMyd.Name = "cmbReturnMyd";
            this.cmbReturnMyd.Properties.AllowMultiSelect = true;
            this.cmbReturnMyd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReturnMyd.Properties.SelectAllItemCaption = "全选";
            this.cmbReturnMyd.Size = new System.Drawing.Size(130, 20);
            this.cmbReturnMyd.TabIndex = 471;
            // 
            // lblComplaintSignType
            // 
            this.lblComplaintSignType.Location = new System.Drawing.Point(770, 123);
            this.lblComplaintSignType.Name = "lblComplaintSignType";
            this.lblComplaintSignType.Size = new System.Drawing.Size(72, 14);
            this.lblComplaintSignType.TabIndex = 470;
            this.lblComplaintSignType.Text = "终端投诉标识";
            // 
            // ccbComplaintCount
            // 
            this.ccbComplaintCount.Location = new System.Drawing.Point(270, 24);
            this.ccbComplaintCount.Name = "ccbComplaintCount";
            this.ccbComplaintCount.Properties.AllowMultiSelect = true;
            this.ccbComplaintCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbComplaintCount.Properties.SelectAllItemCaption = "全选";
            this.ccbComplaintCount.Size = new System.Drawing.Size(130, 20);
            this.ccbComplaintCount.TabIndex = 468;
            // 
            // cmbAddTimeType
            // 
            this.cmbAddTimeType.Location = new System.Drawing.Point(1036, 96);
            this.cmbAddTimeType.Name = "cmbAddTimeType";
            this.cmbAddTimeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAddTimeType.Properties.ImmediatePopup = true;
            this.cmbAddTimeType.Properties.NullText = "";
            this.cmbAddTimeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbAddTimeType.Size = new System.Drawing.Size(130, 20);
            this.cmbAddTimeType.TabIndex = 467;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(984, 99);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 466;
            this.labelControl11.Text = "加时类型";
            // 
            // lblReturnMyd
            // 
            this.lblReturnMyd.Location = new System.Drawing.Point(984, 75);
            this.lblReturnMyd.Name = "lblReturnMyd";
            this.lblReturnMyd.Size = new System.Drawing.Size(48, 14);
            this.lblReturnMyd.TabIndex = 458;
            this.lblReturnMyd.Text = "满意结果";
            // 
            // cmbPenaltyDutyType
            // 
            this.cmbPenaltyDutyType.EnterMoveNextControl = true;
            this.cmbPenaltyDutyType.Location = new System.Drawing.Point(846, 48);
            this.cmbPenaltyDutyType.Name = "cmbPenaltyDutyType";
            this.cmbPenaltyDutyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPenaltyDutyType.Properties.NullText = "";
            this.cmbPenaltyDutyType.Size = new System.Drawing.Size(130, 20);
            this.cmbPenaltyDutyType.TabIndex = 459;
            this.cmbPenaltyDutyType.EditValueChanged += new System.EventHandler(this.cmbPenaltyDutyType_EditValueChanged);
            // 
            // labPenaltyType
            // 
            this.labPenaltyType.Location = new System.Drawing.Point(794, 51);
            this.labPenaltyType.Name = "labPenaltyType";
            this.labPenaltyType.Size = new System.Drawing.Size(48, 14);
            this.labPenaltyType.TabIndex = 460;
            this.labPenaltyType.Text = "考核类型";
            // 
            // cmbPenaltyType
            // 
            this.cmbPenaltyType.Location = new System.Drawing.Point(1036, 120);
            this.cmbPenaltyType.Name = "cmbPenaltyType";
            this.cmbPenaltyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPenaltyType.Properties.ImmediatePopup = true;
            this.cmbPenaltyType.Properties.NullText = "";
            this.cmbPenaltyType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbPenaltyType.Size = new System.Drawing.Size(130, 20);
            this.cmbPenaltyType.TabIndex = 457;
            // 
            // lblPenaltyType
            // 
            this.lblPenaltyType.Location = new System.Drawing.Point(984, 123);
            this.lblPenaltyType.Name = "lblPenaltyType";
            this.lblPenaltyType.Size = new System.Drawing.Size(48, 14);
            this.lblPenaltyType.TabIndex = 458;
            this.lblPenaltyType.Text = "考核类别";
            // 
            // btnAudit
            // 
            this.btnAudit.Location = new System.Drawing.Point(285, 128);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 391;
            this.btnAudit.Text = "审核";
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(379, 128);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 390;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(984, 27);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 389;
            this.labelControl9.Text = "金额区间";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(1092, 27);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(4, 14);
            this.labelControl10.TabIndex = 388;
            this.labelControl10.Text = "-";
            // 
            // txtDutyMaxMoney
            // 
            this.txtDutyMaxMoney.Location = new System.Drawing.Point(1104, 24);
            this.txtDutyMaxMoney.Name = "txtDutyMaxMoney";
            this.txtDutyMaxMoney.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtDutyMaxMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDutyMaxMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDutyMaxMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDutyMaxMoney.Size = new System.Drawing.Size(50, 20);
            this.txtDutyMaxMoney.TabIndex = 387;
            // 
            // txtDutyMinMoney
            // 
            this.txtDutyMinMoney.Location = new System.Drawing.Point(1037, 24);
            this.txtDutyMinMoney.Name = "txtDutyMinMoney";
            this.txtDutyMinMoney.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtDutyMinMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDutyMinMoney.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDutyMinMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDutyMinMoney.Size = new System.Drawing.Size(50, 20);
            this.txtDutyMinMoney.TabIndex = 386;
            // 
            // cmbAppealType
            // 
            this.cmbAppealType.EnterMoveNextControl = true;
            this.cmbAppealType.Location = new System.Drawing.Point(846, 96);
            this.cmbAppealType.Name = "cmbAppealType";
            this.cmbAppealType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAppealType.Properties.NullText = "";
            this.cmbAppealType.Size = new System.Drawing.Size(130, 20);
            this.cmbAppealType.TabIndex = 260;
            // 
            // labAppealType
            // 
            this.labAppealType.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labAppealType.Location = new System.Drawing.Point(794, 99);
            this.labAppealType.Name = "labAppealType";
            this.labAppealType.Size = new System.Drawing.Size(48, 14);
            this.labAppealType.TabIndex = 261;
            this.labAppealType.Text = "申诉类型";
            // 
            // cbbProcessUserCode
            // 
            this.cbbProcessUserCode.Location = new System.Drawing.Point(846, 72);
            this.cbbProcessUserCode.Name = "cbbProcessUserCode";
            this.cbbProcessUserCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProcessUserCode.Size = new System.Drawing.Size(130, 20);
            this.cbbProcessUserCode.TabIndex = 253;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(806, 75);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 254;
            this.labelControl8.Text = "处理人";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(191, 128);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 252;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSelectDutyStation
            // 
            this.btnSelectDutyStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectDutyStation.Image")));
            this.btnSelectDutyStation.Location = new System.Drawing.Point(765, 72);
            this.btnSelectDutyStation.Name = "btnSelectDutyStation";
            this.btnSelectDutyStation.Size = new System.Drawing.Size(23, 23);
            this.btnSelectDutyStation.TabIndex = 250;
            this.btnSelectDutyStation.Text = "查";
            this.btnSelectDutyStation.Click += new System.EventHandler(this.btnSelectDutyStation_Click);
            // 
            // txtDutyStationList
            // 
            this.txtDutyStationList.Location = new System.Drawing.Point(463, 73);
            this.txtDutyStationList.Name = "txtDutyStationList";
            this.txtDutyStationList.Properties.ReadOnly = true;
            this.txtDutyStationList.Size = new System.Drawing.Size(300, 50);
            this.txtDutyStationList.TabIndex = 249;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(11, 70);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 248;
            this.labelControl6.Text = "登记网点";
            // 
            // btnSelectStation
            // 
            this.btnSelectStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectStation.Image")));
            this.btnSelectStation.Location = new System.Drawing.Point(377, 71);
            this.btnSelectStation.Name = "btnSelectStation";
            this.btnSelectStation.Size = new System.Drawing.Size(23, 23);
            this.btnSelectStation.TabIndex = 247;
            this.btnSelectStation.Text = "查";
            this.btnSelectStation.Click += new System.EventHandler(this.btnSelectStation_Click);
            // 
            // txtRegisterStationList
            // 
            this.txtRegisterStationList.Location = new System.Drawing.Point(63, 71);
            this.txtRegisterStationList.Name = "txtRegisterStationList";
            this.txtRegisterStationList.Properties.ReadOnly = true;
            this.txtRegisterStationList.Size = new System.Drawing.Size(310, 50);
            this.txtRegisterStationList.TabIndex = 246;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(218, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 245;
            this.labelControl4.Text = "投诉次数";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(9, 51);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 226;
            this.labelControl17.Text = "投诉时间";
            // 
            // cmbComplaintScalar
            // 
            this.cmbComplaintScalar.EnterMoveNextControl = true;
            this.cmbComplaintScalar.Location = new System.Drawing.Point(1036, 48);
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
            this.dtComplaintStartDate.Location = new System.Drawing.Point(63, 48);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Size = new System.Drawing.Size(130, 20);
            this.dtComplaintStartDate.TabIndex = 221;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(254, 51);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 227;
            this.labelControl14.Text = "至";
            // 
            // cmbSmallProblem
            // 
            this.cmbSmallProblem.EnterMoveNextControl = true;
            this.cmbSmallProblem.Location = new System.Drawing.Point(658, 24);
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
            this.dtComplaintEndDate.Location = new System.Drawing.Point(270, 48);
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
            this.labelControl1.Location = new System.Drawing.Point(411, 51);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 228;
            this.labelControl1.Text = "处理时间";
            // 
            // dtCompliantProcessStartDate
            // 
            this.dtCompliantProcessStartDate.EditValue = null;
            this.dtCompliantProcessStartDate.EnterMoveNextControl = true;
            this.dtCompliantProcessStartDate.Location = new System.Drawing.Point(463, 48);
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
            this.dtCompliantProcessEndDate.Location = new System.Drawing.Point(658, 48);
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
            this.labelControl2.Location = new System.Drawing.Point(605, 27);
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
            this.labelControl7.Location = new System.Drawing.Point(984, 51);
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
            this.labelControl5.Location = new System.Drawing.Point(641, 51);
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
            this.lblJobNo.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.lblJobNo.Location = new System.Drawing.Point(23, 27);
            this.lblJobNo.Name = "lblJobNo";
            this.lblJobNo.Size = new System.Drawing.Size(36, 14);
            this.lblJobNo.TabIndex = 232;
            this.lblJobNo.Text = "运单号";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(409, 76);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 215;
            this.labelControl3.Text = "责任网点";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(97, 128);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 12;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(3, 128);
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
            this.pagerControl1.Size = new System.Drawing.Size(1288, 42);
            this.pagerControl1.TabIndex = 3;
            this.pagerControl1.TotalRecords = 0;
            // 
            // FrmGeneralDutyQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1288, 662);
            this.Controls.Add(this.gridControl5);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmGeneralDutyQuery";
            this.Text = "普通投诉责任查询";
            this.Load += new System.EventHandler(this.LoadForm);
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemDutyInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbtnOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintScalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbDutyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbBigProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSendManagerArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSendProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbSmallProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbProvCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAppealType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiabilityState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSignType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReturnMyd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbComplaintCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddTimeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPenaltyDutyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPenaltyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyMaxMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyMinMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAppealType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyStationList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterStationList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintScalar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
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
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LookUpEdit cmbComplaintScalar;
        private DevExpress.XtraEditors.DateEdit dtComplaintStartDate;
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
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintScalar;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintScalar;
        private DevExpress.XtraGrid.Columns.GridColumn gcProcessStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegisterUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegisterStationCode;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnSelectStation;
        private DevExpress.XtraEditors.MemoEdit txtRegisterStationList;
        private DevExpress.XtraEditors.MemoEdit txtDutyStationList;
        private DevExpress.XtraEditors.SimpleButton btnSelectDutyStation;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        protected DevExpress.XtraEditors.LookUpEdit cbbProcessUserCode;
        protected DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.Columns.GridColumn gcProvCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcManagementArea;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbProvCode;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gcEmpCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn gcSendStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcSendStationName;
        private DevExpress.XtraGrid.Columns.GridColumn gcSendManagementArea;
        private DevExpress.XtraGrid.Columns.GridColumn gcSendProvName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSendManagerArea;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSendProv;
        private DevExpress.XtraGrid.Columns.GridColumn gcAppealType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbAppealType;
        private DevExpress.XtraGrid.Columns.GridColumn gcOriginalDutyMoney;
        private DevExpress.XtraEditors.LookUpEdit cmbAppealType;
        private DevExpress.XtraEditors.LabelControl labAppealType;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtDutyMaxMoney;
        private DevExpress.XtraEditors.TextEdit txtDutyMinMoney;
        private DevExpress.XtraEditors.SimpleButton btnAudit;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraGrid.Columns.GridColumn gcComplaintDutyId;
        protected DevExpress.XtraEditors.LookUpEdit cmbPenaltyType;
        protected DevExpress.XtraEditors.LabelControl lblPenaltyType;
        private DevExpress.XtraEditors.LookUpEdit cmbPenaltyDutyType;
        private DevExpress.XtraEditors.LabelControl labPenaltyType;
        private DevExpress.XtraGrid.Columns.GridColumn colLhReceiveSendDay;
        protected DevExpress.XtraEditors.LabelControl lblReturnMyd;
        protected DevExpress.XtraEditors.LookUpEdit cmbAddTimeType;
        protected DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintCount;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbComplaintCount;
        protected DevExpress.XtraEditors.LabelControl lblComplaintSignType;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintSignType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbReturnMyd;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbbComplaintSignType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbLiabilityState;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnMyd;
    }
}
