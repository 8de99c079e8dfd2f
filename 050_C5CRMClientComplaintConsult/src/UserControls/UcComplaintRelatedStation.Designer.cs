using System;
using System.Collections.Generic;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public class UcComplaintRelatedStation : System.Windows.Forms.UserControl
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gvActiveAssistInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAssistId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistComplaintId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistStationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistLiablityStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbAssistLiablityStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAssistComplaintStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbAssistComplaintStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAssistProcessUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistProcessUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistProcessStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbAssistProcessStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAssistProcessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActiveAssistReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbActiveAssistReason = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcComplaintStation = new DevExpress.XtraGrid.GridControl();
            this.complaintStationInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvComplaintStation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiablityStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccLiablityStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colLiablityStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFatherStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccCOMPLAINT_FLAG = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSendStationFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccSEND_STATION_FLAG = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colStationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReminders = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcbbReminders = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAppealStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcbbAppealStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcbbIsHandle = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTransportReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcbbTransportReason = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colResistReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcbbIrresistibleReason = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colServiceCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponseUndefined = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcbbUnClearDuty = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colIsApplyAssist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsActiveAssist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActiveAssistList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnReminders = new DevExpress.XtraBars.BarButtonItem();
            this.btnAppeal = new DevExpress.XtraBars.BarButtonItem();
            this.btn_AgreeAppeal = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpAssist = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ActiveAssisted = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.gvActiveAssistInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAssistLiablityStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAssistComplaintStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAssistProcessStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbActiveAssistReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaintStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintStationInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccLiablityStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccCOMPLAINT_FLAG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccSEND_STATION_FLAG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbReminders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbAppealStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbIsHandle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbTransportReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbIrresistibleReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbUnClearDuty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gvActiveAssistInfo
            // 
            this.gvActiveAssistInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAssistId,
            this.colAssistComplaintId,
            this.colAssistStationId,
            this.colAssistLiablityStationCode,
            this.colAssistComplaintStationCode,
            this.colAssistProcessUserCode,
            this.colAssistProcessUserName,
            this.colAssistProcessStationCode,
            this.colAssistProcessTime,
            this.colActiveAssistReason});
            this.gvActiveAssistInfo.GridControl = this.gcComplaintStation;
            this.gvActiveAssistInfo.Name = "gvActiveAssistInfo";
            this.gvActiveAssistInfo.OptionsBehavior.Editable = false;
            this.gvActiveAssistInfo.OptionsBehavior.ReadOnly = true;
            this.gvActiveAssistInfo.OptionsView.ColumnAutoWidth = false;
            this.gvActiveAssistInfo.OptionsView.ShowGroupPanel = false;
            // 
            // colAssistId
            // 
            this.colAssistId.Caption = "主键Id";
            this.colAssistId.FieldName = "主键Id";
            this.colAssistId.Name = "colAssistId";
            // 
            // colAssistComplaintId
            // 
            this.colAssistComplaintId.Caption = "投诉ID";
            this.colAssistComplaintId.FieldName = "投诉ID";
            this.colAssistComplaintId.Name = "colAssistComplaintId";
            // 
            // colAssistStationId
            // 
            this.colAssistStationId.Caption = "需求段ID";
            this.colAssistStationId.FieldName = "需求段ID";
            this.colAssistStationId.Name = "colAssistStationId";
            // 
            // colAssistLiablityStationCode
            // 
            this.colAssistLiablityStationCode.Caption = "责任段";
            this.colAssistLiablityStationCode.ColumnEdit = this.gccbAssistLiablityStationCode;
            this.colAssistLiablityStationCode.FieldName = "站点类型代码";
            this.colAssistLiablityStationCode.Name = "colAssistLiablityStationCode";
            this.colAssistLiablityStationCode.Width = 84;
            // 
            // gccbAssistLiablityStationCode
            // 
            this.gccbAssistLiablityStationCode.AutoHeight = false;
            this.gccbAssistLiablityStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbAssistLiablityStationCode.Name = "gccbAssistLiablityStationCode";
            // 
            // colAssistComplaintStationCode
            // 
            this.colAssistComplaintStationCode.Caption = "申请投诉段";
            this.colAssistComplaintStationCode.ColumnEdit = this.gccbAssistComplaintStationCode;
            this.colAssistComplaintStationCode.FieldName = "投诉站代码";
            this.colAssistComplaintStationCode.Name = "colAssistComplaintStationCode";
            this.colAssistComplaintStationCode.Visible = true;
            this.colAssistComplaintStationCode.VisibleIndex = 0;
            this.colAssistComplaintStationCode.Width = 130;
            // 
            // gccbAssistComplaintStationCode
            // 
            this.gccbAssistComplaintStationCode.AutoHeight = false;
            this.gccbAssistComplaintStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbAssistComplaintStationCode.Name = "gccbAssistComplaintStationCode";
            // 
            // colAssistProcessUserCode
            // 
            this.colAssistProcessUserCode.Caption = "处理人工号";
            this.colAssistProcessUserCode.FieldName = "处理人工号";
            this.colAssistProcessUserCode.Name = "colAssistProcessUserCode";
            this.colAssistProcessUserCode.Width = 86;
            // 
            // colAssistProcessUserName
            // 
            this.colAssistProcessUserName.Caption = "处理人";
            this.colAssistProcessUserName.FieldName = "处理人";
            this.colAssistProcessUserName.Name = "colAssistProcessUserName";
            this.colAssistProcessUserName.Visible = true;
            this.colAssistProcessUserName.VisibleIndex = 1;
            this.colAssistProcessUserName.Width = 86;
            // 
            // colAssistProcessStationCode
            // 
            this.colAssistProcessStationCode.Caption = "处理站";
            this.colAssistProcessStationCode.ColumnEdit = this.gccbAssistProcessStationCode;
            this.colAssistProcessStationCode.FieldName = "处理站";
            this.colAssistProcessStationCode.Name = "colAssistProcessStationCode";
            this.colAssistProcessStationCode.Visible = true;
            this.colAssistProcessStationCode.VisibleIndex = 2;
            this.colAssistProcessStationCode.Width = 82;
            // 
            // gccbAssistProcessStationCode
            // 
            this.gccbAssistProcessStationCode.AutoHeight = false;
            this.gccbAssistProcessStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbAssistProcessStationCode.Name = "gccbAssistProcessStationCode";
            // 
            // colAssistProcessTime
            // 
            this.colAssistProcessTime.Caption = "处理时间";
            this.colAssistProcessTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colAssistProcessTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAssistProcessTime.FieldName = "申请投诉时间";
            this.colAssistProcessTime.Name = "colAssistProcessTime";
            this.colAssistProcessTime.Visible = true;
            this.colAssistProcessTime.VisibleIndex = 3;
            this.colAssistProcessTime.Width = 130;
            // 
            // colActiveAssistReason
            // 
            this.colActiveAssistReason.Caption = "主动申请原因";
            this.colActiveAssistReason.ColumnEdit = this.gccbActiveAssistReason;
            this.colActiveAssistReason.FieldName = "主动申请原因";
            this.colActiveAssistReason.Name = "colActiveAssistReason";
            this.colActiveAssistReason.Visible = true;
            this.colActiveAssistReason.VisibleIndex = 4;
            this.colActiveAssistReason.Width = 180;
            // 
            // gccbActiveAssistReason
            // 
            this.gccbActiveAssistReason.AutoHeight = false;
            this.gccbActiveAssistReason.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbActiveAssistReason.Name = "gccbActiveAssistReason";
            // 
            // gcComplaintStation
            // 
            this.gcComplaintStation.DataSource = this.complaintStationInfoBindingSource;
            this.gcComplaintStation.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvActiveAssistInfo;
            gridLevelNode1.RelationName = "ActiveAssistList";
            this.gcComplaintStation.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcComplaintStation.Location = new System.Drawing.Point(0, 24);
            this.gcComplaintStation.MainView = this.gvComplaintStation;
            this.gcComplaintStation.Name = "gcComplaintStation";
            this.gcComplaintStation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccLiablityStationCode,
            this.gccCOMPLAINT_FLAG,
            this.gccSEND_STATION_FLAG,
            this.rcbbReminders,
            this.rcbbTransportReason,
            this.rcbbIrresistibleReason,
            this.rcbbUnClearDuty,
            this.rcbbIsHandle,
            this.rcbbAppealStatus,
            this.gccbAssistLiablityStationCode,
            this.gccbAssistComplaintStationCode,
            this.gccbAssistProcessStationCode,
            this.gccbActiveAssistReason});
            this.gcComplaintStation.ShowOnlyPredefinedDetails = true;
            this.gcComplaintStation.Size = new System.Drawing.Size(600, 215);
            this.gcComplaintStation.TabIndex = 6;
            this.gcComplaintStation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintStation,
            this.gvActiveAssistInfo});
            this.gcComplaintStation.Click += new System.EventHandler(this.gcComplaintStation_Click);
            // 
            // complaintStationInfoBindingSource
            // 
            this.complaintStationInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintStationInfo);
            // 
            // gvComplaintStation
            // 
            this.gvComplaintStation.ChildGridLevelName = "ActiveAssistList";
            this.gvComplaintStation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colComplaintId,
            this.colLiablityStationName,
            this.colLiablityStationCode,
            this.colFatherStationName,
            this.colComplaintFlag,
            this.colSendStationFlag,
            this.colStationType,
            this.colProcessTime,
            this.colReminders,
            this.colAppealStatus,
            this.colProcess,
            this.colTransportReason,
            this.colResistReason,
            this.colServiceCount,
            this.colResponseUndefined,
            this.colIsApplyAssist,
            this.colIsActiveAssist,
            this.colActiveAssistList});
            this.gvComplaintStation.GridControl = this.gcComplaintStation;
            this.gvComplaintStation.Name = "gvComplaintStation";
            this.gvComplaintStation.OptionsBehavior.Editable = false;
            this.gvComplaintStation.OptionsDetail.SmartDetailHeight = true;
            this.gvComplaintStation.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintStation.OptionsView.ShowChildrenInGroupPanel = true;
            this.gvComplaintStation.OptionsView.ShowGroupPanel = false;
            this.gvComplaintStation.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colProcessTime, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvComplaintStation.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvComplaintStation_RowCellStyle);
            this.gvComplaintStation.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.gvComplaintStation_MasterRowGetChildList);
            // 
            // colId
            // 
            this.colId.Caption = "主键Id";
            this.colId.FieldName = "主键Id";
            this.colId.Name = "colId";
            this.colId.Width = 70;
            // 
            // colComplaintId
            // 
            this.colComplaintId.Caption = "投诉ID";
            this.colComplaintId.FieldName = "投诉ID";
            this.colComplaintId.Name = "colComplaintId";
            this.colComplaintId.Width = 20;
            // 
            // colLiablityStationName
            // 
            this.colLiablityStationName.Caption = "责任段";
            this.colLiablityStationName.ColumnEdit = this.gccLiablityStationCode;
            this.colLiablityStationName.FieldName = "站点类型代码";
            this.colLiablityStationName.Name = "colLiablityStationName";
            this.colLiablityStationName.Visible = true;
            this.colLiablityStationName.VisibleIndex = 0;
            this.colLiablityStationName.Width = 130;
            // 
            // gccLiablityStationCode
            // 
            this.gccLiablityStationCode.AutoHeight = false;
            this.gccLiablityStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccLiablityStationCode.Name = "gccLiablityStationCode";
            this.gccLiablityStationCode.ReadOnly = true;
            this.gccLiablityStationCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // colLiablityStationCode
            // 
            this.colLiablityStationCode.Caption = "责任段";
            this.colLiablityStationCode.FieldName = "站点类型代码";
            this.colLiablityStationCode.Name = "colLiablityStationCode";
            this.colLiablityStationCode.OptionsColumn.ReadOnly = true;
            this.colLiablityStationCode.Width = 59;
            // 
            // colFatherStationName
            // 
            this.colFatherStationName.Caption = "责任部门";
            this.colFatherStationName.FieldName = "父级ID";
            this.colFatherStationName.Name = "colFatherStationName";
            this.colFatherStationName.OptionsColumn.ReadOnly = true;
            this.colFatherStationName.Visible = true;
            this.colFatherStationName.VisibleIndex = 1;
            this.colFatherStationName.Width = 81;
            // 
            // colComplaintFlag
            // 
            this.colComplaintFlag.Caption = "是否申请投诉段";
            this.colComplaintFlag.ColumnEdit = this.gccCOMPLAINT_FLAG;
            this.colComplaintFlag.FieldName = "受理验证责任站";
            this.colComplaintFlag.Name = "colComplaintFlag";
            this.colComplaintFlag.OptionsColumn.AllowEdit = false;
            this.colComplaintFlag.Visible = true;
            this.colComplaintFlag.VisibleIndex = 2;
            this.colComplaintFlag.Width = 70;
            // 
            // gccCOMPLAINT_FLAG
            // 
            this.gccCOMPLAINT_FLAG.AutoHeight = false;
            this.gccCOMPLAINT_FLAG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccCOMPLAINT_FLAG.Name = "gccCOMPLAINT_FLAG";
            // 
            // colSendStationFlag
            // 
            this.colSendStationFlag.Caption = "是否责任段";
            this.colSendStationFlag.ColumnEdit = this.gccSEND_STATION_FLAG;
            this.colSendStationFlag.FieldName = "SEND_STATION_FLAG";
            this.colSendStationFlag.Name = "colSendStationFlag";
            this.colSendStationFlag.OptionsColumn.AllowEdit = false;
            this.colSendStationFlag.Visible = true;
            this.colSendStationFlag.VisibleIndex = 3;
            this.colSendStationFlag.Width = 58;
            // 
            // gccSEND_STATION_FLAG
            // 
            this.gccSEND_STATION_FLAG.AutoHeight = false;
            this.gccSEND_STATION_FLAG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccSEND_STATION_FLAG.Name = "gccSEND_STATION_FLAG";
            // 
            // colStationType
            // 
            this.colStationType.Caption = "站点类型";
            this.colStationType.FieldName = "站点类型";
            this.colStationType.Name = "colStationType";
            this.colStationType.Width = 20;
            // 
            // colProcessTime
            // 
            this.colProcessTime.Caption = "处理时间";
            this.colProcessTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colProcessTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colProcessTime.FieldName = "申请投诉时间";
            this.colProcessTime.Name = "colProcessTime";
            this.colProcessTime.OptionsColumn.AllowEdit = false;
            this.colProcessTime.OptionsColumn.ReadOnly = true;
            this.colProcessTime.Visible = true;
            this.colProcessTime.VisibleIndex = 8;
            this.colProcessTime.Width = 126;
            // 
            // colReminders
            // 
            this.colReminders.Caption = "是否催办";
            this.colReminders.ColumnEdit = this.rcbbReminders;
            this.colReminders.FieldName = "SEND_UBN";
            this.colReminders.Name = "colReminders";
            this.colReminders.Visible = true;
            this.colReminders.VisibleIndex = 5;
            this.colReminders.Width = 60;
            // 
            // rcbbReminders
            // 
            this.rcbbReminders.AutoHeight = false;
            this.rcbbReminders.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcbbReminders.Name = "rcbbReminders";
            // 
            // colAppealStatus
            // 
            this.colAppealStatus.Caption = "申诉状态";
            this.colAppealStatus.ColumnEdit = this.rcbbAppealStatus;
            this.colAppealStatus.FieldName = "是否申诉";
            this.colAppealStatus.Name = "colAppealStatus";
            this.colAppealStatus.Visible = true;
            this.colAppealStatus.VisibleIndex = 6;
            this.colAppealStatus.Width = 61;
            // 
            // rcbbAppealStatus
            // 
            this.rcbbAppealStatus.AutoHeight = false;
            this.rcbbAppealStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcbbAppealStatus.Name = "rcbbAppealStatus";
            // 
            // colProcess
            // 
            this.colProcess.Caption = "是否已处理";
            this.colProcess.ColumnEdit = this.rcbbIsHandle;
            this.colProcess.FieldName = "STATION_IS_FIRST";
            this.colProcess.Name = "colProcess";
            this.colProcess.Visible = true;
            this.colProcess.VisibleIndex = 9;
            this.colProcess.Width = 61;
            // 
            // rcbbIsHandle
            // 
            this.rcbbIsHandle.AutoHeight = false;
            this.rcbbIsHandle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcbbIsHandle.Name = "rcbbIsHandle";
            // 
            // colTransportReason
            // 
            this.colTransportReason.Caption = "是否运输类责任";
            this.colTransportReason.ColumnEdit = this.rcbbTransportReason;
            this.colTransportReason.FieldName = "其中运输类投诉";
            this.colTransportReason.Name = "colTransportReason";
            this.colTransportReason.Visible = true;
            this.colTransportReason.VisibleIndex = 11;
            // 
            // rcbbTransportReason
            // 
            this.rcbbTransportReason.AutoHeight = false;
            this.rcbbTransportReason.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcbbTransportReason.Name = "rcbbTransportReason";
            // 
            // colResistReason
            // 
            this.colResistReason.Caption = "是否不可抗力";
            this.colResistReason.ColumnEdit = this.rcbbIrresistibleReason;
            this.colResistReason.FieldName = "其中不可抗拒";
            this.colResistReason.Name = "colResistReason";
            this.colResistReason.Visible = true;
            this.colResistReason.VisibleIndex = 12;
            this.colResistReason.Width = 82;
            // 
            // rcbbIrresistibleReason
            // 
            this.rcbbIrresistibleReason.AutoHeight = false;
            this.rcbbIrresistibleReason.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcbbIrresistibleReason.Name = "rcbbIrresistibleReason";
            // 
            // colServiceCount
            // 
            this.colServiceCount.Caption = "责任系数";
            this.colServiceCount.FieldName = "责任系数";
            this.colServiceCount.Name = "colServiceCount";
            this.colServiceCount.Visible = true;
            this.colServiceCount.VisibleIndex = 13;
            this.colServiceCount.Width = 82;
            // 
            // colResponseUndefined
            // 
            this.colResponseUndefined.Caption = "是否责任不清";
            this.colResponseUndefined.ColumnEdit = this.rcbbUnClearDuty;
            this.colResponseUndefined.FieldName = "责任不清";
            this.colResponseUndefined.Name = "colResponseUndefined";
            this.colResponseUndefined.Visible = true;
            this.colResponseUndefined.VisibleIndex = 10;
            this.colResponseUndefined.Width = 59;
            // 
            // rcbbUnClearDuty
            // 
            this.rcbbUnClearDuty.AutoHeight = false;
            this.rcbbUnClearDuty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcbbUnClearDuty.Name = "rcbbUnClearDuty";
            // 
            // colIsApplyAssist
            // 
            this.colIsApplyAssist.Caption = "是否被指派申请投诉";
            this.colIsApplyAssist.FieldName = "colIsApplyAssist";
            this.colIsApplyAssist.Name = "colIsApplyAssist";
            this.colIsApplyAssist.Visible = true;
            this.colIsApplyAssist.VisibleIndex = 7;
            // 
            // colIsActiveAssist
            // 
            this.colIsActiveAssist.Caption = "主动申请投诉";
            this.colIsActiveAssist.FieldName = "colIsActiveAssist";
            this.colIsActiveAssist.Name = "colIsActiveAssist";
            this.colIsActiveAssist.Visible = true;
            this.colIsActiveAssist.VisibleIndex = 4;
            this.colIsActiveAssist.Width = 81;
            // 
            // colActiveAssistList
            // 
            this.colActiveAssistList.Caption = "主动申请投诉列表";
            this.colActiveAssistList.FieldName = "ActiveAssistList";
            this.colActiveAssistList.Name = "colActiveAssistList";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAdd,
            this.btnDelete,
            this.btnReminders,
            this.btnAppeal,
            this.btn_AgreeAppeal,
            this.btnUpAssist,
            this.btn_ActiveAssisted});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 8;
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(658, 138);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReminders),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAppeal),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_AgreeAppeal),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUpAssist),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_ActiveAssisted)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.RotateWhenVertical = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "新增受理段";
            this.btnAdd.Id = 0;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "删除";
            this.btnDelete.Id = 1;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnReminders
            // 
            this.btnReminders.Caption = "催办";
            this.btnReminders.Id = 2;
            this.btnReminders.Name = "btnReminders";
            this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnReminders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReminders_ItemClick);
            // 
            // btnAppeal
            // 
            this.btnAppeal.Caption = "责任段申诉";
            this.btnAppeal.Id = 3;
            this.btnAppeal.Name = "btnAppeal";
            this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnAppeal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAppeal_ItemClick);
            // 
            // btn_AgreeAppeal
            // 
            this.btn_AgreeAppeal.Caption = "同意申诉";
            this.btn_AgreeAppeal.Id = 4;
            this.btn_AgreeAppeal.Name = "btn_AgreeAppeal";
            this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn_AgreeAppeal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_AgreeAppeal_ItemClick);
            // 
            // btnUpAssist
            // 
            this.btnUpAssist.Caption = "申请投诉";
            this.btnUpAssist.Id = 6;
            this.btnUpAssist.Name = "btnUpAssist";
            this.btnUpAssist.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnUpAssist.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpAssist_ItemClick);
            // 
            // btn_ActiveAssisted
            // 
            this.btn_ActiveAssisted.Caption = "主动申请投诉";
            this.btn_ActiveAssisted.Id = 7;
            this.btn_ActiveAssisted.Name = "btn_ActiveAssisted";
            this.btn_ActiveAssisted.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn_ActiveAssisted.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_ActiveAssisted_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(600, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 239);
            this.barDockControlBottom.Size = new System.Drawing.Size(600, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 215);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(600, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 215);
            // 
            // UcComplaintRelatedStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcComplaintStation);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Name = "UcComplaintRelatedStation";
            this.Size = new System.Drawing.Size(600, 239);
            this.Load += new System.EventHandler(this.UcComplaintRelatedStation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvActiveAssistInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAssistLiablityStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAssistComplaintStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAssistProcessStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbActiveAssistReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaintStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintStationInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccLiablityStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccCOMPLAINT_FLAG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccSEND_STATION_FLAG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbReminders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbAppealStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbIsHandle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbTransportReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbIrresistibleReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbUnClearDuty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcComplaintStation;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintStation;
        private System.Windows.Forms.BindingSource complaintStationInfoBindingSource;

        /// <summary>
        /// 使用位置
        /// </summary>
        public UsePosition UsePosition;

        #region 属性

        #region 投诉信息

        /// <summary>
        /// 投诉信息
        /// </summary>
        private C5.CRM.Service.Contract.Model.ComplaintProblemInfo ComplaintProblemInfo { get; set; }

        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintId;
        private DevExpress.XtraGrid.Columns.GridColumn colLiablityStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccLiablityStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccCOMPLAINT_FLAG;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStationFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccSEND_STATION_FLAG;
        private DevExpress.XtraGrid.Columns.GridColumn colStationType;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colFatherStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colLiablityStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessTime;
        private DevExpress.XtraBars.BarButtonItem btnReminders;
        private DevExpress.XtraGrid.Columns.GridColumn colReminders;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rcbbReminders;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraGrid.Columns.GridColumn colTransportReason;
        private DevExpress.XtraGrid.Columns.GridColumn colResistReason;
        private DevExpress.XtraGrid.Columns.GridColumn colResponseUndefined;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rcbbTransportReason;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rcbbIrresistibleReason;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rcbbUnClearDuty;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rcbbIsHandle;
        private DevExpress.XtraBars.BarButtonItem btnAppeal;
        private DevExpress.XtraGrid.Columns.GridColumn colAppealStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rcbbAppealStatus;
        private DevExpress.XtraBars.BarButtonItem btn_AgreeAppeal;
        private DevExpress.XtraBars.BarButtonItem btnUpAssist;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceCount;
        private DevExpress.XtraBars.BarButtonItem btn_ActiveAssisted;
        private DevExpress.XtraGrid.Columns.GridColumn colIsApplyAssist;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActiveAssist;
        private DevExpress.XtraGrid.Views.Grid.GridView gvActiveAssistInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistId;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistComplaintId;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistStationId;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistLiablityStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistComplaintStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistProcessUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistProcessUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistProcessTime;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistProcessStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbAssistLiablityStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbAssistComplaintStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbAssistProcessStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colActiveAssistReason;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbActiveAssistReason;
        private DevExpress.XtraGrid.Columns.GridColumn colActiveAssistList;

        /// <summary>
        /// 主动申请投诉列表
        /// </summary>
        private IList<C5.CRM.Service.Contract.Model.ComplaintStationAssistInfo> ActiveAssistList { get; set; }
        #endregion

        #endregion

        public UcComplaintRelatedStation()
        {
            InitializeComponent();
            // 设置表格只读
            NORRAREL.Framework.Client.CoreManager.GridViewHelper.Readonly(gvComplaintStation);
            gvComplaintStation.DoubleClick += gvComplaintStation_DoubleClick;
            //绑定主明细gridView时关联子表的gridview
            gvComplaintStation.MasterRowGetLevelDefaultView += gvComplaintStation_MasterRowGetLevelDefaultView;
        }

        protected bool DesignMode
        {
            get
            {
                return false;
            }
        }

        private void UcComplaintRelatedStation_Load(object sender, EventArgs e)
        {
            try
            {
                // DevExpress控件加载时默认会模拟执行一遍Load方法, 所有需求加此判断, 大于.Net Framwork类库控件.
                if (!DesignMode)
                {
                    C5.Mdm.Client.Service.MdmGridLookUpEditHelper.InitStation(this.gccLiablityStationCode);
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccCOMPLAINT_FLAG, typeof(C5.CRM.Common.ComplaintStationFlag));
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccSEND_STATION_FLAG, typeof(C5.CRM.Common.StationFlag));
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(rcbbReminders, typeof(C5.CRM.Common.RemindersType));
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(rcbbAppealStatus, typeof(C5.CRM.Common.AppealStatusType));
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(rcbbTransportReason, typeof(C5.CRM.Common.StationDutyFlag));
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(rcbbIrresistibleReason, typeof(C5.CRM.Common.StationDutyFlag));
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(rcbbIsHandle, typeof(C5.CRM.Common.IsHandleFlag));
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(rcbbUnClearDuty, typeof(C5.CRM.Common.StationDutyFlag));
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(rcbbUnClearDuty, typeof(C5.CRM.Common.StationDutyFlag));
                    C5.Mdm.Client.Service.MdmGridLookUpEditHelper.InitStation(gccbAssistLiablityStationCode);
                    C5.Mdm.Client.Service.MdmGridLookUpEditHelper.InitStation(gccbAssistComplaintStationCode);
                    C5.Mdm.Client.Service.MdmGridLookUpEditHelper.InitStation(gccbAssistProcessStationCode);
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gccbActiveAssistReason, typeof(C5.CRM.Common.ActiveAssistReason));
                    
                }
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 加载关联站点数据
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        public void SetComplaintRelatedStations(C5.CRM.Service.Contract.Model.ComplaintProblemInfo complaintProblemInfo)
        {
            this.ComplaintProblemInfo = complaintProblemInfo;
            this.gcComplaintStation.DataSource = null;
            this.SetManagerStation(complaintProblemInfo.ComplaintStations);
            SetVisbile(complaintProblemInfo);
        }

        /// <summary>
        /// 相关按钮的可见性
        /// </summary>
        private void SetVisbile(C5.CRM.Service.Contract.Model.ComplaintProblemInfo complaintProblemInfo)
        {
            var securityCenterUser = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo;
            if (complaintProblemInfo.StateId == (int)C5.CRM.Common.ComplaintState.APPEAL 
                || complaintProblemInfo.StateId == (int)C5.CRM.Common.ComplaintState.APPEAL_COMPLETE)
            {
                this.btnUpAssist.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btn_ActiveAssisted.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                return;
            }

            if (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId == C5.Common.BaseInfoID.NORRAREL_HQ)
            {
                this.btnUpAssist.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                this.btn_ActiveAssisted.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                return;
            }

            if (securityCenterUser.StationType == C5.Common.StationType.REGION_MANAGE
                || securityCenterUser.StationType == C5.Common.StationType.MANAGE_AREA)
            {
                if (complaintProblemInfo.AcceptStationCode == securityCenterUser.StationId)
                {
                    this.btnUpAssist.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.btn_ActiveAssisted.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    return;
                }
            }

            if (securityCenterUser.StationType == C5.Common.StationType.DEPARTMENT
                || securityCenterUser.StationType == C5.Common.StationType.SUB_DEPARTMENT
                || securityCenterUser.StationType == C5.Common.StationType.VIRTUAL_ORG)
            {
                this.btnUpAssist.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btn_ActiveAssisted.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                return;
            }

            var acceptStationType = string.Empty;
            if (!string.IsNullOrEmpty(complaintProblemInfo.AcceptStationCode))
            {
                // 根据StationCodeStationCode查询数据
                var acceptStationRow = C5.Mdm.Client.Service.OrgDataService.FindOrgByCode(complaintProblemInfo.AcceptStationCode);
                if (acceptStationRow != null)
                {
                    acceptStationType = acceptStationRow[C5.Common.StructureTable.STATIONTYPE_CN].ToString();
                }
            }
            var stationModel = new C5.CRM.Service.Contract.Model.ComplaintStationInfo();
            var splStation = new C5.CRM.Service.Contract.Model.ComplaintStationInfo();
            var assistApplyS = new C5.CRM.Service.Contract.Model.ComplaintStationInfo();

            foreach (C5.CRM.Service.Contract.Model.ComplaintStationInfo stationInfo in complaintProblemInfo.ComplaintStations)
            {
                if (stationInfo.SendStationFlag == (int)C5.CRM.Common.StationFlag.SELECTED)
                {
                    stationModel = stationInfo;
                    
                }
                if (stationInfo.ComplaintFlag == (int)C5.CRM.Common.ComplaintStationFlag.YES)
                {
                    splStation = stationInfo;
                }
                if (stationInfo.IsApplyAssist == (int) C5.Common.YesOrNoType.YES && C5.Mdm.Client.Service.ConcentratAreaHelper.CheckIsLocalStation(complaintProblemInfo.AcceptStationCode))
                {
                    assistApplyS = stationInfo;
                }
            }
            if (string.IsNullOrEmpty(assistApplyS.Id))
            {
                if (securityCenterUser.StationType != C5.Common.StationType.HEAD
                    && securityCenterUser.StationType != C5.Common.StationType.REGION_MANAGE
                    && securityCenterUser.StationType != C5.Common.StationType.MANAGE_AREA
                    && C5.Mdm.Client.Service.ConcentratAreaHelper.CheckIsLocalStation(complaintProblemInfo.RegisterStationCode))
                {
                    this.btnUpAssist.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.btn_ActiveAssisted.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                if (securityCenterUser.StationType == C5.Common.StationType.REGION_MANAGE
                    || securityCenterUser.StationType == C5.Common.StationType.MANAGE_AREA)
                {
                    if (securityCenterUser.StationType == C5.Common.StationType.MANAGE_AREA)
                    {
                        if (acceptStationType != C5.Common.StationType.HEAD)
                        {
                            this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            this.btn_ActiveAssisted.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        }
                        else
                        {
                            this.btnUpAssist.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btn_ActiveAssisted.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                       
                    }
                    if (securityCenterUser.StationType == C5.Common.StationType.REGION_MANAGE)
                    {
                        if (acceptStationType != C5.Common.StationType.HEAD
                            && acceptStationType != C5.Common.StationType.MANAGE_AREA)
                        {
                            this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            this.btn_ActiveAssisted.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            return;
                        }
                        else
                        {
                            this.btnUpAssist.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btn_ActiveAssisted.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            return;
                        }
                    }
                }
                else if (acceptStationType != C5.Common.StationType.HEAD
                    && acceptStationType != C5.Common.StationType.MANAGE_AREA
                    && acceptStationType != C5.Common.StationType.REGION_MANAGE)
                {
                    if (complaintProblemInfo.RegisterStationType != C5.Common.StationType.HEAD
                        && complaintProblemInfo.RegisterStationType != C5.Common.StationType.MANAGE_AREA
                        && complaintProblemInfo.RegisterStationType != C5.Common.StationType.REGION_MANAGE)
                    {
                        if (C5.Mdm.Client.Service.ConcentratAreaHelper.CheckIsLocalStation(complaintProblemInfo.RegisterStationCode))
                        {
                            this.btnUpAssist.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btn_ActiveAssisted.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            return;
                        }
                        this.btnUpAssist.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.btn_ActiveAssisted.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        return;
                    }
                    //一站多部门处理完验证责任段
                    if (C5.Mdm.Client.Service.ConcentratAreaHelper.CheckIsLocalStation(stationModel.ComplaintStationCode) 
                        || C5.Mdm.Client.Service.ConcentratAreaHelper.CheckIsLocalStation(splStation.ComplaintStationCode))
                    {
                        if (complaintProblemInfo.StationIsFirstReply == (int) C5.CRM.Common.IsHandleFlag.NO)
                        {
                            this.btnUpAssist.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btn_ActiveAssisted.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            return;
                        }
                        if (C5.Mdm.Client.Service.ConcentratAreaHelper.CheckIsLocalStation(stationModel.ComplaintStationCode))
                        {
                            this.btnUpAssist.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            this.btn_ActiveAssisted.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            return;
                        }
                        this.btnUpAssist.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.btn_ActiveAssisted.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        return;
                    }
                }
                else
                {
                    this.btnUpAssist.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.btn_ActiveAssisted.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    return;
                }
            }
            else
            {
                if (securityCenterUser.StationType == C5.Common.StationType.REGION_MANAGE 
                    || securityCenterUser.StationType == C5.Common.StationType.MANAGE_AREA)
                {
                    if (C5.Mdm.Client.Service.ConcentratAreaHelper.CheckIsLocalStation(assistApplyS.AcceptAssistStationCode))
                    {

                        this.btnUpAssist.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.btn_ActiveAssisted.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        return;
                    }
                }
                this.btnUpAssist.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btn_ActiveAssisted.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// 删除受理段事件
        /// </summary>
        /// <param name="complaintStationInfo"></param>
        private void DeleteComplaintRelatedStation(C5.CRM.Service.Contract.Model.ComplaintStationInfo complaintStationInfo)
        {
            try
            {
                NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<C5.CRM.Service.Contract.IService.IComplaintConsultService>(service =>
                {
                    this.ComplaintProblemInfo.ComplaintUpdateHistory = new C5.CRM.Service.Contract.Model.ComplaintUpdateHistory();
                    var stationName = C5.Mdm.Client.Service.OrgDataService.FindOrgName(complaintStationInfo.LiablityStationCode);
                    this.ComplaintProblemInfo.ComplaintUpdateHistory.UpdateContent = "删除受理段【站点编码：" + complaintStationInfo.LiablityStationCode + "】，" + "【站点名称：" + stationName + "】";
                    service.DeleteComplaintStation(complaintStationInfo, this.ComplaintProblemInfo);
                    //查询投诉
                    var ComplaintStationlist = service.FindComplaintStation(this.ComplaintProblemInfo.Id);
                    SetManagerStation(ComplaintStationlist);
                }, C5.Common.ModuleName.CRM);
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 处理站点数据
        /// </summary>
        /// <param name="list"></param>
        private void SetManagerStation(IList<C5.CRM.Service.Contract.Model.ComplaintStationInfo> list)
        {
            IList<C5.CRM.Service.Contract.Model.ComplaintStationInfo> complaintStations = new List<C5.CRM.Service.Contract.Model.ComplaintStationInfo>();
            if (list != null && list.Count > 0)
            {
                // 查询当前投诉单的主动申请投诉的明细列表
                var activeAssistList = NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<C5.CRM.Service.Contract.IService.IComplaintConsultService,
                IList<C5.CRM.Service.Contract.Model.ComplaintStationAssistInfo>>(service => service.FindAssistInfoByComplaintId(list[0].ComplaintId), C5.Common.ModuleName.CRM);
                
                // 组装照站点显示主动申请投诉站点列表
                foreach (var stationInfo in list)
                {
                    if(activeAssistList != null && activeAssistList.Count > 0)
                    {
                        var activeAssistStationInfoList = activeAssistList.Where(i => i.StationId == stationInfo.Id);
                        if( activeAssistStationInfoList != null && activeAssistStationInfoList.Count() > 0)
                        {
                            stationInfo.ActiveAssistList = activeAssistStationInfoList.ToList();
                        }
                    }
                    if (stationInfo.ComplaintFlag != (int)C5.CRM.Common.ComplaintStationFlag.YES
                        && stationInfo.SendStationFlag != (int)C5.CRM.Common.StationFlag.SELECTED
                        && stationInfo.IsApplyAssist != (int) C5.Common.YesOrNoType.YES)
                    {
                        continue;
                    }
                     foreach (var complaintstation in list)
                        {
                            if (stationInfo.FatherLevelId == complaintstation.Id)
                            {
                                stationInfo.FatherStationName = C5.Mdm.Client.Service.OrgDataService.FindOrgName(complaintstation.ComplaintStationCode);//责任部门
                            break;
                            }
                        }
                    complaintStations.Add(stationInfo);
                }
            }
            this.gcComplaintStation.DataSource = null;
            this.gcComplaintStation.DataSource = complaintStations;
        }

        /// <summary>
        /// 新增受理段事件
        /// </summary>
        /// <param name="complaintStationInfo"></param>
        public void AddComplaintRelated(C5.CRM.Service.Contract.Model.ComplaintStationInfo complaintStationInfo)
        {
            try
            {
                complaintStationInfo.ComplaintId = ComplaintProblemInfo.Id;
                ComplaintProblemInfo.ComplaintUpdateHistory = new C5.CRM.Service.Contract.Model.ComplaintUpdateHistory();
                var stationName = C5.Mdm.Client.Service.OrgDataService.FindOrgName(complaintStationInfo.LiablityStationCode);
                this.ComplaintProblemInfo.ComplaintUpdateHistory.UpdateContent = "新增受理段【站点编码：" + complaintStationInfo.LiablityStationCode + "】，"+"【站点名称：" + stationName + "】";
                NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<C5.CRM.Service.Contract.IService.IComplaintConsultService>(service =>
                {
                    var msg = service.AddComplaintStation(complaintStationInfo, this.ComplaintProblemInfo);
                    if (string.IsNullOrEmpty(msg) || msg == "")
                    {
                        //查询投诉
                        var ComplaintStationlist = service.FindComplaintStation(this.ComplaintProblemInfo.Id);
                        this.SetManagerStation(ComplaintStationlist);
                    }
                    else
                    {
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox(msg);
                    }
                }, C5.Common.ModuleName.CRM);
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 校验站点
        /// </summary>
        /// <param name="stationCriterion"></param>
        public void ValidateStation(C5.CRM.Service.Contract.Model.ComplaintStationInfo stationCriterion)
        {
            C5.CRM.Service.Contract.Model.ComplaintStationInfo complaintStationInfo = stationCriterion;

            for (int i = 0; i < this.gvComplaintStation.RowCount; i++)
            {
                C5.CRM.Service.Contract.Model.ComplaintStationInfo item = this.gvComplaintStation.GetRow(i) as C5.CRM.Service.Contract.Model.ComplaintStationInfo;
                if (item != null)
                {
                    if (complaintStationInfo.SendStationFlag == (int)C5.CRM.Common.StationFlag.SELECTED)
                    {
                        if (item.SendStationFlag == (int)C5.CRM.Common.StationFlag.SELECTED)
                        {
                            NORRAREL.Framework.Client.CoreManager.CommonUI.ShowErrorMessageBox("责任段已存在，不能添加！");
                            return;
                        }
                    }
                    else
                        if (complaintStationInfo.ComplaintFlag == (int)C5.CRM.Common.ComplaintStationFlag.YES)
                        {
                            if (item.LiablityStationCode == complaintStationInfo.LiablityStationCode
                            && item.ComplaintFlag == (int)C5.CRM.Common.ComplaintStationFlag.YES)
                            {
                                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowErrorMessageBox("受理验证段已存在，不能添加！");
                                return;
                            }
                        }
                        else
                        {
                            NORRAREL.Framework.Client.CoreManager.CommonUI.ShowErrorMessageBox("k提交异常");
                            return;
                        }
                }
            }
        }

        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// 删除按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            C5.CRM.Service.Contract.Model.ComplaintStationInfo complaintStationInfo = gvComplaintStation.GetFocusedRow() as C5.CRM.Service.Contract.Model.ComplaintStationInfo;

            if (complaintStationInfo == null)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("请选中要删除的受理段！");
                return;
            }

            if (complaintStationInfo.SendStationFlag == (int)C5.CRM.Common.StationFlag.SELECTED)
            {
                if (NORRAREL.Framework.Client.CoreManager.CommonUI.ShowQuestionMessageBox("责任站删除后，其处罚将无法进行，确定删除吗？") == System.Windows.Forms.DialogResult.Yes)
                {
                    this.DeleteComplaintRelatedStation(complaintStationInfo);
                }
            }
            else
            {
                if (NORRAREL.Framework.Client.CoreManager.CommonUI.ShowQuestionMessageBox("确定删除吗?") == System.Windows.Forms.DialogResult.Yes)
                {
                    this.DeleteComplaintRelatedStation(complaintStationInfo);
                }
            }
        }

        /// <summary>
        /// 单据状态的控制功能的显示
        /// </summary>
        /// <param name="edit"></param>
        public void StationCanEdit(bool edit)
        {
            var securityCenterUser = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo;

            this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn_ActiveAssisted.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bar2.Visible = edit;
            this.btnDelete.Enabled = this.btnReminders.Enabled = this.btnAppeal.Enabled = this.btn_ActiveAssisted.Enabled = this.btn_AgreeAppeal.Enabled = false;
            this.btnAdd.Enabled = edit;
        }

        /// <summary>
        /// 行设置样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvComplaintStation_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            C5.CRM.Client.Common.ColorHelper.SetRowCellStyle(e, "colAppealStatus", "colComplaintFlag", "colReminders", null, gvComplaintStation);
            SetRowCellStyle(e, "colIsActiveAssist", null, null, null, gvComplaintStation);
        }

        /// <summary>
        /// 隐藏头部按钮栏
        /// </summary>
        public void HideBarManager()
        {
            this.barManager1.MainMenu.Visible = false;
        }

        /// <summary>
        /// 催办菜单事件
        /// </summary>
        public event Action RemindersComplaint;
        /// <summary>
        /// 催办菜单事件
        /// </summary>
        private void btnReminders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        private void OnRemindersComplaint()
        {
            if (RemindersComplaint != null) this.RemindersComplaint();
        }

        /// <summary>
        /// 催办按钮控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcComplaintStation_Click(object sender, EventArgs e)
        {
            C5.CRM.Service.Contract.Model.ComplaintStationInfo complaintStationInfo = gvComplaintStation.GetFocusedRow() as C5.CRM.Service.Contract.Model.ComplaintStationInfo;
            if (complaintStationInfo == null) return;
            if (complaintStationInfo.Reminders == (int)C5.CRM.Common.RemindersType.REMINDER)
            {
                this.btnReminders.Enabled = false;
            }
            else
            {
                this.btnReminders.Enabled = true;
            }
        }
        /// <summary>
        /// 责任段申诉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAppeal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            C5.CRM.Service.Contract.Model.ComplaintStationInfo complaintStationInfo = gvComplaintStation.GetFocusedRow() as C5.CRM.Service.Contract.Model.ComplaintStationInfo;
            if (complaintStationInfo == null)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("请选中要申诉的站点");
                return;
            }
            if (complaintStationInfo.AppealStatus == (int)C5.CRM.Common.AppealStatusType.STATION_NO)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("该投诉站已驳回申诉，不能再提交！ 如需申诉 请联系投诉登记站！");
                return;
            }
            if (complaintStationInfo.AppealStatus == (int)C5.CRM.Common.AppealStatusType.STATION_AGREE)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("该投诉站已同意申诉，请直接取消申诉！ 如需再次申诉 请联系投诉登记站！");
                return;
            }
            if (NORRAREL.Framework.Client.CoreManager.CommonUI.ShowQuestionMessageBox("确认是否申诉?") == System.Windows.Forms.DialogResult.Yes)
            {
                complaintStationInfo.Extend3 = C5.Mdm.Client.Service.OrgDataService.FindOrgName(complaintStationInfo.ComplaintStationCode);
                NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<C5.CRM.Service.Contract.IService.IComplaintConsultService>(service =>
                {
                    complaintStationInfo.AppealStatus = (int)C5.CRM.Common.AppealStatusType.AlreadyAppeal;
                    service.UpdateAppealReject(ComplaintProblemInfo, complaintStationInfo);
                    //查询投诉
                    var ComplaintStationlist = service.FindComplaintStation(this.ComplaintProblemInfo.Id);
                    SetManagerStation(ComplaintStationlist);
                    OnRemindersComplaint(); }, C5.Common.ModuleName.CRM);
            }
        }

        /// <summary>
        /// 同意申诉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AgreeAppeal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            C5.CRM.Service.Contract.Model.ComplaintStationInfo complaintStationInfo = gvComplaintStation.GetFocusedRow() as C5.CRM.Service.Contract.Model.ComplaintStationInfo;
            if (complaintStationInfo == null)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("请选中要同意申诉的站点！");
                return;
            }
            if (complaintStationInfo.AppealStatus == (int)C5.CRM.Common.AppealStatusType.STATION_NO)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("该投诉站已驳回申诉，不能再提交！ 如需申诉 请联系投诉登记站！");
                return;
            }
            if (complaintStationInfo.AppealStatus == (int)C5.CRM.Common.AppealStatusType.STATION_AGREE)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("该投诉站已同意申诉，请直接取消申诉！ 如需再次申诉 请联系投诉登记站！");
                return;
            }
            if (NORRAREL.Framework.Client.CoreManager.CommonUI.ShowQuestionMessageBox("是否同意该站点申诉?") == System.Windows.Forms.DialogResult.Yes)
            {
                complaintStationInfo.Extend3 = C5.Mdm.Client.Service.OrgDataService.FindOrgName(complaintStationInfo.ComplaintStationCode);
                NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<C5.CRM.Service.Contract.IService.IComplaintConsultService>(service =>
                {
                    service.AgreeAppealComplaint(ComplaintProblemInfo, complaintStationInfo);
                    //查询投诉
                    var ComplaintStationlist = service.FindComplaintStation(this.ComplaintProblemInfo.Id);
                    SetManagerStation(ComplaintStationlist);
                    OnRemindersComplaint(); }, C5.Common.ModuleName.CRM);
            }
        }

        /// <summary>
        /// 显示投诉站点主动申请投诉
        /// </summary>
        public void DisplayAssistStation()
        {
            this.btnUpAssist.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gvComplaintStation.Columns["STATION_IS_FIRST"].Caption = "申请主动申请投诉";
            this.gvComplaintStation.Columns["父级ID"].Visible = false;
        }

        /// <summary>
        /// 隐藏相关按钮
        /// </summary>
        public void HideBtnForStation()
        {
            this.btnUpAssist.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn_AgreeAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnAppeal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnReminders.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gvComplaintStation.Columns["站点类型代码"].Caption = "是否已处理";
            this.gvComplaintStation.Columns["STATION_IS_FIRST"].Visible = false;
            this.gvComplaintStation.Columns["受理验证责任站"].Visible = false;
            this.gvComplaintStation.Columns["SEND_UBN"].Visible = false;
            this.gvComplaintStation.Columns["是否申诉"].Visible = false;
            this.gvComplaintStation.Columns["其中运输类投诉"].Visible = false;
            this.gvComplaintStation.Columns["其中不可抗拒"].Visible = false;
            this.gvComplaintStation.Columns["责任不清"].Visible = false;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public Action DoClose;
        private void OnDoClose()
        {
            if (DoClose != null) DoClose();

        }
        /// <summary>
        /// 申请投诉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpAssist_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CommonUI.ShowMessageBox("是否申请投诉?", "标准提示框", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            try
            {
                if (ComplaintProblemInfo.ComplaintType == null || ComplaintProblemInfo.ComplaintType != (int)C5.CRM.Common.WorkType.COMPLAINT)
                {
                    CommonUI.ShowNoticeMessageBox("非投诉类型不能申请投诉");
                    return;
                }
                var securityCenterUser = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo;
                C5.CRM.Service.Contract.Model.ComplaintStationInfo complaintStationInfo = new C5.CRM.Service.Contract.Model.ComplaintStationInfo()
                {
                    ComplaintId = this.ComplaintProblemInfo.Id,
                    ComplaintFlag = (int)C5.CRM.Common.ComplaintStationFlag.NO,
                    SendStationFlag = (int)C5.CRM.Common.StationFlag.UNSELECTED,
                    IsApplyAssist = (int) C5.Common.YesOrNoType.YES,
                    ApplyAssistUserCode = securityCenterUser.LoginName,
                    ApplyAssistUserName = securityCenterUser.UserName,
                    ApplyAssistStationCode = securityCenterUser.StationId,
                    ApplyAssistTime = DateTime.Now,
                    ComplaintTime = this.ComplaintProblemInfo.ComplaintTime
                };
                try
                {
                    string returnMsg = "";
                    NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<C5.CRM.Service.Contract.IService.IComplaintConsultService>(service =>
                    {
                        returnMsg = service.ApplyUpAssist(ref complaintStationInfo , this.ComplaintProblemInfo);
                        //查询投诉站点
                        var ComplaintStationlist = service.FindComplaintStation(this.ComplaintProblemInfo.Id);
                        this.SetManagerStation(ComplaintStationlist);
                    }, C5.Common.ModuleName.CRM);
                    if (!string.IsNullOrEmpty(returnMsg))
                    {
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox(returnMsg);
                    }
                    else
                    {
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox("投诉申请提交成功");
                    }
                }
                catch (Exception ex)
                {
                    NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
                }

                
                OnDoClose();
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 投诉部门主动申请投诉按钮
        /// </summary>
        public Action ActiveAssisted;
        private void btn_ActiveAssisted_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CommonUI.ShowMessageBox("是否主动申请投诉?", "标准提示框", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            if (ComplaintProblemInfo.ComplaintType == null||ComplaintProblemInfo.ComplaintType != (int)C5.CRM.Common.WorkType.COMPLAINT)
            {
                CommonUI.ShowNoticeMessageBox("非投诉类型不能申请投诉");
                return;
            }

            if (ActiveAssisted != null) this.ActiveAssisted();
        }

        /// <summary>
        /// 设置控件可见性
        /// </summary>
        /// <param name="flag"></param>
        public void SetControlVisiable(DevExpress.XtraBars.BarItemVisibility flag)
        {
            this.btn_ActiveAssisted.Visibility = flag;
        }

        /// <summary>
        /// 投诉单站点列表双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvComplaintStation_DoubleClick(object sender, EventArgs e)
        {
            // 没有权限不做操作
            if (this.UsePosition == UsePosition.None || this.UsePosition == UsePosition.Station)
            {
                return;
            }
            //组织编号
            var centerUser = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo;
            if (ComplaintProblemInfo.ComplaintType == null
                || ComplaintProblemInfo.ComplaintType != (int)C5.CRM.Common.WorkType.COMPLAINT
                || ComplaintProblemInfo.StateId == (int)C5.CRM.Common.ComplaintState.WAIT_RESPONSE
                || ComplaintProblemInfo.StateId == (int)C5.CRM.Common.ComplaintState.RESPONSE
                || ComplaintProblemInfo.StateId == (int) C5.CRM.Common.ComplaintState.THROW_TO_STATION
                || ComplaintProblemInfo.StateId == (int)C5.CRM.Common.ComplaintState.CUSTOMER_SERVICE_SEND)
            {
                return;
            }
        }

        /// <summary>
        /// 设置主动申请投诉列的字体颜色
        /// </summary>
        public static void SetRowCellStyle(DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e, string col1, string col2, string col3, string col4, DevExpress.XtraGrid.Views.Grid.GridView gridView1)
        {
            string[] columnNames = new string[] { col1, col2, col3, col4 };
            for (int i = 0; i < columnNames.Length; i++)
            {
                if (columnNames[i] != null
                    && !string.IsNullOrEmpty(e.Column.Name)
                    && e.Column.Name == columnNames[i]
                    && columnNames[i] == "colIsActiveAssist")
                {
                    var cellValue = gridView1.GetRowCellValue(e.RowHandle, e.Column);
                    if (cellValue != null && cellValue != DBNull.Value)
                    {
                        e.Appearance.ForeColor = cellValue.ToString() == "是"
                            ? C5.CRM.Common.GridCellColorManager.GetYesOrNoTypeColor[C5.Common.YesOrNoType.YES]
                            : System.Drawing.Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// 主表关联子表的gridview
        /// </summary>
        private void gvComplaintStation_MasterRowGetLevelDefaultView(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = gvActiveAssistInfo;
        }

        /// <summary>
        /// 设置子表标题
        /// </summary>
        private void gvComplaintStation_MasterRowGetChildList(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs e)
        {
            if (gvComplaintStation.GetRow(e.RowHandle) is C5.CRM.Service.Contract.Model.ComplaintStationInfo)
            {
                gvActiveAssistInfo.ViewCaption = "主动申请投诉明细";
            }
        }
    }
}
