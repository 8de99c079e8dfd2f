namespace C5.CRM.Client.Penalty
{
    partial class FrmStationRegisterQuery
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.complaintProblemDutyInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcProcessDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDutyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbDutyType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcDutyMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProcessUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRegisterStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStationDutyStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcAppealCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOpreation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.col_OrderNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_DutyMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AcceptTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AcceptStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AcceptStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AcceptUpStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AcceptUpStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AcceptState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbOrderStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.col_OrderTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OrderStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OrderStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AsaaignTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AssignStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AssignStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CanvassTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CanvassStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CanvassStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_UpdateConnent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrgeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCustomerTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkAllDutyStation = new DevExpress.XtraEditors.CheckEdit();
            this.btnListUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.atxtDutyStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.cbbPenaltyType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.dtRegisterStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtRegisterEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtCompliantProcessStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtCompliantProcessEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtJobNo = new DevExpress.XtraEditors.TextEdit();
            this.lblJobNo = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemDutyInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbDutyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbOrderStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDutyStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtDutyStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPenaltyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterEndDate.Properties)).BeginInit();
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
            this.gridControl5.Location = new System.Drawing.Point(0, 112);
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gcbbState,
            this.gcbbStation,
            this.gcbbDutyType,
            this.repositoryItemButtonEdit1,
            this.gccbOrderStatus,
            this.gccbComplaintStationCode});
            this.gridControl5.Size = new System.Drawing.Size(1008, 514);
            this.gridControl5.TabIndex = 2;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcJobNo,
            this.gComplaintTime,
            this.gcStationCode,
            this.gcStationName,
            this.gcProcessDate,
            this.colDutyType,
            this.gcDutyMoney,
            this.gcProcessUserName,
            this.gcRegisterStationCode,
            this.colStationDutyStatus,
            this.gcAppealCount,
            this.gcComplaintTime,
            this.gcOpreation,
            this.col_OrderNO,
            this.col_DutyMoney,
            this.col_AcceptTime,
            this.col_AcceptStationCode,
            this.col_AcceptStationName,
            this.col_AcceptUpStationCode,
            this.col_AcceptUpStationName,
            this.col_AcceptState,
            this.col_OrderTime,
            this.col_OrderStationCode,
            this.col_OrderStationName,
            this.col_AsaaignTime,
            this.col_AssignStationCode,
            this.col_AssignStationName,
            this.col_CanvassTime,
            this.col_CanvassStationCode,
            this.col_CanvassStationName,
            this.col_UpdateConnent,
            this.colUrgeTime,
            this.colComplaintStationCode,
            this.colCustomerTel,
            this.colBillNo});
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView5_RowCellStyle);
            // 
            // gcJobNo
            // 
            this.gcJobNo.Caption = "运单号";
            this.gcJobNo.FieldName = "WayBillOrOrderNo";
            this.gcJobNo.Name = "gcJobNo";
            this.gcJobNo.OptionsColumn.ReadOnly = true;
            this.gcJobNo.Visible = true;
            this.gcJobNo.VisibleIndex = 3;
            this.gcJobNo.Width = 130;
            // 
            // gComplaintTime
            // 
            this.gComplaintTime.Caption = "登记时间";
            this.gComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gComplaintTime.FieldName = "RegisterTime";
            this.gComplaintTime.MinWidth = 120;
            this.gComplaintTime.Name = "gComplaintTime";
            this.gComplaintTime.OptionsColumn.AllowEdit = false;
            this.gComplaintTime.OptionsColumn.ReadOnly = true;
            this.gComplaintTime.Visible = true;
            this.gComplaintTime.VisibleIndex = 4;
            this.gComplaintTime.Width = 135;
            // 
            // gcStationCode
            // 
            this.gcStationCode.Caption = "责任网点代码";
            this.gcStationCode.FieldName = "StationCode";
            this.gcStationCode.Name = "gcStationCode";
            this.gcStationCode.OptionsColumn.AllowEdit = false;
            this.gcStationCode.OptionsColumn.ReadOnly = true;
            this.gcStationCode.Visible = true;
            this.gcStationCode.VisibleIndex = 5;
            this.gcStationCode.Width = 90;
            // 
            // gcStationName
            // 
            this.gcStationName.Caption = "责任网点";
            this.gcStationName.ColumnEdit = this.gcbbStation;
            this.gcStationName.FieldName = "StationCode";
            this.gcStationName.Name = "gcStationName";
            this.gcStationName.OptionsColumn.AllowEdit = false;
            this.gcStationName.OptionsColumn.ReadOnly = true;
            this.gcStationName.Visible = true;
            this.gcStationName.VisibleIndex = 6;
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
            this.gcProcessDate.Caption = "费用生成时间";
            this.gcProcessDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcProcessDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcProcessDate.FieldName = "ProcessTime";
            this.gcProcessDate.MinWidth = 120;
            this.gcProcessDate.Name = "gcProcessDate";
            this.gcProcessDate.OptionsColumn.AllowEdit = false;
            this.gcProcessDate.OptionsColumn.ReadOnly = true;
            this.gcProcessDate.Visible = true;
            this.gcProcessDate.VisibleIndex = 7;
            this.gcProcessDate.Width = 135;
            // 
            // colDutyType
            // 
            this.colDutyType.Caption = "责任类型";
            this.colDutyType.ColumnEdit = this.gcbbDutyType;
            this.colDutyType.FieldName = "DutyType";
            this.colDutyType.Name = "colDutyType";
            this.colDutyType.OptionsColumn.AllowEdit = false;
            this.colDutyType.OptionsColumn.ReadOnly = true;
            this.colDutyType.Visible = true;
            this.colDutyType.VisibleIndex = 8;
            this.colDutyType.Width = 100;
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
            this.gcDutyMoney.FieldName = "DutyMoney";
            this.gcDutyMoney.Name = "gcDutyMoney";
            this.gcDutyMoney.OptionsColumn.AllowEdit = false;
            this.gcDutyMoney.OptionsColumn.ReadOnly = true;
            this.gcDutyMoney.Visible = true;
            this.gcDutyMoney.VisibleIndex = 9;
            this.gcDutyMoney.Width = 80;
            // 
            // gcProcessUserName
            // 
            this.gcProcessUserName.Caption = "登记人";
            this.gcProcessUserName.FieldName = "ProcessUserName";
            this.gcProcessUserName.Name = "gcProcessUserName";
            this.gcProcessUserName.OptionsColumn.AllowEdit = false;
            this.gcProcessUserName.OptionsColumn.ReadOnly = true;
            this.gcProcessUserName.Visible = true;
            this.gcProcessUserName.VisibleIndex = 10;
            this.gcProcessUserName.Width = 70;
            // 
            // gcRegisterStationCode
            // 
            this.gcRegisterStationCode.Caption = "登记网点";
            this.gcRegisterStationCode.ColumnEdit = this.gcbbStation;
            this.gcRegisterStationCode.FieldName = "ProcessStationCode";
            this.gcRegisterStationCode.Name = "gcRegisterStationCode";
            this.gcRegisterStationCode.Visible = true;
            this.gcRegisterStationCode.VisibleIndex = 11;
            this.gcRegisterStationCode.Width = 140;
            // 
            // colStationDutyStatus
            // 
            this.colStationDutyStatus.Caption = "责任状态";
            this.colStationDutyStatus.ColumnEdit = this.gcbbState;
            this.colStationDutyStatus.FieldName = "StateId";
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
            this.gcAppealCount.FieldName = "AppealCount";
            this.gcAppealCount.Name = "gcAppealCount";
            this.gcAppealCount.OptionsColumn.AllowEdit = false;
            this.gcAppealCount.OptionsColumn.ReadOnly = true;
            this.gcAppealCount.Visible = true;
            this.gcAppealCount.VisibleIndex = 2;
            this.gcAppealCount.Width = 60;
            // 
            // gcComplaintTime
            // 
            this.gcComplaintTime.Caption = "完结时间";
            this.gcComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcComplaintTime.FieldName = "CompleteTime";
            this.gcComplaintTime.MinWidth = 120;
            this.gcComplaintTime.Name = "gcComplaintTime";
            this.gcComplaintTime.OptionsColumn.AllowEdit = false;
            this.gcComplaintTime.OptionsColumn.ReadOnly = true;
            this.gcComplaintTime.Width = 135;
            // 
            // gcOpreation
            // 
            this.gcOpreation.Caption = "操作";
            this.gcOpreation.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gcOpreation.Name = "gcOpreation";
            this.gcOpreation.Visible = true;
            this.gcOpreation.VisibleIndex = 0;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "修改", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // col_OrderNO
            // 
            this.col_OrderNO.Caption = "运单号";
            this.col_OrderNO.FieldName = "OrderNO";
            this.col_OrderNO.Name = "col_OrderNO";
            // 
            // col_DutyMoney
            // 
            this.col_DutyMoney.Caption = "下单手续费";
            this.col_DutyMoney.FieldName = "Extend1";
            this.col_DutyMoney.Name = "col_DutyMoney";
            // 
            // col_AcceptTime
            // 
            this.col_AcceptTime.Caption = "接单时间";
            this.col_AcceptTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.col_AcceptTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_AcceptTime.FieldName = "AcceptTime";
            this.col_AcceptTime.Name = "col_AcceptTime";
            this.col_AcceptTime.Width = 125;
            // 
            // col_AcceptStationCode
            // 
            this.col_AcceptStationCode.Caption = "接单网点编号";
            this.col_AcceptStationCode.FieldName = "AcceptStationCode";
            this.col_AcceptStationCode.Name = "col_AcceptStationCode";
            // 
            // col_AcceptStationName
            // 
            this.col_AcceptStationName.Caption = "接单网点名称";
            this.col_AcceptStationName.FieldName = "AcceptStationName";
            this.col_AcceptStationName.Name = "col_AcceptStationName";
            // 
            // col_AcceptUpStationCode
            // 
            this.col_AcceptUpStationCode.Caption = "接单网点上级分公司编号";
            this.col_AcceptUpStationCode.FieldName = "AcceptBranchStationCode";
            this.col_AcceptUpStationCode.Name = "col_AcceptUpStationCode";
            // 
            // col_AcceptUpStationName
            // 
            this.col_AcceptUpStationName.Caption = "接单网点上级分公司名称";
            this.col_AcceptUpStationName.FieldName = "AcceptBranchStationName";
            this.col_AcceptUpStationName.Name = "col_AcceptUpStationName";
            // 
            // col_AcceptState
            // 
            this.col_AcceptState.Caption = "接单状态";
            this.col_AcceptState.ColumnEdit = this.gccbOrderStatus;
            this.col_AcceptState.FieldName = "ReportState";
            this.col_AcceptState.Name = "col_AcceptState";
            // 
            // gccbOrderStatus
            // 
            this.gccbOrderStatus.AutoHeight = false;
            this.gccbOrderStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbOrderStatus.Name = "gccbOrderStatus";
            // 
            // col_OrderTime
            // 
            this.col_OrderTime.Caption = "接单时间";
            this.col_OrderTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.col_OrderTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_OrderTime.FieldName = "AcceptTime";
            this.col_OrderTime.Name = "col_OrderTime";
            this.col_OrderTime.Width = 125;
            // 
            // col_OrderStationCode
            // 
            this.col_OrderStationCode.Caption = "下单网点编号";
            this.col_OrderStationCode.FieldName = "OrderStationCode";
            this.col_OrderStationCode.Name = "col_OrderStationCode";
            // 
            // col_OrderStationName
            // 
            this.col_OrderStationName.Caption = "下单网点名称";
            this.col_OrderStationName.FieldName = "OrderStationName";
            this.col_OrderStationName.Name = "col_OrderStationName";
            // 
            // col_AsaaignTime
            // 
            this.col_AsaaignTime.Caption = "分单时间";
            this.col_AsaaignTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.col_AsaaignTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_AsaaignTime.FieldName = "AssignTime";
            this.col_AsaaignTime.Name = "col_AsaaignTime";
            this.col_AsaaignTime.Width = 125;
            // 
            // col_AssignStationCode
            // 
            this.col_AssignStationCode.Caption = "分单网点编号";
            this.col_AssignStationCode.FieldName = "AssignCode";
            this.col_AssignStationCode.Name = "col_AssignStationCode";
            // 
            // col_AssignStationName
            // 
            this.col_AssignStationName.Caption = "分单网点名称";
            this.col_AssignStationName.FieldName = "AssignName";
            this.col_AssignStationName.Name = "col_AssignStationName";
            // 
            // col_CanvassTime
            // 
            this.col_CanvassTime.Caption = "揽收时间";
            this.col_CanvassTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.col_CanvassTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_CanvassTime.FieldName = "CanvassTime";
            this.col_CanvassTime.Name = "col_CanvassTime";
            this.col_CanvassTime.Width = 125;
            // 
            // col_CanvassStationCode
            // 
            this.col_CanvassStationCode.Caption = "揽收网点编号";
            this.col_CanvassStationCode.FieldName = "CanvassStationCode";
            this.col_CanvassStationCode.Name = "col_CanvassStationCode";
            // 
            // col_CanvassStationName
            // 
            this.col_CanvassStationName.Caption = "揽收网点名称";
            this.col_CanvassStationName.FieldName = "CanvassStationName";
            this.col_CanvassStationName.Name = "col_CanvassStationName";
            // 
            // col_UpdateConnent
            // 
            this.col_UpdateConnent.Caption = "修改内容";
            this.col_UpdateConnent.FieldName = "Extend5";
            this.col_UpdateConnent.Name = "col_UpdateConnent";
            // 
            // colUrgeTime
            // 
            this.colUrgeTime.Caption = "来电时间";
            this.colUrgeTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colUrgeTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colUrgeTime.FieldName = "UrgeTime";
            this.colUrgeTime.Name = "colUrgeTime";
            this.colUrgeTime.Visible = true;
            this.colUrgeTime.VisibleIndex = 12;
            this.colUrgeTime.Width = 130;
            // 
            // colComplaintStationCode
            // 
            this.colComplaintStationCode.Caption = "责任公司";
            this.colComplaintStationCode.ColumnEdit = this.gccbComplaintStationCode;
            this.colComplaintStationCode.FieldName = "ComplaintStationCode";
            this.colComplaintStationCode.Name = "colComplaintStationCode";
            this.colComplaintStationCode.Visible = true;
            this.colComplaintStationCode.VisibleIndex = 13;
            this.colComplaintStationCode.Width = 110;
            // 
            // gccbComplaintStationCode
            // 
            this.gccbComplaintStationCode.AutoHeight = false;
            this.gccbComplaintStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintStationCode.Name = "gccbComplaintStationCode";
            // 
            // colCustomerTel
            // 
            this.colCustomerTel.Caption = "来电号码";
            this.colCustomerTel.FieldName = "CustomerTel";
            this.colCustomerTel.Name = "colCustomerTel";
            this.colCustomerTel.Visible = true;
            this.colCustomerTel.VisibleIndex = 14;
            this.colCustomerTel.Width = 90;
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "账单号";
            this.colBillNo.FieldName = "BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 15;
            this.colBillNo.Width = 150;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 626);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1008, 36);
            this.pagerControl1.TabIndex = 1;
            this.pagerControl1.TotalRecords = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkAllDutyStation);
            this.groupControl1.Controls.Add(this.btnListUpdate);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.atxtDutyStationCode);
            this.groupControl1.Controls.Add(this.cbbPenaltyType);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.dtRegisterStartDate);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.dtRegisterEndDate);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.dtCompliantProcessStartDate);
            this.groupControl1.Controls.Add(this.dtCompliantProcessEndDate);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtJobNo);
            this.groupControl1.Controls.Add(this.lblJobNo);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 112);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // chkAllDutyStation
            // 
            this.chkAllDutyStation.Location = new System.Drawing.Point(435, 82);
            this.chkAllDutyStation.Name = "chkAllDutyStation";
            this.chkAllDutyStation.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chkAllDutyStation.Properties.Appearance.Options.UseForeColor = true;
            this.chkAllDutyStation.Properties.Caption = "是否包含下属网点";
            this.chkAllDutyStation.Size = new System.Drawing.Size(121, 19);
            this.chkAllDutyStation.TabIndex = 396;
            this.chkAllDutyStation.TabStop = false;
            // 
            // btnListUpdate
            // 
            this.btnListUpdate.Location = new System.Drawing.Point(323, 80);
            this.btnListUpdate.Name = "btnListUpdate";
            this.btnListUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnListUpdate.TabIndex = 268;
            this.btnListUpdate.Text = "批量修改";
            this.btnListUpdate.Visible = false;
            this.btnListUpdate.Click += new System.EventHandler(this.btnListUpdate_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(204, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 267;
            this.labelControl2.Text = "责任网点";
            // 
            // atxtDutyStationCode
            // 
            this.atxtDutyStationCode.EnterMoveNextControl = true;
            this.atxtDutyStationCode.ItemCount = 0;
            this.atxtDutyStationCode.Location = new System.Drawing.Point(255, 24);
            this.atxtDutyStationCode.Name = "atxtDutyStationCode";
            this.atxtDutyStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtDutyStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtDutyStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtDutyStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.atxtDutyStationCode.SelectAll = false;
            this.atxtDutyStationCode.SelectItem = null;
            this.atxtDutyStationCode.SelectValue = null;
            this.atxtDutyStationCode.Size = new System.Drawing.Size(130, 20);
            this.atxtDutyStationCode.TabIndex = 266;
            this.atxtDutyStationCode.TriggersEnabled = true;
            this.atxtDutyStationCode.ItemSelected += new System.Action<object>(this.atxtDutyStationCode_ItemSelected);
            this.atxtDutyStationCode.TextChanged += new System.EventHandler(this.atxtDutyStationCode_TextChanged);
            // 
            // cbbPenaltyType
            // 
            this.cbbPenaltyType.Location = new System.Drawing.Point(472, 25);
            this.cbbPenaltyType.Name = "cbbPenaltyType";
            this.cbbPenaltyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPenaltyType.Size = new System.Drawing.Size(130, 20);
            this.cbbPenaltyType.TabIndex = 264;
            this.cbbPenaltyType.EditValueChanged += new System.EventHandler(this.cbbPenaltyType_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(421, 27);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 265;
            this.labelControl9.Text = "费用类型";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(215, 80);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 253;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(9, 54);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 226;
            this.labelControl17.Text = "登记时间";
            // 
            // dtRegisterStartDate
            // 
            this.dtRegisterStartDate.EditValue = null;
            this.dtRegisterStartDate.EnterMoveNextControl = true;
            this.dtRegisterStartDate.Location = new System.Drawing.Point(63, 51);
            this.dtRegisterStartDate.Name = "dtRegisterStartDate";
            this.dtRegisterStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRegisterStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtRegisterStartDate.Size = new System.Drawing.Size(130, 20);
            this.dtRegisterStartDate.TabIndex = 221;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(240, 54);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 227;
            this.labelControl14.Text = "至";
            // 
            // dtRegisterEndDate
            // 
            this.dtRegisterEndDate.EditValue = null;
            this.dtRegisterEndDate.EnterMoveNextControl = true;
            this.dtRegisterEndDate.Location = new System.Drawing.Point(255, 51);
            this.dtRegisterEndDate.Name = "dtRegisterEndDate";
            this.dtRegisterEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRegisterEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtRegisterEndDate.Size = new System.Drawing.Size(130, 20);
            this.dtRegisterEndDate.TabIndex = 222;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(397, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 228;
            this.labelControl1.Text = "费用生成时间";
            // 
            // dtCompliantProcessStartDate
            // 
            this.dtCompliantProcessStartDate.EditValue = null;
            this.dtCompliantProcessStartDate.EnterMoveNextControl = true;
            this.dtCompliantProcessStartDate.Location = new System.Drawing.Point(472, 51);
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
            this.btnReset.Location = new System.Drawing.Point(106, 80);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 12;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(11, 80);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // FrmStationRegisterQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 662);
            this.Controls.Add(this.gridControl5);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Name = "FrmStationRegisterQuery";
            this.Text = "所有费用查询";
            this.Load += new System.EventHandler(this.LoadForm);
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemDutyInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbDutyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbOrderStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDutyStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtDutyStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPenaltyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegisterEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gcJobNo;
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
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.DateEdit dtRegisterStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit dtRegisterEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtCompliantProcessStartDate;
        private DevExpress.XtraEditors.DateEdit dtCompliantProcessEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtJobNo;
        private DevExpress.XtraEditors.LabelControl lblJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegisterStationCode;
        protected DevExpress.XtraEditors.LookUpEdit cbbPenaltyType;
        protected DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtDutyStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcOpreation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.SimpleButton btnListUpdate;
        private DevExpress.XtraGrid.Columns.GridColumn col_AcceptTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_AcceptStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_AcceptStationName;
        private DevExpress.XtraGrid.Columns.GridColumn col_AcceptUpStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_AcceptUpStationName;
        private DevExpress.XtraGrid.Columns.GridColumn col_AcceptState;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderStationName;
        private DevExpress.XtraGrid.Columns.GridColumn col_AsaaignTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_AssignStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_AssignStationName;
        private DevExpress.XtraGrid.Columns.GridColumn col_CanvassTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_CanvassStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_CanvassStationName;
        private DevExpress.XtraGrid.Columns.GridColumn col_DutyMoney;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderNO;
        private DevExpress.XtraGrid.Columns.GridColumn col_UpdateConnent;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbOrderStatus;
        protected DevExpress.XtraEditors.CheckEdit chkAllDutyStation;
        private DevExpress.XtraGrid.Columns.GridColumn colUrgeTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTel;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintStationCode;
    }
}
