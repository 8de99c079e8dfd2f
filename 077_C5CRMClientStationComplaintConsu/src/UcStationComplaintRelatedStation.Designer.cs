namespace C5.CRM.Client.StationComplaintConsult
{
    partial class UcStationComplaintRelatedStation
    {
        private System.ComponentModel.IContainer components;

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
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.gcComplaintStation = new DevExpress.XtraGrid.GridControl();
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
            this.rcbbReminders = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rcbbTransportReason = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rcbbIrresistibleReason = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rcbbUnClearDuty = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rcbbIsHandle = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rcbbAppealStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaintStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccLiablityStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccCOMPLAINT_FLAG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccSEND_STATION_FLAG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbReminders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbTransportReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbIrresistibleReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbUnClearDuty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbIsHandle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbAppealStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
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
            this.btnAdd.Caption = "添加";
            this.btnAdd.Id = 0;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "删除";
            this.btnDelete.Id = 1;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "添加协查站点";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // gcComplaintStation
            // 
            this.gcComplaintStation.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.rcbbAppealStatus});
            this.gcComplaintStation.Size = new System.Drawing.Size(425, 155);
            this.gcComplaintStation.TabIndex = 7;
            this.gcComplaintStation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintStation});
            // 
            // gvComplaintStation
            // 
            this.gvComplaintStation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colComplaintId,
            this.colLiablityStationName,
            this.colLiablityStationCode,
            this.colFatherStationName,
            this.colComplaintFlag,
            this.colSendStationFlag,
            this.colStationType,
            this.colProcessTime});
            this.gvComplaintStation.GridControl = this.gcComplaintStation;
            this.gvComplaintStation.Name = "gvComplaintStation";
            this.gvComplaintStation.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintStation.OptionsView.ShowGroupPanel = false;
            this.gvComplaintStation.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvComplaintStation_RowCellStyle);
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Width = 20;
            // 
            // colComplaintId
            // 
            this.colComplaintId.Caption = "ComplaintId";
            this.colComplaintId.FieldName = "ComplaintId";
            this.colComplaintId.Name = "colComplaintId";
            this.colComplaintId.Width = 20;
            // 
            // colLiablityStationName
            // 
            this.colLiablityStationName.Caption = "责任站点";
            this.colLiablityStationName.ColumnEdit = this.gccLiablityStationCode;
            this.colLiablityStationName.FieldName = "LiablityStationCode";
            this.colLiablityStationName.Name = "colLiablityStationName";
            this.colLiablityStationName.Visible = true;
            this.colLiablityStationName.VisibleIndex = 0;
            this.colLiablityStationName.Width = 155;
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
            this.colLiablityStationCode.Caption = "站点编码";
            this.colLiablityStationCode.FieldName = "LIABLITY_STATION_CODE";
            this.colLiablityStationCode.Name = "colLiablityStationCode";
            this.colLiablityStationCode.OptionsColumn.ReadOnly = true;
            this.colLiablityStationCode.Width = 59;
            // 
            // colFatherStationName
            // 
            this.colFatherStationName.Caption = "上级站点";
            this.colFatherStationName.FieldName = "SEND_STATION_FLAG";
            this.colFatherStationName.Name = "colFatherStationName";
            this.colFatherStationName.OptionsColumn.ReadOnly = true;
            this.colFatherStationName.Width = 81;
            // 
            // colComplaintFlag
            // 
            this.colComplaintFlag.Caption = "申诉状态";
            this.colComplaintFlag.ColumnEdit = this.gccCOMPLAINT_FLAG;
            this.colComplaintFlag.FieldName = "ComplaintFlag";
            this.colComplaintFlag.Name = "COMPLAINT_FLAG";
            this.colComplaintFlag.OptionsColumn.AllowEdit = false;
            this.colComplaintFlag.Visible = true;
            this.colComplaintFlag.VisibleIndex = 1;
            this.colComplaintFlag.Width = 88;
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
            this.colSendStationFlag.Caption = "站点标识";
            this.colSendStationFlag.ColumnEdit = this.gccSEND_STATION_FLAG;
            this.colSendStationFlag.FieldName = "SendStationFlag";
            this.colSendStationFlag.Name = "colSendStationFlag";
            this.colSendStationFlag.OptionsColumn.AllowEdit = false;
            this.colSendStationFlag.Visible = true;
            this.colSendStationFlag.VisibleIndex = 2;
            this.colSendStationFlag.Width = 81;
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
            this.colStationType.Caption = "StationType";
            this.colStationType.FieldName = "StationType";
            this.colStationType.Name = "colStationType";
            this.colStationType.Width = 20;
            // 
            // colProcessTime
            // 
            this.colProcessTime.Caption = "处理时间";
            this.colProcessTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colProcessTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colProcessTime.FieldName = "ProcessTime";
            this.colProcessTime.Name = "colProcessTime";
            this.colProcessTime.OptionsColumn.AllowEdit = false;
            this.colProcessTime.OptionsColumn.ReadOnly = true;
            this.colProcessTime.Visible = true;
            this.colProcessTime.VisibleIndex = 3;
            this.colProcessTime.Width = 126;
            // 
            // rcbbReminders
            // 
            this.rcbbReminders.AutoHeight = false;
            this.rcbbReminders.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcbbReminders.Name = "rcbbReminders";
            // 
            // rcbbTransportReason
            // 
            this.rcbbTransportReason.AutoHeight = false;
            this.rcbbTransportReason.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcbbTransportReason.Name = "rcbbTransportReason";
            // 
            // rcbbIrresistibleReason
            // 
            this.rcbbIrresistibleReason.AutoHeight = false;
            this.rcbbIrresistibleReason.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcbbIrresistibleReason.Name = "rcbbIrresistibleReason";
            // 
            // rcbbUnClearDuty
            // 
            this.rcbbUnClearDuty.AutoHeight = false;
            this.rcbbUnClearDuty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcbbUnClearDuty.Name = "rcbbUnClearDuty";
            // 
            // rcbbIsHandle
            // 
            this.rcbbIsHandle.AutoHeight = false;
            this.rcbbIsHandle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcbbIsHandle.Name = "rcbbIsHandle";
            // 
            // rcbbAppealStatus
            // 
            this.rcbbAppealStatus.AutoHeight = false;
            this.rcbbAppealStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcbbAppealStatus.Name = "rcbbAppealStatus";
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
            this.barButtonItem1});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 8;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(425, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 179);
            this.barDockControlBottom.Size = new System.Drawing.Size(425, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 155);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(425, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 155);
            // 
            // UcStationComplaintRelatedStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcComplaintStation);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UcStationComplaintRelatedStation";
            this.Size = new System.Drawing.Size(425, 179);
            this.Load += new System.EventHandler(this.UcStationComplaintRelatedStation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaintStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccLiablityStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccCOMPLAINT_FLAG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccSEND_STATION_FLAG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbReminders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbTransportReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbIrresistibleReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbUnClearDuty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbIsHandle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcbbAppealStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraGrid.GridControl gcComplaintStation;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintStation;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintId;
        private DevExpress.XtraGrid.Columns.GridColumn colLiablityStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccLiablityStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLiablityStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFatherStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccCOMPLAINT_FLAG;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStationFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccSEND_STATION_FLAG;
        private DevExpress.XtraGrid.Columns.GridColumn colStationType;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rcbbReminders;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rcbbAppealStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rcbbIsHandle;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rcbbTransportReason;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rcbbIrresistibleReason;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rcbbUnClearDuty;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    }
}
