namespace C5.CRM.Client.ComplaintConsult
{
    partial class UcStationQueryByManagerArea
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcStationQueryByManagerArea));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gccbLastReplayStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbPriorLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblBusinessType = new DevExpress.XtraEditors.LabelControl();
            this.cbbBusinessType = new DevExpress.XtraEditors.LookUpEdit();
            this.lbComplaintType = new DevExpress.XtraEditors.LabelControl();
            this.cbbComplaintType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbbComplaintCount = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtManageArea = new DevExpress.XtraEditors.MemoEdit();
            this.btnSelectStation = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.cbbProcessCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lbLastReplayStation = new DevExpress.XtraEditors.LabelControl();
            this.cbbLastReplayStation = new DevExpress.XtraEditors.LookUpEdit();
            this.lbPriorLevel = new DevExpress.XtraEditors.LabelControl();
            this.cbbPriorLevel = new DevExpress.XtraEditors.LookUpEdit();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.cbbProcessStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.txtWaybillNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.lblSmallProblem = new DevExpress.XtraEditors.LabelControl();
            this.cbbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblBigProblem = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.StationComplatintProblemList = new System.Windows.Forms.BindingSource(this.components);
            this.gvComplaintProblem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastReplayStation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolBusinessType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colReminders = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbReminders = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcolParentStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcolParentStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonitorStation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbMonitorStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessBigProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessSmallProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComplaintSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lblExprot = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManageArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLastReplayStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPriorLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StationComplatintProblemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbMonitorStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gccbLastReplayStation
            // 
            this.gccbLastReplayStation.AutoHeight = false;
            this.gccbLastReplayStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbLastReplayStation.Name = "gccbLastReplayStation";
            // 
            // gccbStateId
            // 
            this.gccbStateId.AutoHeight = false;
            this.gccbStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStateId.Name = "gccbStateId";
            // 
            // gccbPriorLevel
            // 
            this.gccbPriorLevel.AutoHeight = false;
            this.gccbPriorLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbPriorLevel.Name = "gccbPriorLevel";
            // 
            // gccbBusinessTypeCode
            // 
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
            // 
            // gccbBusinessBigProblemId
            // 
            this.gccbBusinessBigProblemId.AutoHeight = false;
            this.gccbBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessBigProblemId.Name = "gccbBusinessBigProblemId";
            // 
            // gccbBusinessSmallProblemId
            // 
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
            // 
            // gccbRegisStationCode
            // 
            this.gccbRegisStationCode.AutoHeight = false;
            this.gccbRegisStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbRegisStationCode.Name = "gccbRegisStationCode";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblExprot);
            this.groupControl1.Controls.Add(this.lblBusinessType);
            this.groupControl1.Controls.Add(this.cbbBusinessType);
            this.groupControl1.Controls.Add(this.lbComplaintType);
            this.groupControl1.Controls.Add(this.cbbComplaintType);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.cbbComplaintCount);
            this.groupControl1.Controls.Add(this.cbbComplaintSource);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtManageArea);
            this.groupControl1.Controls.Add(this.btnSelectStation);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.cbbProcessCategory);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.lbLastReplayStation);
            this.groupControl1.Controls.Add(this.cbbLastReplayStation);
            this.groupControl1.Controls.Add(this.lbPriorLevel);
            this.groupControl1.Controls.Add(this.cbbPriorLevel);
            this.groupControl1.Controls.Add(this.lbComplaintTime);
            this.groupControl1.Controls.Add(this.cbbProcessStatus);
            this.groupControl1.Controls.Add(this.txtWaybillNum);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtComplaintStartDate);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.dtComplaintEndDate);
            this.groupControl1.Controls.Add(this.lblSmallProblem);
            this.groupControl1.Controls.Add(this.cbbSmallProblem);
            this.groupControl1.Controls.Add(this.cbbBigProblem);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.lblBigProblem);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1023, 139);
            this.groupControl1.TabIndex = 182;
            this.groupControl1.Text = "查询条件";
            // 
            // lblBusinessType
            // 
            this.lblBusinessType.Location = new System.Drawing.Point(196, 27);
            this.lblBusinessType.Name = "lblBusinessType";
            this.lblBusinessType.Size = new System.Drawing.Size(48, 14);
            this.lblBusinessType.TabIndex = 397;
            this.lblBusinessType.Text = "业务类型";
            // 
            // cbbBusinessType
            // 
            this.cbbBusinessType.Location = new System.Drawing.Point(249, 24);
            this.cbbBusinessType.Name = "cbbBusinessType";
            this.cbbBusinessType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBusinessType.Properties.NullText = "";
            this.cbbBusinessType.Size = new System.Drawing.Size(117, 20);
            this.cbbBusinessType.TabIndex = 396;
            this.cbbBusinessType.EditValueChanged += new System.EventHandler(this.cbbBusinessType_EditValueChanged);
            // 
            // lbComplaintType
            // 
            this.lbComplaintType.Location = new System.Drawing.Point(392, 27);
            this.lbComplaintType.Name = "lbComplaintType";
            this.lbComplaintType.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintType.TabIndex = 395;
            this.lbComplaintType.Text = "投诉类型";
            // 
            // cbbComplaintType
            // 
            this.cbbComplaintType.Location = new System.Drawing.Point(445, 24);
            this.cbbComplaintType.Name = "cbbComplaintType";
            this.cbbComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintType.Properties.NullText = "";
            this.cbbComplaintType.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintType.TabIndex = 394;
            this.cbbComplaintType.EditValueChanged += new System.EventHandler(this.cbbComplaintType_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(576, 75);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 393;
            this.labelControl9.Text = "投诉次数";
            // 
            // cbbComplaintCount
            // 
            this.cbbComplaintCount.EditValue = "";
            this.cbbComplaintCount.Location = new System.Drawing.Point(629, 72);
            this.cbbComplaintCount.Name = "cbbComplaintCount";
            this.cbbComplaintCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintCount.Properties.NullText = "";
            this.cbbComplaintCount.Properties.PopupSizeable = false;
            this.cbbComplaintCount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbbComplaintCount.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintCount.TabIndex = 392;
            // 
            // cbbComplaintSource
            // 
            this.cbbComplaintSource.Location = new System.Drawing.Point(249, 48);
            this.cbbComplaintSource.Name = "cbbComplaintSource";
            this.cbbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSource.Size = new System.Drawing.Size(117, 20);
            this.cbbComplaintSource.TabIndex = 390;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(196, 51);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 391;
            this.labelControl7.Text = "投诉来源";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(761, 51);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 389;
            this.labelControl1.Text = "登记网点";
            // 
            // txtManageArea
            // 
            this.txtManageArea.Location = new System.Drawing.Point(814, 48);
            this.txtManageArea.Name = "txtManageArea";
            this.txtManageArea.Properties.ReadOnly = true;
            this.txtManageArea.Size = new System.Drawing.Size(175, 84);
            this.txtManageArea.TabIndex = 388;
            // 
            // btnSelectStation
            // 
            this.btnSelectStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectStation.Image")));
            this.btnSelectStation.Location = new System.Drawing.Point(992, 48);
            this.btnSelectStation.Name = "btnSelectStation";
            this.btnSelectStation.Size = new System.Drawing.Size(27, 27);
            this.btnSelectStation.TabIndex = 387;
            this.btnSelectStation.Text = "选择";
            this.btnSelectStation.Click += new System.EventHandler(this.btnSelectStation_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(260, 105);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(76, 27);
            this.btnExport.TabIndex = 386;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // cbbProcessCategory
            // 
            this.cbbProcessCategory.Location = new System.Drawing.Point(629, 48);
            this.cbbProcessCategory.Name = "cbbProcessCategory";
            this.cbbProcessCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProcessCategory.Properties.NullText = "";
            this.cbbProcessCategory.Size = new System.Drawing.Size(117, 20);
            this.cbbProcessCategory.TabIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(576, 51);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 252;
            this.labelControl2.Text = "处理类别";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(138, 105);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(76, 27);
            this.btnReset.TabIndex = 31;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbLastReplayStation
            // 
            this.lbLastReplayStation.Location = new System.Drawing.Point(380, 51);
            this.lbLastReplayStation.Name = "lbLastReplayStation";
            this.lbLastReplayStation.Size = new System.Drawing.Size(60, 14);
            this.lbLastReplayStation.TabIndex = 248;
            this.lbLastReplayStation.Text = "最后回复方";
            // 
            // cbbLastReplayStation
            // 
            this.cbbLastReplayStation.Location = new System.Drawing.Point(445, 48);
            this.cbbLastReplayStation.Name = "cbbLastReplayStation";
            this.cbbLastReplayStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbLastReplayStation.Properties.NullText = "";
            this.cbbLastReplayStation.Size = new System.Drawing.Size(117, 20);
            this.cbbLastReplayStation.TabIndex = 13;
            // 
            // lbPriorLevel
            // 
            this.lbPriorLevel.Location = new System.Drawing.Point(392, 75);
            this.lbPriorLevel.Name = "lbPriorLevel";
            this.lbPriorLevel.Size = new System.Drawing.Size(48, 14);
            this.lbPriorLevel.TabIndex = 246;
            this.lbPriorLevel.Text = "优先级别";
            // 
            // cbbPriorLevel
            // 
            this.cbbPriorLevel.Location = new System.Drawing.Point(445, 72);
            this.cbbPriorLevel.Name = "cbbPriorLevel";
            this.cbbPriorLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPriorLevel.Properties.NullText = "";
            this.cbbPriorLevel.Size = new System.Drawing.Size(117, 20);
            this.cbbPriorLevel.TabIndex = 7;
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(13, 75);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 239;
            this.lbComplaintTime.Text = "投诉时间";
            // 
            // cbbProcessStatus
            // 
            this.cbbProcessStatus.Location = new System.Drawing.Point(66, 48);
            this.cbbProcessStatus.Name = "cbbProcessStatus";
            this.cbbProcessStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProcessStatus.Properties.NullText = "";
            this.cbbProcessStatus.Size = new System.Drawing.Size(117, 20);
            this.cbbProcessStatus.TabIndex = 8;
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
            this.dtComplaintStartDate.Location = new System.Drawing.Point(66, 72);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtComplaintStartDate.TabIndex = 17;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(232, 75);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "至";
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(249, 72);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtComplaintEndDate.TabIndex = 19;
            // 
            // lblSmallProblem
            // 
            this.lblSmallProblem.Location = new System.Drawing.Point(761, 27);
            this.lblSmallProblem.Name = "lblSmallProblem";
            this.lblSmallProblem.Size = new System.Drawing.Size(48, 14);
            this.lblSmallProblem.TabIndex = 199;
            this.lblSmallProblem.Text = "子类";
            // 
            // cbbSmallProblem
            // 
            this.cbbSmallProblem.Location = new System.Drawing.Point(814, 24);
            this.cbbSmallProblem.Name = "cbbSmallProblem";
            this.cbbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSmallProblem.Properties.NullText = "";
            this.cbbSmallProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbSmallProblem.TabIndex = 5;
            // 
            // cbbBigProblem
            // 
            this.cbbBigProblem.Location = new System.Drawing.Point(629, 24);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBigProblem.Size = new System.Drawing.Size(117, 20);
            this.cbbBigProblem.TabIndex = 4;
            this.cbbBigProblem.EditValueChanged += new System.EventHandler(this.cbbBigProblem_EditValueChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(15, 105);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(76, 27);
            this.btnSearch.TabIndex = 30;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblBigProblem
            // 
            this.lblBigProblem.Location = new System.Drawing.Point(576, 27);
            this.lblBigProblem.Name = "lblBigProblem";
            this.lblBigProblem.Size = new System.Drawing.Size(48, 14);
            this.lblBigProblem.TabIndex = 207;
            this.lblBigProblem.Text = "大类";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(13, 51);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 209;
            this.labelControl24.Text = "处理状态";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.StationComplatintProblemList;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 139);
            this.gridControl2.MainView = this.gvComplaintProblem;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbComplaintType,
            this.gccbReminders,
            this.gccbMonitorStation,
            this.repositoryItemButtonEdit1,
            this.gccbBusinessType});
            this.gridControl2.Size = new System.Drawing.Size(1023, 661);
            this.gridControl2.TabIndex = 183;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintProblem});
            // 
            // StationComplatintProblemList
            // 
            this.StationComplatintProblemList.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemInfo);
            // 
            // gvComplaintProblem
            // 
            this.gvComplaintProblem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOperation,
            this.colLastReplayStation,
            this.colComplaintState,
            this.colJobNo,
            this.gcolBusinessType,
            this.colComplaintType,
            this.colReminders,
            this.colComplaintTime,
            this.colcolParentStationCode,
            this.colcolParentStationName,
            this.colMonitorStation,
            this.colOrderNo,
            this.colPriorLevel,
            this.colBusinessBigProblemId,
            this.colBusinessSmallProblemId,
            this.colRegisUserName,
            this.colRegisStationCode,
            this.colAcceptUserName,
            this.colAcceptTime,
            this.colComplaintCount,
            this.colComplaintSource,
            this.colCompleteTime});
            this.gvComplaintProblem.GridControl = this.gridControl2;
            this.gvComplaintProblem.Name = "gvComplaintProblem";
            this.gvComplaintProblem.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintProblem.OptionsView.ShowDetailButtons = false;
            this.gvComplaintProblem.OptionsView.ShowGroupPanel = false;
            this.gvComplaintProblem.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvComplaintProblem_RowCellStyle);
            // 
            // colOperation
            // 
            this.colOperation.Caption = "操作";
            this.colOperation.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperation.Name = "colOperation";
            // 
            // colLastReplayStation
            // 
            this.colLastReplayStation.Caption = "最后回复方";
            this.colLastReplayStation.ColumnEdit = this.gccbLastReplayStation;
            this.colLastReplayStation.FieldName = "LastReplyStation";
            this.colLastReplayStation.MinWidth = 70;
            this.colLastReplayStation.Name = "colLastReplayStation";
            this.colLastReplayStation.OptionsColumn.AllowEdit = false;
            this.colLastReplayStation.OptionsColumn.ReadOnly = true;
            this.colLastReplayStation.Visible = true;
            this.colLastReplayStation.VisibleIndex = 0;
            this.colLastReplayStation.Width = 80;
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
            // gcolBusinessType
            // 
            this.gcolBusinessType.Caption = "业务类型";
            this.gcolBusinessType.ColumnEdit = this.gccbBusinessType;
            this.gcolBusinessType.FieldName = "TypeCode";
            this.gcolBusinessType.Name = "gcolBusinessType";
            this.gcolBusinessType.Visible = true;
            this.gcolBusinessType.VisibleIndex = 3;
            // 
            // gccbBusinessType
            // 
            this.gccbBusinessType.AutoHeight = false;
            this.gccbBusinessType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessType.Name = "gccbBusinessType";
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "投诉类型";
            this.colComplaintType.ColumnEdit = this.gccbComplaintType;
            this.colComplaintType.FieldName = "ComplaintType";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 4;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            // 
            // colReminders
            // 
            this.colReminders.Caption = "催单";
            this.colReminders.ColumnEdit = this.gccbReminders;
            this.colReminders.FieldName = "Reminders";
            this.colReminders.Name = "colReminders";
            this.colReminders.Visible = true;
            this.colReminders.VisibleIndex = 5;
            // 
            // gccbReminders
            // 
            this.gccbReminders.AutoHeight = false;
            this.gccbReminders.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbReminders.Name = "gccbReminders";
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
            this.colComplaintTime.VisibleIndex = 6;
            this.colComplaintTime.Width = 135;
            // 
            // colcolParentStationCode
            // 
            this.colcolParentStationCode.Caption = "上级网点编码";
            this.colcolParentStationCode.FieldName = "ParentStationCode";
            this.colcolParentStationCode.Name = "colcolParentStationCode";
            this.colcolParentStationCode.Visible = true;
            this.colcolParentStationCode.VisibleIndex = 7;
            this.colcolParentStationCode.Width = 135;
            // 
            // colcolParentStationName
            // 
            this.colcolParentStationName.Caption = "上级网点名称";
            this.colcolParentStationName.FieldName = "ParentStationName";
            this.colcolParentStationName.Name = "colcolParentStationName";
            this.colcolParentStationName.Visible = true;
            this.colcolParentStationName.VisibleIndex = 8;
            this.colcolParentStationName.Width = 135;
            // 
            // colMonitorStation
            // 
            this.colMonitorStation.Caption = "监控网点";
            this.colMonitorStation.ColumnEdit = this.gccbMonitorStation;
            this.colMonitorStation.FieldName = "MonitorStationCode";
            this.colMonitorStation.Name = "colMonitorStation";
            this.colMonitorStation.Visible = true;
            this.colMonitorStation.VisibleIndex = 9;
            // 
            // gccbMonitorStation
            // 
            this.gccbMonitorStation.AutoHeight = false;
            this.gccbMonitorStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbMonitorStation.Name = "gccbMonitorStation";
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "订单号";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.Visible = true;
            this.colOrderNo.VisibleIndex = 10;
            this.colOrderNo.Width = 100;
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
            this.colPriorLevel.VisibleIndex = 11;
            this.colPriorLevel.Width = 65;
            // 
            // colBusinessBigProblemId
            // 
            this.colBusinessBigProblemId.Caption = "大类";
            this.colBusinessBigProblemId.ColumnEdit = this.gccbBusinessBigProblemId;
            this.colBusinessBigProblemId.FieldName = "BigProblemId";
            this.colBusinessBigProblemId.Name = "colBusinessBigProblemId";
            this.colBusinessBigProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessBigProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessBigProblemId.Visible = true;
            this.colBusinessBigProblemId.VisibleIndex = 12;
            this.colBusinessBigProblemId.Width = 100;
            // 
            // colBusinessSmallProblemId
            // 
            this.colBusinessSmallProblemId.Caption = "子类";
            this.colBusinessSmallProblemId.ColumnEdit = this.gccbBusinessSmallProblemId;
            this.colBusinessSmallProblemId.FieldName = "SmallProblemId";
            this.colBusinessSmallProblemId.MinWidth = 60;
            this.colBusinessSmallProblemId.Name = "colBusinessSmallProblemId";
            this.colBusinessSmallProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessSmallProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessSmallProblemId.Visible = true;
            this.colBusinessSmallProblemId.VisibleIndex = 13;
            this.colBusinessSmallProblemId.Width = 100;
            // 
            // colRegisUserName
            // 
            this.colRegisUserName.Caption = "登记人";
            this.colRegisUserName.FieldName = "RegisUserName";
            this.colRegisUserName.MaxWidth = 80;
            this.colRegisUserName.MinWidth = 60;
            this.colRegisUserName.Name = "colRegisUserName";
            this.colRegisUserName.OptionsColumn.AllowEdit = false;
            this.colRegisUserName.OptionsColumn.ReadOnly = true;
            this.colRegisUserName.Visible = true;
            this.colRegisUserName.VisibleIndex = 15;
            this.colRegisUserName.Width = 60;
            // 
            // colRegisStationCode
            // 
            this.colRegisStationCode.Caption = "登记网点";
            this.colRegisStationCode.ColumnEdit = this.gccbRegisStationCode;
            this.colRegisStationCode.FieldName = "RegisStationCode";
            this.colRegisStationCode.MaxWidth = 150;
            this.colRegisStationCode.MinWidth = 120;
            this.colRegisStationCode.Name = "colRegisStationCode";
            this.colRegisStationCode.OptionsColumn.AllowEdit = false;
            this.colRegisStationCode.OptionsColumn.ReadOnly = true;
            this.colRegisStationCode.Visible = true;
            this.colRegisStationCode.VisibleIndex = 14;
            this.colRegisStationCode.Width = 120;
            // 
            // colAcceptUserName
            // 
            this.colAcceptUserName.Caption = "受理人";
            this.colAcceptUserName.FieldName = "AcceptUserName";
            this.colAcceptUserName.Name = "colAcceptUserName";
            this.colAcceptUserName.Visible = true;
            this.colAcceptUserName.VisibleIndex = 16;
            // 
            // colAcceptTime
            // 
            this.colAcceptTime.Caption = "受理时间";
            this.colAcceptTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colAcceptTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAcceptTime.FieldName = "AcceptTime";
            this.colAcceptTime.Name = "colAcceptTime";
            this.colAcceptTime.Visible = true;
            this.colAcceptTime.VisibleIndex = 17;
            this.colAcceptTime.Width = 120;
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
            this.colComplaintCount.VisibleIndex = 18;
            this.colComplaintCount.Width = 65;
            // 
            // colComplaintSource
            // 
            this.colComplaintSource.Caption = "投诉渠道";
            this.colComplaintSource.FieldName = "ComplaintSource";
            this.colComplaintSource.Name = "colComplaintSource";
            this.colComplaintSource.Visible = true;
            this.colComplaintSource.VisibleIndex = 19;
            this.colComplaintSource.Width = 100;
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
            this.colCompleteTime.VisibleIndex = 20;
            this.colCompleteTime.Width = 135;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 800);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}页/共{1}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "共{0}条记录";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1023, 42);
            this.pagerControl1.TabIndex = 387;
            this.pagerControl1.TotalRecords = 0;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(C5.CRM.Service.Contract.Model.StationComplaintDataInfo);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.StationComplatintProblemList;
            this.gridControl1.Location = new System.Drawing.Point(0, 138);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemLookUpEdit4,
            this.repositoryItemButtonEdit2,
            this.repositoryItemLookUpEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1023, 210);
            this.gridControl1.TabIndex = 388;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn6,
            this.gridColumn21,
            this.gridColumn20,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn17});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn8, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "最后回复方";
            this.gridColumn2.ColumnEdit = this.gccbLastReplayStation;
            this.gridColumn2.FieldName = "LastReplyStation";
            this.gridColumn2.MinWidth = 70;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 80;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "处理状态";
            this.gridColumn3.ColumnEdit = this.gccbStateId;
            this.gridColumn3.FieldName = "StateId";
            this.gridColumn3.MinWidth = 60;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 65;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "运单号";
            this.gridColumn4.FieldName = "WaybillNo";
            this.gridColumn4.MinWidth = 70;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "投诉类型";
            this.gridColumn6.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.gridColumn6.FieldName = "ComplaintType";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "投诉来源";
            this.gridColumn21.FieldName = "ComplaintSource";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 4;
            this.gridColumn21.Width = 100;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "投诉次数";
            this.gridColumn20.FieldName = "ComplaintCount";
            this.gridColumn20.MinWidth = 50;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 5;
            this.gridColumn20.Width = 65;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "催单";
            this.gridColumn7.ColumnEdit = this.repositoryItemLookUpEdit3;
            this.gridColumn7.FieldName = "Reminders";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "投诉时间";
            this.gridColumn8.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn8.FieldName = "ComplaintTime";
            this.gridColumn8.MinWidth = 121;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 135;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "上级编码";
            this.gridColumn9.FieldName = "ParentStationCode";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn9.Width = 135;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "上级名称";
            this.gridColumn10.FieldName = "ParentStationName";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            this.gridColumn10.Width = 135;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "监控网点";
            this.gridColumn11.ColumnEdit = this.repositoryItemLookUpEdit4;
            this.gridColumn11.FieldName = "MonitorStationCode";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.AutoHeight = false;
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "大类";
            this.gridColumn14.ColumnEdit = this.gccbBusinessBigProblemId;
            this.gridColumn14.FieldName = "BigProblemId";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 11;
            this.gridColumn14.Width = 100;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "子类";
            this.gridColumn15.ColumnEdit = this.gccbBusinessSmallProblemId;
            this.gridColumn15.FieldName = "SmallProblemId";
            this.gridColumn15.MinWidth = 60;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 12;
            this.gridColumn15.Width = 100;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "登记网点";
            this.gridColumn17.ColumnEdit = this.gccbRegisStationCode;
            this.gridColumn17.FieldName = "RegisStationCode";
            this.gridColumn17.MaxWidth = 150;
            this.gridColumn17.MinWidth = 120;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 13;
            this.gridColumn17.Width = 120;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // lblExprot
            // 
            this.lblExprot.Location = new System.Drawing.Point(356, 110);
            this.lblExprot.Name = "lblExprot";
            this.lblExprot.Size = new System.Drawing.Size(48, 14);
            this.lblExprot.TabIndex = 398;
            this.lblExprot.Text = "正在导出";
            // 
            // UcStationQueryByManagerArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gridControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UcStationQueryByManagerArea";
            this.Size = new System.Drawing.Size(1023, 842);
            this.Load += new System.EventHandler(this.UcStationQueryByManagerArea_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManageArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLastReplayStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPriorLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StationComplatintProblemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbReminders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbMonitorStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        protected DevExpress.XtraEditors.LookUpEdit cbbProcessCategory;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        protected DevExpress.XtraEditors.LabelControl lbLastReplayStation;
        protected DevExpress.XtraEditors.LookUpEdit cbbLastReplayStation;
        protected DevExpress.XtraEditors.LabelControl lbPriorLevel;
        protected DevExpress.XtraEditors.LookUpEdit cbbPriorLevel;
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        protected DevExpress.XtraEditors.LookUpEdit cbbProcessStatus;
        protected DevExpress.XtraEditors.TextEdit txtWaybillNum;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.DateEdit dtComplaintStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl14;
        protected DevExpress.XtraEditors.DateEdit dtComplaintEndDate;
        protected DevExpress.XtraEditors.LabelControl lblSmallProblem;
        protected DevExpress.XtraEditors.LookUpEdit cbbSmallProblem;
        protected DevExpress.XtraEditors.LookUpEdit cbbBigProblem;
        protected DevExpress.XtraEditors.SimpleButton btnSearch;
        protected DevExpress.XtraEditors.LabelControl lblBigProblem;
        protected DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colOperation;
        private DevExpress.XtraGrid.Columns.GridColumn colLastReplayStation;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintState;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintTime;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessBigProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessSmallProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleteTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisStationCode;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private System.Windows.Forms.BindingSource StationComplatintProblemList;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private System.Windows.Forms.BindingSource bindingSource1;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit txtManageArea;
        private DevExpress.XtraEditors.SimpleButton btnSelectStation;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbLastReplayStation;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbPriorLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbRegisStationCode;
        protected DevExpress.XtraEditors.LookUpEdit cbbComplaintSource;
        protected DevExpress.XtraEditors.LabelControl labelControl7;
        protected DevExpress.XtraEditors.LabelControl labelControl9;
        protected DevExpress.XtraEditors.LookUpEdit cbbComplaintCount;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn colReminders;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbReminders;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptTime;
        private DevExpress.XtraGrid.Columns.GridColumn colMonitorStation;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbMonitorStation;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintSource;
        protected DevExpress.XtraEditors.LabelControl lbComplaintType;
        protected DevExpress.XtraEditors.LookUpEdit cbbComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn colcolParentStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colcolParentStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        protected DevExpress.XtraEditors.LabelControl lblBusinessType;
        protected DevExpress.XtraEditors.LookUpEdit cbbBusinessType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolBusinessType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessType;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.LabelControl lblExprot;
    }
}
