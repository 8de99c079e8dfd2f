namespace C5.CRM.Client.ComplaintConsult.QueryUserControls
{
    partial class UcComplaintQueryForORG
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.atxtComplaintStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbbProcessCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lbLastReplayStation = new DevExpress.XtraEditors.LabelControl();
            this.cbbLastReplayStation = new DevExpress.XtraEditors.LookUpEdit();
            this.lbPriorLevel = new DevExpress.XtraEditors.LabelControl();
            this.cbbPriorLevel = new DevExpress.XtraEditors.LookUpEdit();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.lbComplaintType = new DevExpress.XtraEditors.LabelControl();
            this.cbbComplaintType = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbProcessStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.txtWaybillNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.cbbComplaintCount = new DevExpress.XtraEditors.LookUpEdit();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.cbbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSmallProblem = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cbbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblBigProblem = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.complaintProblemInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvComplaintProblem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colLastReplayStation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbLastReplayStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbPriorLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintSourceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessBigProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessSmallProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointOrderTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRegisStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRegisUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParentStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParentStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReminders = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbReminders = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintCount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridExComplaintData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwaybillno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBigproblemname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSmallProblemname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintSourceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisterUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisterStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExRegisterStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colReminder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExReminder = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colExComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExPriorLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExPriorLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colExCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExComplaintCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExComplaintScalar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExAcceptUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExAcceptStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExStateId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExStateID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBeComplaintStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeComplaintStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbExComplaintProv = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbExSendProv = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbExComplaintManagerArea = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbExSendManagerArea = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atxtComplaintStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLastReplayStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPriorLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExComplaintData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExRegisterStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExReminder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExPriorLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExStateID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExSendProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintManagerArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExSendManagerArea)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.atxtComplaintStation);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.cbbProcessCategory);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.lbLastReplayStation);
            this.groupControl1.Controls.Add(this.cbbLastReplayStation);
            this.groupControl1.Controls.Add(this.lbPriorLevel);
            this.groupControl1.Controls.Add(this.cbbPriorLevel);
            this.groupControl1.Controls.Add(this.lbComplaintTime);
            this.groupControl1.Controls.Add(this.lbComplaintType);
            this.groupControl1.Controls.Add(this.cbbComplaintType);
            this.groupControl1.Controls.Add(this.cbbProcessStatus);
            this.groupControl1.Controls.Add(this.txtWaybillNum);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtComplaintStartDate);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.cbbComplaintCount);
            this.groupControl1.Controls.Add(this.dtComplaintEndDate);
            this.groupControl1.Controls.Add(this.cbbComplaintSource);
            this.groupControl1.Controls.Add(this.lblSmallProblem);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.cbbSmallProblem);
            this.groupControl1.Controls.Add(this.cbbBigProblem);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.lblBigProblem);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1000, 123);
            this.groupControl1.TabIndex = 181;
            this.groupControl1.Text = "查询条件";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(225, 91);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(65, 25);
            this.btnExport.TabIndex = 262;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // atxtComplaintStation
            // 
            this.atxtComplaintStation.ItemCount = 0;
            this.atxtComplaintStation.Location = new System.Drawing.Point(455, 66);
            this.atxtComplaintStation.Name = "atxtComplaintStation";
            this.atxtComplaintStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtComplaintStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtComplaintStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtComplaintStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.atxtComplaintStation.SelectAll = false;
            this.atxtComplaintStation.SelectItem = null;
            this.atxtComplaintStation.SelectValue = null;
            this.atxtComplaintStation.Size = new System.Drawing.Size(117, 20);
            this.atxtComplaintStation.TabIndex = 261;
            this.atxtComplaintStation.TriggersEnabled = true;
            this.atxtComplaintStation.ItemSelected += new System.Action<object>(this.atxtComplaintStation_ItemSelected);
            this.atxtComplaintStation.TextChanged += new System.EventHandler(this.atxtComplaintStation_TextChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(390, 69);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 257;
            this.labelControl1.Text = "被投诉网点";
            // 
            // cbbProcessCategory
            // 
            this.cbbProcessCategory.Location = new System.Drawing.Point(867, 45);
            this.cbbProcessCategory.Name = "cbbProcessCategory";
            this.cbbProcessCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProcessCategory.Properties.NullText = "";
            this.cbbProcessCategory.Size = new System.Drawing.Size(117, 20);
            this.cbbProcessCategory.TabIndex = 10;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(813, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 256;
            this.labelControl2.Text = "处理类别";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(118, 91);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 25);
            this.btnReset.TabIndex = 21;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbLastReplayStation
            // 
            this.lbLastReplayStation.Location = new System.Drawing.Point(604, 48);
            this.lbLastReplayStation.Name = "lbLastReplayStation";
            this.lbLastReplayStation.Size = new System.Drawing.Size(60, 14);
            this.lbLastReplayStation.TabIndex = 248;
            this.lbLastReplayStation.Text = "最后回复方";
            // 
            // cbbLastReplayStation
            // 
            this.cbbLastReplayStation.Location = new System.Drawing.Point(670, 45);
            this.cbbLastReplayStation.Name = "cbbLastReplayStation";
            this.cbbLastReplayStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbLastReplayStation.Properties.NullText = "";
            this.cbbLastReplayStation.Size = new System.Drawing.Size(117, 20);
            this.cbbLastReplayStation.TabIndex = 9;
            // 
            // lbPriorLevel
            // 
            this.lbPriorLevel.Location = new System.Drawing.Point(813, 27);
            this.lbPriorLevel.Name = "lbPriorLevel";
            this.lbPriorLevel.Size = new System.Drawing.Size(48, 14);
            this.lbPriorLevel.TabIndex = 246;
            this.lbPriorLevel.Text = "优先级别";
            // 
            // cbbPriorLevel
            // 
            this.cbbPriorLevel.Location = new System.Drawing.Point(867, 24);
            this.cbbPriorLevel.Name = "cbbPriorLevel";
            this.cbbPriorLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPriorLevel.Properties.NullText = "";
            this.cbbPriorLevel.Size = new System.Drawing.Size(117, 20);
            this.cbbPriorLevel.TabIndex = 5;
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(13, 69);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 239;
            this.lbComplaintTime.Text = "投诉时间";
            // 
            // lbComplaintType
            // 
            this.lbComplaintType.Location = new System.Drawing.Point(207, 27);
            this.lbComplaintType.Name = "lbComplaintType";
            this.lbComplaintType.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintType.TabIndex = 238;
            this.lbComplaintType.Text = "投诉类型";
            // 
            // cbbComplaintType
            // 
            this.cbbComplaintType.Location = new System.Drawing.Point(261, 24);
            this.cbbComplaintType.Name = "cbbComplaintType";
            this.cbbComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintType.Properties.NullText = "";
            this.cbbComplaintType.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintType.TabIndex = 2;
            this.cbbComplaintType.EditValueChanged += new System.EventHandler(this.cbbComplaintType_EditValueChanged);
            // 
            // cbbProcessStatus
            // 
            this.cbbProcessStatus.Location = new System.Drawing.Point(66, 45);
            this.cbbProcessStatus.Name = "cbbProcessStatus";
            this.cbbProcessStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProcessStatus.Properties.NullText = "";
            this.cbbProcessStatus.Size = new System.Drawing.Size(117, 20);
            this.cbbProcessStatus.TabIndex = 6;
            // 
            // txtWaybillNum
            // 
            this.txtWaybillNum.EditValue = "";
            this.txtWaybillNum.Location = new System.Drawing.Point(66, 24);
            this.txtWaybillNum.Name = "txtWaybillNum";
            this.txtWaybillNum.Size = new System.Drawing.Size(117, 20);
            this.txtWaybillNum.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 225;
            this.labelControl3.Text = "运单号";
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.EnterMoveNextControl = true;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(66, 66);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtComplaintStartDate.TabIndex = 11;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(402, 48);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 222;
            this.labelControl9.Text = "投诉次数";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(243, 69);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "至";
            // 
            // cbbComplaintCount
            // 
            this.cbbComplaintCount.EditValue = "";
            this.cbbComplaintCount.Location = new System.Drawing.Point(455, 45);
            this.cbbComplaintCount.Name = "cbbComplaintCount";
            this.cbbComplaintCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintCount.Properties.NullText = "";
            this.cbbComplaintCount.Properties.PopupSizeable = false;
            this.cbbComplaintCount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbComplaintCount.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintCount.TabIndex = 8;
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.EnterMoveNextControl = true;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(261, 66);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtComplaintEndDate.TabIndex = 12;
            // 
            // cbbComplaintSource
            // 
            this.cbbComplaintSource.Location = new System.Drawing.Point(261, 45);
            this.cbbComplaintSource.Name = "cbbComplaintSource";
            this.cbbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSource.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintSource.TabIndex = 7;
            // 
            // lblSmallProblem
            // 
            this.lblSmallProblem.Location = new System.Drawing.Point(616, 27);
            this.lblSmallProblem.Name = "lblSmallProblem";
            this.lblSmallProblem.Size = new System.Drawing.Size(48, 14);
            this.lblSmallProblem.TabIndex = 199;
            this.lblSmallProblem.Text = "问题小类";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(208, 48);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 200;
            this.labelControl7.Text = "投诉来源";
            // 
            // cbbSmallProblem
            // 
            this.cbbSmallProblem.Location = new System.Drawing.Point(670, 24);
            this.cbbSmallProblem.Name = "cbbSmallProblem";
            this.cbbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSmallProblem.Properties.NullText = "";
            this.cbbSmallProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbSmallProblem.TabIndex = 4;
            // 
            // cbbBigProblem
            // 
            this.cbbBigProblem.Location = new System.Drawing.Point(455, 24);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBigProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbBigProblem.TabIndex = 3;
            this.cbbBigProblem.EditValueChanged += new System.EventHandler(this.cbbBigProblem_EditValueChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(11, 91);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 25);
            this.btnSearch.TabIndex = 20;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblBigProblem
            // 
            this.lblBigProblem.Location = new System.Drawing.Point(402, 27);
            this.lblBigProblem.Name = "lblBigProblem";
            this.lblBigProblem.Size = new System.Drawing.Size(48, 14);
            this.lblBigProblem.TabIndex = 207;
            this.lblBigProblem.Text = "问题大类";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(13, 48);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 209;
            this.labelControl24.Text = "处理状态";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.complaintProblemInfoBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 123);
            this.gridControl2.MainView = this.gvComplaintProblem;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbComplaintType,
            this.gccbBusinessTypeCode,
            this.gccbComplaintSource,
            this.gccbBusinessBigProblemId,
            this.gccbBusinessSmallProblemId,
            this.gccbStateId,
            this.gccbLastReplayStation,
            this.gccbPriorLevel,
            this.gccbComplaintCount,
            this.gccbStation,
            this.gccbRegisStationCode,
            this.gccbReminders});
            this.gridControl2.Size = new System.Drawing.Size(1000, 581);
            this.gridControl2.TabIndex = 182;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintProblem});
            // 
            // complaintProblemInfoBindingSource
            // 
            this.complaintProblemInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemInfo);
            // 
            // gvComplaintProblem
            // 
            this.gvComplaintProblem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOperation,
            this.colLastReplayStation,
            this.colComplaintState,
            this.colJobNo,
            this.colOrderNo,
            this.colComplaintCount,
            this.colPriorLevel,
            this.colComplaintType,
            this.colComplaintSourceId,
            this.colBusinessBigProblemId,
            this.colBusinessSmallProblemId,
            this.colComplaintTime,
            this.colAcceptUserName,
            this.colPointOrderTime,
            this.colCompleteTime,
            this.colStation,
            this.colRegisStationCode,
            this.colRegisUserName,
            this.colParentStationName,
            this.colParentStationCode,
            this.colReminders});
            this.gvComplaintProblem.GridControl = this.gridControl2;
            this.gvComplaintProblem.Name = "gvComplaintProblem";
            this.gvComplaintProblem.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintProblem.OptionsView.ShowGroupPanel = false;
            this.gvComplaintProblem.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvComplaintProblem_CustomDrawCell);
            this.gvComplaintProblem.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvComplaintProblem_RowCellStyle);
            // 
            // colOperation
            // 
            this.colOperation.Caption = "操作";
            this.colOperation.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperation.FieldName = "StateId";
            this.colOperation.MaxWidth = 70;
            this.colOperation.MinWidth = 70;
            this.colOperation.Name = "colOperation";
            this.colOperation.Width = 70;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "操作", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colLastReplayStation
            // 
            this.colLastReplayStation.Caption = "最后回复方";
            this.colLastReplayStation.ColumnEdit = this.gccbLastReplayStation;
            this.colLastReplayStation.FieldName = "LastReplayStation";
            this.colLastReplayStation.MinWidth = 70;
            this.colLastReplayStation.Name = "colLastReplayStation";
            this.colLastReplayStation.OptionsColumn.AllowEdit = false;
            this.colLastReplayStation.OptionsColumn.ReadOnly = true;
            this.colLastReplayStation.Visible = true;
            this.colLastReplayStation.VisibleIndex = 0;
            this.colLastReplayStation.Width = 70;
            // 
            // gccbLastReplayStation
            // 
            this.gccbLastReplayStation.AutoHeight = false;
            this.gccbLastReplayStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbLastReplayStation.Name = "gccbLastReplayStation";
            // 
            // colComplaintState
            // 
            this.colComplaintState.Caption = "处理状态";
            this.colComplaintState.ColumnEdit = this.gccbStateId;
            this.colComplaintState.FieldName = "StateId";
            this.colComplaintState.MinWidth = 60;
            this.colComplaintState.Name = "colComplaintState";
            this.colComplaintState.OptionsColumn.AllowEdit = false;
            this.colComplaintState.OptionsColumn.ReadOnly = true;
            this.colComplaintState.Visible = true;
            this.colComplaintState.VisibleIndex = 1;
            this.colComplaintState.Width = 65;
            // 
            // gccbStateId
            // 
            this.gccbStateId.AutoHeight = false;
            this.gccbStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStateId.Name = "gccbStateId";
            // 
            // colJobNo
            // 
            this.colJobNo.Caption = "运单号";
            this.colJobNo.FieldName = "WaybillNo";
            this.colJobNo.MinWidth = 70;
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 2;
            this.colJobNo.Width = 100;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "订单号";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.MinWidth = 80;
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.OptionsColumn.ReadOnly = true;
            this.colOrderNo.Visible = true;
            this.colOrderNo.VisibleIndex = 9;
            this.colOrderNo.Width = 100;
            // 
            // colComplaintCount
            // 
            this.colComplaintCount.Caption = "投诉次数";
            this.colComplaintCount.FieldName = "ComplaintCount";
            this.colComplaintCount.MinWidth = 50;
            this.colComplaintCount.Name = "colComplaintCount";
            this.colComplaintCount.OptionsColumn.AllowEdit = false;
            this.colComplaintCount.OptionsColumn.ReadOnly = true;
            this.colComplaintCount.Visible = true;
            this.colComplaintCount.VisibleIndex = 17;
            this.colComplaintCount.Width = 65;
            // 
            // colPriorLevel
            // 
            this.colPriorLevel.Caption = "优先级别";
            this.colPriorLevel.ColumnEdit = this.gccbPriorLevel;
            this.colPriorLevel.FieldName = "PriorLevel";
            this.colPriorLevel.Name = "colPriorLevel";
            this.colPriorLevel.OptionsColumn.AllowEdit = false;
            this.colPriorLevel.OptionsColumn.ReadOnly = true;
            this.colPriorLevel.Visible = true;
            this.colPriorLevel.VisibleIndex = 10;
            this.colPriorLevel.Width = 65;
            // 
            // gccbPriorLevel
            // 
            this.gccbPriorLevel.AutoHeight = false;
            this.gccbPriorLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbPriorLevel.Name = "gccbPriorLevel";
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
            this.colComplaintType.VisibleIndex = 3;
            this.colComplaintType.Width = 65;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            // 
            // colComplaintSourceId
            // 
            this.colComplaintSourceId.Caption = "投诉渠道";
            this.colComplaintSourceId.ColumnEdit = this.gccbComplaintSource;
            this.colComplaintSourceId.FieldName = "ComplaintSourceId";
            this.colComplaintSourceId.Name = "colComplaintSourceId";
            this.colComplaintSourceId.OptionsColumn.AllowEdit = false;
            this.colComplaintSourceId.OptionsColumn.ReadOnly = true;
            this.colComplaintSourceId.Visible = true;
            this.colComplaintSourceId.VisibleIndex = 18;
            this.colComplaintSourceId.Width = 65;
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintSource.Name = "gccbComplaintSource";
            // 
            // colBusinessBigProblemId
            // 
            this.colBusinessBigProblemId.Caption = "问题大类";
            this.colBusinessBigProblemId.ColumnEdit = this.gccbBusinessBigProblemId;
            this.colBusinessBigProblemId.FieldName = "BusinessBigProblemId";
            this.colBusinessBigProblemId.Name = "colBusinessBigProblemId";
            this.colBusinessBigProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessBigProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessBigProblemId.Visible = true;
            this.colBusinessBigProblemId.VisibleIndex = 11;
            this.colBusinessBigProblemId.Width = 100;
            // 
            // gccbBusinessBigProblemId
            // 
            this.gccbBusinessBigProblemId.AutoHeight = false;
            this.gccbBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessBigProblemId.Name = "gccbBusinessBigProblemId";
            // 
            // colBusinessSmallProblemId
            // 
            this.colBusinessSmallProblemId.Caption = "问题小类";
            this.colBusinessSmallProblemId.ColumnEdit = this.gccbBusinessSmallProblemId;
            this.colBusinessSmallProblemId.FieldName = "BusinessSmallProblemId";
            this.colBusinessSmallProblemId.MinWidth = 60;
            this.colBusinessSmallProblemId.Name = "colBusinessSmallProblemId";
            this.colBusinessSmallProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessSmallProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessSmallProblemId.Visible = true;
            this.colBusinessSmallProblemId.VisibleIndex = 12;
            this.colBusinessSmallProblemId.Width = 100;
            // 
            // gccbBusinessSmallProblemId
            // 
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
            // 
            // colComplaintTime
            // 
            this.colComplaintTime.Caption = "投诉时间";
            this.colComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colComplaintTime.FieldName = "ComplaintTime";
            this.colComplaintTime.MinWidth = 121;
            this.colComplaintTime.Name = "colComplaintTime";
            this.colComplaintTime.OptionsColumn.AllowEdit = false;
            this.colComplaintTime.OptionsColumn.ReadOnly = true;
            this.colComplaintTime.Visible = true;
            this.colComplaintTime.VisibleIndex = 5;
            this.colComplaintTime.Width = 130;
            // 
            // colAcceptUserName
            // 
            this.colAcceptUserName.Caption = "受理人";
            this.colAcceptUserName.FieldName = "AcceptUserName";
            this.colAcceptUserName.MinWidth = 60;
            this.colAcceptUserName.Name = "colAcceptUserName";
            this.colAcceptUserName.OptionsColumn.AllowEdit = false;
            this.colAcceptUserName.OptionsColumn.ReadOnly = true;
            this.colAcceptUserName.Visible = true;
            this.colAcceptUserName.VisibleIndex = 15;
            this.colAcceptUserName.Width = 60;
            // 
            // colPointOrderTime
            // 
            this.colPointOrderTime.Caption = "派单时间";
            this.colPointOrderTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colPointOrderTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPointOrderTime.FieldName = "PointOrderTime";
            this.colPointOrderTime.MinWidth = 121;
            this.colPointOrderTime.Name = "colPointOrderTime";
            this.colPointOrderTime.OptionsColumn.AllowEdit = false;
            this.colPointOrderTime.OptionsColumn.ReadOnly = true;
            this.colPointOrderTime.Visible = true;
            this.colPointOrderTime.VisibleIndex = 16;
            this.colPointOrderTime.Width = 130;
            // 
            // colCompleteTime
            // 
            this.colCompleteTime.Caption = "完结时间";
            this.colCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCompleteTime.FieldName = "CompleteTime";
            this.colCompleteTime.MinWidth = 121;
            this.colCompleteTime.Name = "colCompleteTime";
            this.colCompleteTime.OptionsColumn.AllowEdit = false;
            this.colCompleteTime.OptionsColumn.ReadOnly = true;
            this.colCompleteTime.Visible = true;
            this.colCompleteTime.VisibleIndex = 19;
            this.colCompleteTime.Width = 130;
            // 
            // colStation
            // 
            this.colStation.Caption = "投诉网点";
            this.colStation.ColumnEdit = this.gccbStation;
            this.colStation.FieldName = "StationCode";
            this.colStation.MaxWidth = 150;
            this.colStation.MinWidth = 120;
            this.colStation.Name = "colStation";
            this.colStation.OptionsColumn.AllowEdit = false;
            this.colStation.OptionsColumn.ReadOnly = true;
            this.colStation.Visible = true;
            this.colStation.VisibleIndex = 8;
            this.colStation.Width = 120;
            // 
            // gccbStation
            // 
            this.gccbStation.AutoHeight = false;
            this.gccbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStation.Name = "gccbStation";
            // 
            // colRegisStationCode
            // 
            this.colRegisStationCode.Caption = "登记网点";
            this.colRegisStationCode.ColumnEdit = this.gccbRegisStationCode;
            this.colRegisStationCode.FieldName = "RegisterStationCode";
            this.colRegisStationCode.MaxWidth = 150;
            this.colRegisStationCode.MinWidth = 120;
            this.colRegisStationCode.Name = "colRegisStationCode";
            this.colRegisStationCode.OptionsColumn.AllowEdit = false;
            this.colRegisStationCode.OptionsColumn.ReadOnly = true;
            this.colRegisStationCode.Visible = true;
            this.colRegisStationCode.VisibleIndex = 14;
            this.colRegisStationCode.Width = 120;
            // 
            // gccbRegisStationCode
            // 
            this.gccbRegisStationCode.AutoHeight = false;
            this.gccbRegisStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbRegisStationCode.Name = "gccbRegisStationCode";
            // 
            // colRegisUserName
            // 
            this.colRegisUserName.Caption = "登记人";
            this.colRegisUserName.FieldName = "RegisterUserName";
            this.colRegisUserName.MaxWidth = 80;
            this.colRegisUserName.MinWidth = 60;
            this.colRegisUserName.Name = "colRegisUserName";
            this.colRegisUserName.OptionsColumn.AllowEdit = false;
            this.colRegisUserName.OptionsColumn.ReadOnly = true;
            this.colRegisUserName.Visible = true;
            this.colRegisUserName.VisibleIndex = 13;
            this.colRegisUserName.Width = 60;
            // 
            // colParentStationName
            // 
            this.colParentStationName.Caption = "责任网点名称";
            this.colParentStationName.FieldName = "ParentStationName";
            this.colParentStationName.MaxWidth = 350;
            this.colParentStationName.MinWidth = 150;
            this.colParentStationName.Name = "colParentStationName";
            this.colParentStationName.OptionsColumn.ReadOnly = true;
            this.colParentStationName.Visible = true;
            this.colParentStationName.VisibleIndex = 7;
            this.colParentStationName.Width = 200;
            // 
            // colParentStationCode
            // 
            this.colParentStationCode.Caption = "责任网点编码";
            this.colParentStationCode.FieldName = "ParentStationCode";
            this.colParentStationCode.MaxWidth = 300;
            this.colParentStationCode.MinWidth = 120;
            this.colParentStationCode.Name = "colParentStationCode";
            this.colParentStationCode.OptionsColumn.ReadOnly = true;
            this.colParentStationCode.Visible = true;
            this.colParentStationCode.VisibleIndex = 6;
            this.colParentStationCode.Width = 150;
            // 
            // colReminders
            // 
            this.colReminders.Caption = "催办";
            this.colReminders.ColumnEdit = this.gccbReminders;
            this.colReminders.FieldName = "Reminders";
            this.colReminders.FieldNameSortGroup = "Reminders";
            this.colReminders.Name = "colReminders";
            this.colReminders.Visible = true;
            this.colReminders.VisibleIndex = 4;
            this.colReminders.Width = 65;
            // 
            // gccbReminders
            // 
            this.gccbReminders.AutoHeight = false;
            this.gccbReminders.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbReminders.Name = "gccbReminders";
            // 
            // gccbBusinessTypeCode
            // 
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
            // 
            // gccbComplaintCount
            // 
            this.gccbComplaintCount.AutoHeight = false;
            this.gccbComplaintCount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintCount.Name = "gccbComplaintCount";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 704);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}页/共{1}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "共{0}条记录";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1000, 36);
            this.pagerControl1.TabIndex = 183;
            this.pagerControl1.TotalRecords = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(20, 191);
            this.gridControl1.MainView = this.gridExComplaintData;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbExBusinessTypeCode,
            this.gccbExComplaintType,
            this.gccbExStateID,
            this.gccbExReminder,
            this.gccbExPriorLevel,
            this.gccbExBusinessSmallProblemId,
            this.gccbExBusinessBigProblemId,
            this.gccbExRegisterStationCode,
            this.gccbExComplaintProv,
            this.gccbExSendProv,
            this.gccbExComplaintManagerArea,
            this.gccbExSendManagerArea});
            this.gridControl1.Size = new System.Drawing.Size(961, 358);
            this.gridControl1.TabIndex = 184;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridExComplaintData});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemInfo);
            // 
            // gridExComplaintData
            // 
            this.gridExComplaintData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colwaybillno,
            this.colTypeCode,
            this.colBigproblemname,
            this.colSmallProblemname,
            this.colComplaintSourceName,
            this.colRegisterUserName,
            this.colRegisterStationCode,
            this.colReminder,
            this.colExComplaintTime,
            this.colExComplaintType,
            this.colComplaintContent,
            this.colCustomerName,
            this.colCustomerTel,
            this.colSendAddress,
            this.colSendCompany,
            this.colExPriorLevel,
            this.colExCompleteTime,
            this.colExComplaintCount,
            this.colExComplaintScalar,
            this.colExAcceptUserName,
            this.colExAcceptStationCode,
            this.colExStateId,
            this.colBeComplaintStationCode,
            this.colBeComplaintStationName,
            this.colSendStationCode,
            this.colSendStationName});
            this.gridExComplaintData.GridControl = this.gridControl1;
            this.gridExComplaintData.Name = "gridExComplaintData";
            this.gridExComplaintData.OptionsView.ColumnAutoWidth = false;
            // 
            // colId
            // 
            this.colId.Caption = "工单编号";
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 150;
            this.colId.Name = "colId";
            this.colId.Width = 150;
            // 
            // colwaybillno
            // 
            this.colwaybillno.Caption = "运单号";
            this.colwaybillno.FieldName = "WaybillNo";
            this.colwaybillno.MinWidth = 80;
            this.colwaybillno.Name = "colwaybillno";
            this.colwaybillno.Visible = true;
            this.colwaybillno.VisibleIndex = 1;
            this.colwaybillno.Width = 80;
            // 
            // colTypeCode
            // 
            this.colTypeCode.Caption = "业务类型";
            this.colTypeCode.ColumnEdit = this.gccbExBusinessTypeCode;
            this.colTypeCode.FieldName = "BusinessTypeCode";
            this.colTypeCode.MinWidth = 75;
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 0;
            // 
            // gccbExBusinessTypeCode
            // 
            this.gccbExBusinessTypeCode.AutoHeight = false;
            this.gccbExBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExBusinessTypeCode.Name = "gccbExBusinessTypeCode";
            // 
            // colBigproblemname
            // 
            this.colBigproblemname.Caption = "问题大类";
            this.colBigproblemname.ColumnEdit = this.gccbExBusinessBigProblemId;
            this.colBigproblemname.FieldName = "BusinessBigProblemId";
            this.colBigproblemname.MinWidth = 86;
            this.colBigproblemname.Name = "colBigproblemname";
            this.colBigproblemname.Visible = true;
            this.colBigproblemname.VisibleIndex = 2;
            this.colBigproblemname.Width = 86;
            // 
            // gccbExBusinessBigProblemId
            // 
            this.gccbExBusinessBigProblemId.AutoHeight = false;
            this.gccbExBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExBusinessBigProblemId.Name = "gccbExBusinessBigProblemId";
            // 
            // colSmallProblemname
            // 
            this.colSmallProblemname.Caption = "问题小类";
            this.colSmallProblemname.ColumnEdit = this.gccbExBusinessSmallProblemId;
            this.colSmallProblemname.FieldName = "BusinessSmallProblemId";
            this.colSmallProblemname.MinWidth = 79;
            this.colSmallProblemname.Name = "colSmallProblemname";
            this.colSmallProblemname.Visible = true;
            this.colSmallProblemname.VisibleIndex = 3;
            this.colSmallProblemname.Width = 79;
            // 
            // gccbExBusinessSmallProblemId
            // 
            this.gccbExBusinessSmallProblemId.AutoHeight = false;
            this.gccbExBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExBusinessSmallProblemId.Name = "gccbExBusinessSmallProblemId";
            // 
            // colComplaintSourceName
            // 
            this.colComplaintSourceName.Caption = "投诉来源";
            this.colComplaintSourceName.FieldName = "ComplaintSourceName";
            this.colComplaintSourceName.MinWidth = 97;
            this.colComplaintSourceName.Name = "colComplaintSourceName";
            this.colComplaintSourceName.Visible = true;
            this.colComplaintSourceName.VisibleIndex = 4;
            this.colComplaintSourceName.Width = 97;
            // 
            // colRegisterUserName
            // 
            this.colRegisterUserName.Caption = "登记人员";
            this.colRegisterUserName.FieldName = "RegisterUserName";
            this.colRegisterUserName.MinWidth = 75;
            this.colRegisterUserName.Name = "colRegisterUserName";
            this.colRegisterUserName.Visible = true;
            this.colRegisterUserName.VisibleIndex = 6;
            // 
            // colRegisterStationCode
            // 
            this.colRegisterStationCode.Caption = "登记网点";
            this.colRegisterStationCode.ColumnEdit = this.gccbExRegisterStationCode;
            this.colRegisterStationCode.FieldName = "RegisterStationCode";
            this.colRegisterStationCode.MinWidth = 97;
            this.colRegisterStationCode.Name = "colRegisterStationCode";
            this.colRegisterStationCode.Visible = true;
            this.colRegisterStationCode.VisibleIndex = 5;
            this.colRegisterStationCode.Width = 97;
            // 
            // gccbExRegisterStationCode
            // 
            this.gccbExRegisterStationCode.AutoHeight = false;
            this.gccbExRegisterStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExRegisterStationCode.Name = "gccbExRegisterStationCode";
            // 
            // colReminder
            // 
            this.colReminder.Caption = "催办次数";
            this.colReminder.ColumnEdit = this.gccbExReminder;
            this.colReminder.FieldName = "Reminder";
            this.colReminder.MinWidth = 75;
            this.colReminder.Name = "colReminder";
            this.colReminder.Visible = true;
            this.colReminder.VisibleIndex = 8;
            // 
            // gccbExReminder
            // 
            this.gccbExReminder.AutoHeight = false;
            this.gccbExReminder.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExReminder.Name = "gccbExReminder";
            // 
            // colExComplaintTime
            // 
            this.colExComplaintTime.Caption = "投诉时间";
            this.colExComplaintTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colExComplaintTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExComplaintTime.FieldName = "ComplaintTime";
            this.colExComplaintTime.MinWidth = 106;
            this.colExComplaintTime.Name = "colExComplaintTime";
            this.colExComplaintTime.Visible = true;
            this.colExComplaintTime.VisibleIndex = 7;
            this.colExComplaintTime.Width = 106;
            // 
            // colExComplaintType
            // 
            this.colExComplaintType.Caption = "投诉类型";
            this.colExComplaintType.ColumnEdit = this.gccbExComplaintType;
            this.colExComplaintType.FieldName = "ComplaintType";
            this.colExComplaintType.MinWidth = 79;
            this.colExComplaintType.Name = "colExComplaintType";
            this.colExComplaintType.Visible = true;
            this.colExComplaintType.VisibleIndex = 9;
            this.colExComplaintType.Width = 79;
            // 
            // gccbExComplaintType
            // 
            this.gccbExComplaintType.AutoHeight = false;
            this.gccbExComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExComplaintType.Name = "gccbExComplaintType";
            // 
            // colComplaintContent
            // 
            this.colComplaintContent.Caption = "投诉内容";
            this.colComplaintContent.FieldName = "ComplaintContent";
            this.colComplaintContent.MinWidth = 121;
            this.colComplaintContent.Name = "colComplaintContent";
            this.colComplaintContent.Visible = true;
            this.colComplaintContent.VisibleIndex = 10;
            this.colComplaintContent.Width = 121;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "客户姓名";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.MinWidth = 80;
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 11;
            this.colCustomerName.Width = 80;
            // 
            // colCustomerTel
            // 
            this.colCustomerTel.Caption = "客户电话";
            this.colCustomerTel.FieldName = "CustomerTel";
            this.colCustomerTel.MinWidth = 107;
            this.colCustomerTel.Name = "colCustomerTel";
            this.colCustomerTel.Visible = true;
            this.colCustomerTel.VisibleIndex = 12;
            this.colCustomerTel.Width = 107;
            // 
            // colSendAddress
            // 
            this.colSendAddress.Caption = "寄件地址";
            this.colSendAddress.FieldName = "SendAddress";
            this.colSendAddress.MinWidth = 112;
            this.colSendAddress.Name = "colSendAddress";
            this.colSendAddress.Visible = true;
            this.colSendAddress.VisibleIndex = 13;
            this.colSendAddress.Width = 112;
            // 
            // colSendCompany
            // 
            this.colSendCompany.Caption = "寄件公司";
            this.colSendCompany.FieldName = "SendCompany";
            this.colSendCompany.MinWidth = 102;
            this.colSendCompany.Name = "colSendCompany";
            this.colSendCompany.Width = 102;
            // 
            // colExPriorLevel
            // 
            this.colExPriorLevel.Caption = "优先级别";
            this.colExPriorLevel.ColumnEdit = this.gccbExPriorLevel;
            this.colExPriorLevel.FieldName = "PriorLevel";
            this.colExPriorLevel.MinWidth = 82;
            this.colExPriorLevel.Name = "colExPriorLevel";
            this.colExPriorLevel.Visible = true;
            this.colExPriorLevel.VisibleIndex = 14;
            this.colExPriorLevel.Width = 82;
            // 
            // gccbExPriorLevel
            // 
            this.gccbExPriorLevel.AutoHeight = false;
            this.gccbExPriorLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExPriorLevel.Name = "gccbExPriorLevel";
            // 
            // colExCompleteTime
            // 
            this.colExCompleteTime.Caption = "完结时间";
            this.colExCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colExCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExCompleteTime.FieldName = "CompleteTime";
            this.colExCompleteTime.MinWidth = 111;
            this.colExCompleteTime.Name = "colExCompleteTime";
            this.colExCompleteTime.Visible = true;
            this.colExCompleteTime.VisibleIndex = 15;
            this.colExCompleteTime.Width = 111;
            // 
            // colExComplaintCount
            // 
            this.colExComplaintCount.Caption = "投诉次数";
            this.colExComplaintCount.FieldName = "ComplaintCount";
            this.colExComplaintCount.MinWidth = 61;
            this.colExComplaintCount.Name = "colExComplaintCount";
            this.colExComplaintCount.Visible = true;
            this.colExComplaintCount.VisibleIndex = 16;
            this.colExComplaintCount.Width = 61;
            // 
            // colExComplaintScalar
            // 
            this.colExComplaintScalar.Caption = "投诉量";
            this.colExComplaintScalar.FieldName = "ComplaintScalar";
            this.colExComplaintScalar.MinWidth = 61;
            this.colExComplaintScalar.Name = "colExComplaintScalar";
            this.colExComplaintScalar.Visible = true;
            this.colExComplaintScalar.VisibleIndex = 17;
            this.colExComplaintScalar.Width = 61;
            // 
            // colExAcceptUserName
            // 
            this.colExAcceptUserName.Caption = "受理人员";
            this.colExAcceptUserName.FieldName = "AcceptUserName";
            this.colExAcceptUserName.MinWidth = 90;
            this.colExAcceptUserName.Name = "colExAcceptUserName";
            this.colExAcceptUserName.Visible = true;
            this.colExAcceptUserName.VisibleIndex = 18;
            this.colExAcceptUserName.Width = 90;
            // 
            // colExAcceptStationCode
            // 
            this.colExAcceptStationCode.Caption = "受理网点";
            this.colExAcceptStationCode.FieldName = "AcceptStationCode";
            this.colExAcceptStationCode.MinWidth = 84;
            this.colExAcceptStationCode.Name = "colExAcceptStationCode";
            this.colExAcceptStationCode.Visible = true;
            this.colExAcceptStationCode.VisibleIndex = 19;
            this.colExAcceptStationCode.Width = 84;
            // 
            // colExStateId
            // 
            this.colExStateId.Caption = "处理状态";
            this.colExStateId.ColumnEdit = this.gccbExStateID;
            this.colExStateId.FieldName = "StateId";
            this.colExStateId.MinWidth = 82;
            this.colExStateId.Name = "colExStateId";
            this.colExStateId.Visible = true;
            this.colExStateId.VisibleIndex = 20;
            this.colExStateId.Width = 82;
            // 
            // gccbExStateID
            // 
            this.gccbExStateID.AutoHeight = false;
            this.gccbExStateID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExStateID.Name = "gccbExStateID";
            // 
            // colBeComplaintStationCode
            // 
            this.colBeComplaintStationCode.Caption = "被投诉网点";
            this.colBeComplaintStationCode.FieldName = "BeComplaintStationCode";
            this.colBeComplaintStationCode.MinWidth = 119;
            this.colBeComplaintStationCode.Name = "colBeComplaintStationCode";
            this.colBeComplaintStationCode.Visible = true;
            this.colBeComplaintStationCode.VisibleIndex = 21;
            this.colBeComplaintStationCode.Width = 119;
            // 
            // colBeComplaintStationName
            // 
            this.colBeComplaintStationName.Caption = "被投诉网点名称";
            this.colBeComplaintStationName.FieldName = "BeComplaintStationName";
            this.colBeComplaintStationName.MinWidth = 129;
            this.colBeComplaintStationName.Name = "colBeComplaintStationName";
            this.colBeComplaintStationName.Visible = true;
            this.colBeComplaintStationName.VisibleIndex = 22;
            this.colBeComplaintStationName.Width = 129;
            // 
            // colSendStationCode
            // 
            this.colSendStationCode.Caption = "责任网点";
            this.colSendStationCode.FieldName = "ParentStationCode";
            this.colSendStationCode.MinWidth = 111;
            this.colSendStationCode.Name = "colSendStationCode";
            this.colSendStationCode.Visible = true;
            this.colSendStationCode.VisibleIndex = 23;
            this.colSendStationCode.Width = 111;
            // 
            // colSendStationName
            // 
            this.colSendStationName.Caption = "责任网点名";
            this.colSendStationName.FieldName = "ParentStationName";
            this.colSendStationName.MinWidth = 98;
            this.colSendStationName.Name = "colSendStationName";
            this.colSendStationName.Visible = true;
            this.colSendStationName.VisibleIndex = 24;
            this.colSendStationName.Width = 98;
            // 
            // gccbExComplaintProv
            // 
            this.gccbExComplaintProv.AutoHeight = false;
            this.gccbExComplaintProv.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExComplaintProv.Name = "gccbExComplaintProv";
            // 
            // gccbExSendProv
            // 
            this.gccbExSendProv.AutoHeight = false;
            this.gccbExSendProv.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExSendProv.Name = "gccbExSendProv";
            // 
            // gccbExComplaintManagerArea
            // 
            this.gccbExComplaintManagerArea.AutoHeight = false;
            this.gccbExComplaintManagerArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExComplaintManagerArea.Name = "gccbExComplaintManagerArea";
            // 
            // gccbExSendManagerArea
            // 
            this.gccbExSendManagerArea.AutoHeight = false;
            this.gccbExSendManagerArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbExSendManagerArea.Name = "gccbExSendManagerArea";
            // 
            // UcComplaintQueryForORG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gridControl1);
            this.Name = "UcComplaintQueryForORG";
            this.Size = new System.Drawing.Size(1000, 740);
            this.Load += new System.EventHandler(this.UcComplaintQueryForORG_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atxtComplaintStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLastReplayStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPriorLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExComplaintData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExRegisterStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExReminder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExPriorLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExStateID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExSendProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExComplaintManagerArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbExSendManagerArea)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtComplaintStation;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.LookUpEdit cbbProcessCategory;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        protected DevExpress.XtraEditors.LabelControl lbLastReplayStation;
        protected DevExpress.XtraEditors.LookUpEdit cbbLastReplayStation;
        protected DevExpress.XtraEditors.LabelControl lbPriorLevel;
        protected DevExpress.XtraEditors.LookUpEdit cbbPriorLevel;
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        protected DevExpress.XtraEditors.LabelControl lbComplaintType;
        protected DevExpress.XtraEditors.LookUpEdit cbbComplaintType;
        protected DevExpress.XtraEditors.LookUpEdit cbbProcessStatus;
        protected DevExpress.XtraEditors.TextEdit txtWaybillNum;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.DateEdit dtComplaintStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl9;
        protected DevExpress.XtraEditors.LabelControl labelControl14;
        protected DevExpress.XtraEditors.LookUpEdit cbbComplaintCount;
        protected DevExpress.XtraEditors.DateEdit dtComplaintEndDate;
        protected DevExpress.XtraEditors.LookUpEdit cbbComplaintSource;
        protected DevExpress.XtraEditors.LabelControl lblSmallProblem;
        protected DevExpress.XtraEditors.LabelControl labelControl7;
        protected DevExpress.XtraEditors.LookUpEdit cbbSmallProblem;
        protected DevExpress.XtraEditors.LookUpEdit cbbBigProblem;
        protected DevExpress.XtraEditors.SimpleButton btnSearch;
        protected DevExpress.XtraEditors.LabelControl lblBigProblem;
        protected DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colLastReplayStation;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbLastReplayStation;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbPriorLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintSourceId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessSmallProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colPointOrderTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleteTime;
        private DevExpress.XtraGrid.Columns.GridColumn colStation;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStation;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbRegisStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colParentStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colParentStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colReminders;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbReminders;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintCount;
        private System.Windows.Forms.BindingSource complaintProblemInfoBindingSource;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        protected DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridExComplaintData;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colwaybillno;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExBusinessTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBigproblemname;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExBusinessBigProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colSmallProblemname;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExBusinessSmallProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintSourceName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisterUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisterStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExRegisterStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colReminder;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExReminder;
        private DevExpress.XtraGrid.Columns.GridColumn colExComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colExComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintContent;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTel;
        private DevExpress.XtraGrid.Columns.GridColumn colSendAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colSendCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colExPriorLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExPriorLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colExCompleteTime;
        private DevExpress.XtraGrid.Columns.GridColumn colExComplaintCount;
        private DevExpress.XtraGrid.Columns.GridColumn colExComplaintScalar;
        private DevExpress.XtraGrid.Columns.GridColumn colExAcceptUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colExAcceptStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colExStateId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExStateID;
        private DevExpress.XtraGrid.Columns.GridColumn colBeComplaintStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBeComplaintStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExComplaintProv;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExComplaintManagerArea;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExSendProv;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbExSendManagerArea;
        private System.Windows.Forms.BindingSource bindingSource1;
    }
}
