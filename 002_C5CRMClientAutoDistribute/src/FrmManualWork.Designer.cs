namespace C5.CRM.Client.AutoDistribute
{
    partial class FrmManualWork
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grdManualWork = new DevExpress.XtraGrid.GridControl();
            this.bindsource1 = new System.Windows.Forms.BindingSource();
            this.grdManualWorkView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccOrderType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplainBigProblem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccComplaintBigType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplainSmallProblem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccComplaintSmallType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplainTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAcceptStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccAccetpUserStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccUserCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccUserName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.chkChoose = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcUpSet = new DevExpress.XtraEditors.GroupControl();
            this.txtWaybillNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.txtStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtendNo = new DevExpress.XtraEditors.TextEdit();
            this.txtstartNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.atxtReceiveUser = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.cbbComplainSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbComplainBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbComplainType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.txtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.atxtAcceptUser = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnTurnWork = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.pgManualWork = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdManualWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdManualWorkView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccComplaintBigType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccComplaintSmallType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAccetpUserStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccUserCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChoose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpSet)).BeginInit();
            this.gcUpSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtendNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtstartNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplainSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplainBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplainType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtAcceptUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdManualWork
            // 
            this.grdManualWork.DataSource = this.bindsource1;
            this.grdManualWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdManualWork.Location = new System.Drawing.Point(0, 155);
            this.grdManualWork.MainView = this.grdManualWorkView;
            this.grdManualWork.Name = "grdManualWork";
            this.grdManualWork.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccOrderType,
            this.gccAccetpUserStatus,
            this.gccUserCode,
            this.gccUserName,
            this.gccComplaintBigType,
            this.gccComplaintSmallType,
            this.chkChoose,
            this.gccbStateId});
            this.grdManualWork.Size = new System.Drawing.Size(1006, 341);
            this.grdManualWork.TabIndex = 10;
            this.grdManualWork.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdManualWorkView});
            // 
            // grdManualWorkView
            // 
            this.grdManualWorkView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWaybillNo,
            this.colUserCode,
            this.colUserName,
            this.colComplaintType,
            this.colComplainBigProblem,
            this.colComplainSmallProblem,
            this.colComplainTime,
            this.colComplaintState,
            this.colAcceptStationCode});
            this.grdManualWorkView.GridControl = this.grdManualWork;
            this.grdManualWorkView.Name = "grdManualWorkView";
            this.grdManualWorkView.OptionsView.ShowGroupPanel = false;
            this.grdManualWorkView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdManualWorkView_CustomDrawRowIndicator);
            this.grdManualWorkView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdManualWorkView_CustomDrawCell);
            this.grdManualWorkView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdManualWorkView_RowCellStyle);
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.Caption = "Waybill No";
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.OptionsColumn.ReadOnly = true;
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 0;
            // 
            // colUserCode
            // 
            this.colUserCode.Caption = "Handler Code";
            this.colUserCode.FieldName = "AcceptUserCode";
            this.colUserCode.Name = "colUserCode";
            this.colUserCode.OptionsColumn.AllowEdit = false;
            this.colUserCode.OptionsColumn.ReadOnly = true;
            this.colUserCode.Visible = true;
            this.colUserCode.VisibleIndex = 5;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "Handler Name";
            this.colUserName.FieldName = "AcceptUserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.OptionsColumn.ReadOnly = true;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 6;
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "Complaint Type";
            this.colComplaintType.ColumnEdit = this.gccOrderType;
            this.colComplaintType.FieldName = "ComplaintType";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.OptionsColumn.ReadOnly = true;
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 1;
            // 
            // gccOrderType
            // 
            this.gccOrderType.AutoHeight = false;
            this.gccOrderType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccOrderType.Name = "gccOrderType";
            this.gccOrderType.NullText = "";
            // 
            // colComplainBigProblem
            // 
            this.colComplainBigProblem.Caption = "Category";
            this.colComplainBigProblem.ColumnEdit = this.gccComplaintBigType;
            this.colComplainBigProblem.FieldName = "BigProblemId";
            this.colComplainBigProblem.Name = "colComplainBigProblem";
            this.colComplainBigProblem.OptionsColumn.AllowEdit = false;
            this.colComplainBigProblem.OptionsColumn.ReadOnly = true;
            this.colComplainBigProblem.Visible = true;
            this.colComplainBigProblem.VisibleIndex = 2;
            // 
            // gccComplaintBigType
            // 
            this.gccComplaintBigType.AutoHeight = false;
            this.gccComplaintBigType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccComplaintBigType.Name = "gccComplaintBigType";
            this.gccComplaintBigType.NullText = "";
            // 
            // colComplainSmallProblem
            // 
            this.colComplainSmallProblem.Caption = "Subcategory";
            this.colComplainSmallProblem.ColumnEdit = this.gccComplaintSmallType;
            this.colComplainSmallProblem.FieldName = "SmallProblemId";
            this.colComplainSmallProblem.Name = "colComplainSmallProblem";
            this.colComplainSmallProblem.OptionsColumn.AllowEdit = false;
            this.colComplainSmallProblem.OptionsColumn.ReadOnly = true;
            this.colComplainSmallProblem.Visible = true;
            this.colComplainSmallProblem.VisibleIndex = 3;
            // 
            // gccComplaintSmallType
            // 
            this.gccComplaintSmallType.AutoHeight = false;
            this.gccComplaintSmallType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccComplaintSmallType.Name = "gccComplaintSmallType";
            this.gccComplaintSmallType.NullText = "";
            // 
            // colComplainTime
            // 
            this.colComplainTime.Caption = "Complaint Time";
            this.colComplainTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colComplainTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colComplainTime.FieldName = "ComplaintTime";
            this.colComplainTime.Name = "colComplainTime";
            this.colComplainTime.OptionsColumn.AllowEdit = false;
            this.colComplainTime.OptionsColumn.ReadOnly = true;
            this.colComplainTime.Visible = true;
            this.colComplainTime.VisibleIndex = 4;
            // 
            // colComplaintState
            // 
            this.colComplaintState.Caption = "Status";
            this.colComplaintState.ColumnEdit = this.gccbStateId;
            this.colComplaintState.FieldName = "StateId";
            this.colComplaintState.Name = "colComplaintState";
            this.colComplaintState.Visible = true;
            this.colComplaintState.VisibleIndex = 8;
            // 
            // gccbStateId
            // 
            this.gccbStateId.AutoHeight = false;
            this.gccbStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStateId.Name = "gccbStateId";
            // 
            // colAcceptStationCode
            // 
            this.colAcceptStationCode.Caption = "Accepting Station";
            this.colAcceptStationCode.FieldName = "AcceptStationCode";
            this.colAcceptStationCode.Name = "colAcceptStationCode";
            this.colAcceptStationCode.Visible = true;
            this.colAcceptStationCode.VisibleIndex = 7;
            // 
            // gccAccetpUserStatus
            // 
            this.gccAccetpUserStatus.AutoHeight = false;
            this.gccAccetpUserStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccAccetpUserStatus.Name = "gccAccetpUserStatus";
            this.gccAccetpUserStatus.NullText = "";
            // 
            // gccUserCode
            // 
            this.gccUserCode.AutoHeight = false;
            this.gccUserCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccUserCode.Name = "gccUserCode";
            this.gccUserCode.NullText = "";
            // 
            // gccUserName
            // 
            this.gccUserName.AutoHeight = false;
            this.gccUserName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccUserName.Name = "gccUserName";
            this.gccUserName.NullText = "";
            // 
            // chkChoose
            // 
            this.chkChoose.AutoHeight = false;
            this.chkChoose.Name = "chkChoose";
            // 
            // gcUpSet
            // 
            this.gcUpSet.Controls.Add(this.txtWaybillNum);
            this.gcUpSet.Controls.Add(this.labelControl10);
            this.gcUpSet.Controls.Add(this.txtEndTime);
            this.gcUpSet.Controls.Add(this.txtStartTime);
            this.gcUpSet.Controls.Add(this.labelControl9);
            this.gcUpSet.Controls.Add(this.labelControl1);
            this.gcUpSet.Controls.Add(this.txtendNo);
            this.gcUpSet.Controls.Add(this.txtstartNo);
            this.gcUpSet.Controls.Add(this.labelControl7);
            this.gcUpSet.Controls.Add(this.labelControl6);
            this.gcUpSet.Controls.Add(this.labelControl5);
            this.gcUpSet.Controls.Add(this.labelControl4);
            this.gcUpSet.Controls.Add(this.labelControl3);
            this.gcUpSet.Controls.Add(this.labelControl2);
            this.gcUpSet.Controls.Add(this.atxtReceiveUser);
            this.gcUpSet.Controls.Add(this.cbbComplainSmallProblem);
            this.gcUpSet.Controls.Add(this.cbbComplainBigProblem);
            this.gcUpSet.Controls.Add(this.cbbComplainType);
            this.gcUpSet.Controls.Add(this.txtEndDate);
            this.gcUpSet.Controls.Add(this.txtStartDate);
            this.gcUpSet.Controls.Add(this.btnReset);
            this.gcUpSet.Controls.Add(this.btnSearch);
            this.gcUpSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcUpSet.Location = new System.Drawing.Point(0, 0);
            this.gcUpSet.Name = "gcUpSet";
            this.gcUpSet.Size = new System.Drawing.Size(1006, 100);
            this.gcUpSet.TabIndex = 9;
            this.gcUpSet.Text = "Query Conditions";
            // 
            // txtWaybillNum
            // 
            this.txtWaybillNum.EditValue = "";
            this.txtWaybillNum.Location = new System.Drawing.Point(744, 50);
            this.txtWaybillNum.Name = "txtWaybillNum";
            this.txtWaybillNum.Size = new System.Drawing.Size(117, 20);
            this.txtWaybillNum.TabIndex = 235;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(705, 53);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 236;
            this.labelControl10.Text = "Waybill No";
            // 
            // txtEndTime
            // 
            this.txtEndTime.EditValue = new System.DateTime(2015, 8, 14, 0, 0, 0, 0);
            this.txtEndTime.Location = new System.Drawing.Point(423, 50);
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEndTime.Size = new System.Drawing.Size(80, 20);
            this.txtEndTime.TabIndex = 234;
            // 
            // txtStartTime
            // 
            this.txtStartTime.EditValue = new System.DateTime(2015, 8, 14, 0, 0, 0, 0);
            this.txtStartTime.Location = new System.Drawing.Point(191, 50);
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStartTime.Size = new System.Drawing.Size(80, 20);
            this.txtStartTime.TabIndex = 233;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(693, 28);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 232;
            this.labelControl9.Text = "Waybill Tail";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(788, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(4, 14);
            this.labelControl1.TabIndex = 231;
            this.labelControl1.Text = "-";
            // 
            // txtendNo
            // 
            this.txtendNo.Location = new System.Drawing.Point(798, 25);
            this.txtendNo.Name = "txtendNo";
            this.txtendNo.Properties.MaxLength = 2;
            this.txtendNo.Size = new System.Drawing.Size(38, 20);
            this.txtendNo.TabIndex = 230;
            this.txtendNo.Leave += new System.EventHandler(this.txtendNo_Leave);
            // 
            // txtstartNo
            // 
            this.txtstartNo.Location = new System.Drawing.Point(744, 25);
            this.txtstartNo.Name = "txtstartNo";
            this.txtstartNo.Properties.MaxLength = 2;
            this.txtstartNo.Size = new System.Drawing.Size(38, 20);
            this.txtstartNo.TabIndex = 229;
            this.txtstartNo.Leave += new System.EventHandler(this.txtstartNo_Leave);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(516, 53);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 228;
            this.labelControl7.Text = "Handler";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(247, 28);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 228;
            this.labelControl6.Text = "Subcategory";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 28);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 228;
            this.labelControl5.Text = "Category";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(504, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 228;
            this.labelControl4.Text = "Complaint Type";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(283, 53);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 228;
            this.labelControl3.Text = "to";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 228;
            this.labelControl2.Text = "Complaint Time";
            // 
            // atxtReceiveUser
            // 
            this.atxtReceiveUser.ItemCount = 0;
            this.atxtReceiveUser.Location = new System.Drawing.Point(555, 50);
            this.atxtReceiveUser.Name = "atxtReceiveUser";
            this.atxtReceiveUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtReceiveUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtReceiveUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtReceiveUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.atxtReceiveUser.SelectAll = false;
            this.atxtReceiveUser.SelectItem = null;
            this.atxtReceiveUser.SelectValue = null;
            this.atxtReceiveUser.Size = new System.Drawing.Size(125, 20);
            this.atxtReceiveUser.TabIndex = 30;
            this.atxtReceiveUser.TriggersEnabled = true;
            this.atxtReceiveUser.ItemSelected += new System.Action<object>(this.atxtReceiveUser_ItemSelected);
            this.atxtReceiveUser.TextChanged += new System.EventHandler(this.atxtReceiveUser_TextChanged);
            // 
            // cbbComplainSmallProblem
            // 
            this.cbbComplainSmallProblem.Location = new System.Drawing.Point(298, 25);
            this.cbbComplainSmallProblem.Name = "cbbComplainSmallProblem";
            this.cbbComplainSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplainSmallProblem.Properties.NullText = "";
            this.cbbComplainSmallProblem.Size = new System.Drawing.Size(125, 20);
            this.cbbComplainSmallProblem.TabIndex = 28;
            // 
            // cbbComplainBigProblem
            // 
            this.cbbComplainBigProblem.Location = new System.Drawing.Point(66, 25);
            this.cbbComplainBigProblem.Name = "cbbComplainBigProblem";
            this.cbbComplainBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplainBigProblem.Properties.NullText = "";
            this.cbbComplainBigProblem.Size = new System.Drawing.Size(125, 20);
            this.cbbComplainBigProblem.TabIndex = 28;
            this.cbbComplainBigProblem.EditValueChanged += new System.EventHandler(this.cmbBigProblem_EditValueChanged);
            // 
            // cbbComplainType
            // 
            this.cbbComplainType.Location = new System.Drawing.Point(555, 25);
            this.cbbComplainType.Name = "cbbComplainType";
            this.cbbComplainType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplainType.Properties.NullText = "";
            this.cbbComplainType.Size = new System.Drawing.Size(125, 20);
            this.cbbComplainType.TabIndex = 28;
            this.cbbComplainType.EditValueChanged += new System.EventHandler(this.cbbComplaintType_EditValueChanged);
            // 
            // txtEndDate
            // 
            this.txtEndDate.EditValue = null;
            this.txtEndDate.Location = new System.Drawing.Point(298, 50);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEndDate.Size = new System.Drawing.Size(125, 20);
            this.txtEndDate.TabIndex = 27;
            // 
            // txtStartDate
            // 
            this.txtStartDate.EditValue = null;
            this.txtStartDate.Location = new System.Drawing.Point(66, 50);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStartDate.Size = new System.Drawing.Size(125, 20);
            this.txtStartDate.TabIndex = 26;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(120, 75);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 23;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(15, 74);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // atxtAcceptUser
            // 
            this.atxtAcceptUser.ItemCount = 0;
            this.atxtAcceptUser.Location = new System.Drawing.Point(59, 27);
            this.atxtAcceptUser.Name = "atxtAcceptUser";
            this.atxtAcceptUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtAcceptUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtAcceptUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtAcceptUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.atxtAcceptUser.SelectAll = false;
            this.atxtAcceptUser.SelectItem = null;
            this.atxtAcceptUser.SelectValue = null;
            this.atxtAcceptUser.Size = new System.Drawing.Size(125, 20);
            this.atxtAcceptUser.TabIndex = 30;
            this.atxtAcceptUser.TriggersEnabled = true;
            this.atxtAcceptUser.ItemSelected += new System.Action<object>(this.atxtAcceptUser_ItemSelected);
            this.atxtAcceptUser.TextChanged += new System.EventHandler(this.atxtAcceptUser_TextChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnTurnWork);
            this.groupControl1.Controls.Add(this.atxtAcceptUser);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 100);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1006, 55);
            this.groupControl1.TabIndex = 11;
            this.groupControl1.Text = "Reassign Work";
            // 
            // btnTurnWork
            // 
            this.btnTurnWork.Location = new System.Drawing.Point(187, 26);
            this.btnTurnWork.Name = "btnTurnWork";
            this.btnTurnWork.Size = new System.Drawing.Size(75, 23);
            this.btnTurnWork.TabIndex = 32;
            this.btnTurnWork.Text = "Reassign";
            this.btnTurnWork.Click += new System.EventHandler(this.btnTurnWork_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Location = new System.Drawing.Point(15, 30);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 228;
            this.labelControl8.Text = "Handler";
            // 
            // pgManualWork
            // 
            this.pgManualWork.BindingSource = null;
            this.pgManualWork.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgManualWork.Location = new System.Drawing.Point(0, 496);
            this.pgManualWork.Marked = false;
            this.pgManualWork.Name = "pgManualWork";
            this.pgManualWork.PageDisplayFormat = "Page {0} of {1}";
            this.pgManualWork.PageIndex = 1;
            this.pgManualWork.PageSize = 10;
            this.pgManualWork.RecordDisplayFormat = "{0} records";
            this.pgManualWork.RecordSimpleDisplayFormat = null;
            this.pgManualWork.Size = new System.Drawing.Size(1006, 31);
            this.pgManualWork.TabIndex = 12;
            this.pgManualWork.TotalRecords = 0;
            // 
            // FrmManualWork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 527);
            this.Controls.Add(this.grdManualWork);
            this.Controls.Add(this.pgManualWork);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gcUpSet);
            this.Name = "FrmManualWork";
            this.Text = "Manual Work";
            this.Load += new System.EventHandler(this.FrmManualWork_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdManualWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdManualWorkView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccComplaintBigType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccComplaintSmallType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAccetpUserStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccUserCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChoose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpSet)).EndInit();
            this.gcUpSet.ResumeLayout(false);
            this.gcUpSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtendNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtstartNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplainSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplainBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplainType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtAcceptUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grdManualWork;
        private DevExpress.XtraGrid.Views.Grid.GridView grdManualWorkView;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccOrderType;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colComplainTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccAccetpUserStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccUserCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccUserName;
        private DevExpress.XtraEditors.GroupControl gcUpSet;
        private DevExpress.XtraEditors.LookUpEdit cbbComplainType;
        private DevExpress.XtraEditors.DateEdit txtEndDate;
        private DevExpress.XtraEditors.DateEdit txtStartDate;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtReceiveUser;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtAcceptUser;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnTurnWork;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colComplainBigProblem;
        private DevExpress.XtraEditors.LookUpEdit cbbComplainSmallProblem;
        private DevExpress.XtraEditors.LookUpEdit cbbComplainBigProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colComplainSmallProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccComplaintBigType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccComplaintSmallType;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pgManualWork;
        private System.Windows.Forms.BindingSource bindsource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkChoose;
        protected DevExpress.XtraEditors.LabelControl labelControl7;
        protected DevExpress.XtraEditors.LabelControl labelControl6;
        protected DevExpress.XtraEditors.LabelControl labelControl5;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtendNo;
        private DevExpress.XtraEditors.TextEdit txtstartNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptStationCode;
        private DevExpress.XtraEditors.TimeEdit txtEndTime;
        private DevExpress.XtraEditors.TimeEdit txtStartTime;
        protected DevExpress.XtraEditors.TextEdit txtWaybillNum;
        protected DevExpress.XtraEditors.LabelControl labelControl10;
    }
}
