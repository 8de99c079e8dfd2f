namespace C5.CRM.Client.ComplaintConsult
{
    partial class UcUrgeExpressRelatedStation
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
            this.complaintStationInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnReminders = new DevExpress.XtraBars.BarButtonItem();
            this.btnAppeal = new DevExpress.XtraBars.BarButtonItem();
            this.btn_AgreeAppeal = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpAssist = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ActiveAssisted = new DevExpress.XtraBars.BarButtonItem();
            this.gccLiablityStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbDutyFlag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbSendStationFlag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcComplaintStation = new DevExpress.XtraGrid.GridControl();
            this.gvComplaintStation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrgeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiablityStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiablityStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionManageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDutyFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendStationFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManageAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrgeCount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.complaintStationInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccLiablityStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbDutyFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSendStationFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaintStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintStation)).BeginInit();
            this.SuspendLayout();
            // 
            // complaintStationInfoBindingSource
            // 
            this.complaintStationInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.CrmUrgeStation);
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
            this.barManager1.MaxItemId = 13;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(658, 138);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.RotateWhenVertical = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "新增";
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
            // btnReminders
            // 
            this.btnReminders.Id = 8;
            this.btnReminders.Name = "btnReminders";
            // 
            // btnAppeal
            // 
            this.btnAppeal.Id = 9;
            this.btnAppeal.Name = "btnAppeal";
            // 
            // btn_AgreeAppeal
            // 
            this.btn_AgreeAppeal.Id = 10;
            this.btn_AgreeAppeal.Name = "btn_AgreeAppeal";
            // 
            // btnUpAssist
            // 
            this.btnUpAssist.Id = 11;
            this.btnUpAssist.Name = "btnUpAssist";
            // 
            // btn_ActiveAssisted
            // 
            this.btn_ActiveAssisted.Id = 12;
            this.btn_ActiveAssisted.Name = "btn_ActiveAssisted";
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
            // gccbDutyFlag
            // 
            this.gccbDutyFlag.AutoHeight = false;
            this.gccbDutyFlag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbDutyFlag.Name = "gccbDutyFlag";
            // 
            // gccbSendStationFlag
            // 
            this.gccbSendStationFlag.AutoHeight = false;
            this.gccbSendStationFlag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSendStationFlag.Name = "gccbSendStationFlag";
            // 
            // gcComplaintStation
            // 
            this.gcComplaintStation.DataSource = this.complaintStationInfoBindingSource;
            this.gcComplaintStation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcComplaintStation.Location = new System.Drawing.Point(0, 24);
            this.gcComplaintStation.MainView = this.gvComplaintStation;
            this.gcComplaintStation.Name = "gcComplaintStation";
            this.gcComplaintStation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccLiablityStationCode,
            this.gccbDutyFlag,
            this.gccbSendStationFlag});
            this.gcComplaintStation.ShowOnlyPredefinedDetails = true;
            this.gcComplaintStation.Size = new System.Drawing.Size(600, 215);
            this.gcComplaintStation.TabIndex = 6;
            this.gcComplaintStation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintStation});
            this.gcComplaintStation.Click += new System.EventHandler(this.gcComplaintStation_Click);
            // 
            // gvComplaintStation
            // 
            this.gvComplaintStation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colUrgeId,
            this.colLiablityStationName,
            this.colLiablityStationCode,
            this.colRegionManageName,
            this.colDutyFlag,
            this.colSendStationFlag,
            this.colCreateTime,
            this.colManageAreaName,
            this.colComplaintStationName,
            this.colUrgeCount});
            this.gvComplaintStation.GridControl = this.gcComplaintStation;
            this.gvComplaintStation.Name = "gvComplaintStation";
            this.gvComplaintStation.OptionsBehavior.Editable = false;
            this.gvComplaintStation.OptionsDetail.SmartDetailHeight = true;
            this.gvComplaintStation.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintStation.OptionsView.ShowChildrenInGroupPanel = true;
            this.gvComplaintStation.OptionsView.ShowGroupPanel = false;
            this.gvComplaintStation.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCreateTime, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvComplaintStation.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvComplaintStation_RowCellStyle);
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Width = 70;
            // 
            // colUrgeId
            // 
            this.colUrgeId.Caption = "UrgeId";
            this.colUrgeId.FieldName = "UrgeId";
            this.colUrgeId.Name = "colUrgeId";
            this.colUrgeId.Width = 20;
            // 
            // colLiablityStationName
            // 
            this.colLiablityStationName.Caption = "网点名称";
            this.colLiablityStationName.ColumnEdit = this.gccLiablityStationCode;
            this.colLiablityStationName.FieldName = "LiablityStationCode";
            this.colLiablityStationName.Name = "colLiablityStationName";
            this.colLiablityStationName.Visible = true;
            this.colLiablityStationName.VisibleIndex = 0;
            this.colLiablityStationName.Width = 130;
            // 
            // colLiablityStationCode
            // 
            this.colLiablityStationCode.Caption = "网点编号";
            this.colLiablityStationCode.FieldName = "LiablityStationCode";
            this.colLiablityStationCode.Name = "colLiablityStationCode";
            this.colLiablityStationCode.OptionsColumn.ReadOnly = true;
            this.colLiablityStationCode.Width = 59;
            // 
            // colRegionManageName
            // 
            this.colRegionManageName.Caption = "所属省区";
            this.colRegionManageName.FieldName = "RegionManageName";
            this.colRegionManageName.Name = "colRegionManageName";
            this.colRegionManageName.OptionsColumn.ReadOnly = true;
            this.colRegionManageName.Visible = true;
            this.colRegionManageName.VisibleIndex = 2;
            this.colRegionManageName.Width = 81;
            // 
            // colDutyFlag
            // 
            this.colDutyFlag.Caption = "责任标识";
            this.colDutyFlag.FieldName = "DutyFlagName";
            this.colDutyFlag.Name = "colDutyFlag";
            this.colDutyFlag.OptionsColumn.AllowEdit = false;
            this.colDutyFlag.Visible = true;
            this.colDutyFlag.VisibleIndex = 4;
            this.colDutyFlag.Width = 76;
            // 
            // colSendStationFlag
            // 
            this.colSendStationFlag.Caption = "始发标识";
            this.colSendStationFlag.FieldName = "SendStationFlagName";
            this.colSendStationFlag.Name = "colSendStationFlag";
            this.colSendStationFlag.OptionsColumn.AllowEdit = false;
            this.colSendStationFlag.Visible = true;
            this.colSendStationFlag.VisibleIndex = 5;
            this.colSendStationFlag.Width = 81;
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "下发责任时间";
            this.colCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateTime.FieldName = "CreateTime";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            this.colCreateTime.OptionsColumn.ReadOnly = true;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 6;
            this.colCreateTime.Width = 173;
            // 
            // colManageAreaName
            // 
            this.colManageAreaName.Caption = "所属管区";
            this.colManageAreaName.FieldName = "ManageAreaName";
            this.colManageAreaName.Name = "colManageAreaName";
            this.colManageAreaName.Visible = true;
            this.colManageAreaName.VisibleIndex = 3;
            // 
            // colComplaintStationName
            // 
            this.colComplaintStationName.Caption = "所属分公司";
            this.colComplaintStationName.FieldName = "ComplaintStationName";
            this.colComplaintStationName.Name = "colComplaintStationName";
            this.colComplaintStationName.Visible = true;
            this.colComplaintStationName.VisibleIndex = 1;
            this.colComplaintStationName.Width = 130;
            // 
            // colUrgeCount
            // 
            this.colUrgeCount.Caption = "催件次数";
            this.colUrgeCount.FieldName = "UrgeCount";
            this.colUrgeCount.Name = "colUrgeCount";
            this.colUrgeCount.Visible = true;
            this.colUrgeCount.VisibleIndex = 7;
            // 
            // UcUrgeExpressRelatedStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcComplaintStation);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcUrgeExpressRelatedStation";
            this.Size = new System.Drawing.Size(600, 239);
            this.Load += new System.EventHandler(this.UcComplaintRelatedStation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.complaintStationInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccLiablityStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbDutyFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSendStationFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaintStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintStation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnReminders;
        private DevExpress.XtraBars.BarButtonItem btnAppeal;
        private DevExpress.XtraBars.BarButtonItem btn_AgreeAppeal;
        private DevExpress.XtraBars.BarButtonItem btnUpAssist;
        private DevExpress.XtraBars.BarButtonItem btn_ActiveAssisted;
        private System.Windows.Forms.BindingSource complaintStationInfoBindingSource;
        private DevExpress.XtraGrid.GridControl gcComplaintStation;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintStation;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colUrgeId;
        private DevExpress.XtraGrid.Columns.GridColumn colLiablityStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccLiablityStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLiablityStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionManageName;
        private DevExpress.XtraGrid.Columns.GridColumn colDutyFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbDutyFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStationFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSendStationFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colManageAreaName;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colUrgeCount;
    }
}
