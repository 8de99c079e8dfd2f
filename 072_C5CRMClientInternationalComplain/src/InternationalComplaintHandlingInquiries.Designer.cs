namespace C5.CRM.Client.InternationalComplaintConsult
{
    partial class InternationalComplaintHandlingInquiries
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.autoFollowUpStation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cbbBusinessType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cbbRegistrationType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbbPriorLevel = new DevExpress.XtraEditors.LookUpEdit();
            this.autotxtResponsibleUnit = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtRegistrationStaff = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.cbbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lbLastReplayStation = new DevExpress.XtraEditors.LabelControl();
            this.lbPriorLevel = new DevExpress.XtraEditors.LabelControl();
            this.cbbProcessingState = new DevExpress.XtraEditors.LookUpEdit();
            this.txtWaybillNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbbMidProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cbbSmallProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.cbbBigProblem = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.internationalComplaintInfoBindingSource = new System.Windows.Forms.BindingSource();
            this.gvComplaintProblem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colRegistrateType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbRegistrateType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAcceptedSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbAcceptedSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessingState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbProcessingState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBigProblem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbBigProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colMidProblem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbMidProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSmallProblem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbSmallProblem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbPriorLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colResponsibleUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistrationStaff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFollowUpStation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbLastReplayStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbPriorLevel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintCount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcbbReminders = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcbbRegistrationType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gbccBtnOperation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOpeator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoFollowUpStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegistrationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPriorLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtResponsibleUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistrationStaff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessingState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMidProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.internationalComplaintInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegistrateType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptedSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbProcessingState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbBigProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbMidProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbSmallProblem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbPriorLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbReminders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbRegistrationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbccBtnOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.autoFollowUpStation);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.cbbBusinessType);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.cbbRegistrationType);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.dtComplaintEndDate);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.cbbPriorLevel);
            this.groupControl1.Controls.Add(this.autotxtResponsibleUnit);
            this.groupControl1.Controls.Add(this.label21);
            this.groupControl1.Controls.Add(this.txtRegistrationStaff);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lbComplaintTime);
            this.groupControl1.Controls.Add(this.dtComplaintStartDate);
            this.groupControl1.Controls.Add(this.cbbComplaintSource);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.lbLastReplayStation);
            this.groupControl1.Controls.Add(this.lbPriorLevel);
            this.groupControl1.Controls.Add(this.cbbProcessingState);
            this.groupControl1.Controls.Add(this.txtWaybillNum);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.cbbMidProblem);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.cbbSmallProblem);
            this.groupControl1.Controls.Add(this.cbbBigProblem);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1113, 159);
            this.groupControl1.TabIndex = 181;
            this.groupControl1.Text = "";
            // 
            // autoFollowUpStation
            // 
            this.autoFollowUpStation.Location = new System.Drawing.Point(304, 74);
            this.autoFollowUpStation.Name = "autoFollowUpStation";
            this.autoFollowUpStation.Size = new System.Drawing.Size(135, 20);
            this.autoFollowUpStation.TabIndex = 559;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(471, 32);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 558;
            this.labelControl8.Text = "";
            // 
            // cbbBusinessType
            // 
            this.cbbBusinessType.Location = new System.Drawing.Point(525, 29);
            this.cbbBusinessType.Name = "cbbBusinessType";
            this.cbbBusinessType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBusinessType.Properties.NullText = "";
            this.cbbBusinessType.Size = new System.Drawing.Size(136, 20);
            this.cbbBusinessType.TabIndex = 557;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(23, 32);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 556;
            this.labelControl6.Text = "";
            // 
            // cbbRegistrationType
            // 
            this.cbbRegistrationType.Location = new System.Drawing.Point(77, 29);
            this.cbbRegistrationType.Name = "cbbRegistrationType";
            this.cbbRegistrationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRegistrationType.Properties.NullText = "";
            this.cbbRegistrationType.Size = new System.Drawing.Size(136, 20);
            this.cbbRegistrationType.TabIndex = 555;
            this.cbbRegistrationType.EditValueChanged += new System.EventHandler(this.cbbRegistrationType_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(285, 99);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 554;
            this.labelControl5.Text = "";
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.EnterMoveNextControl = true;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(303, 96);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.DisplayFormat.FormatString = "";
            this.dtComplaintEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtComplaintEndDate.Properties.EditFormat.FormatString = "";
            this.dtComplaintEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtComplaintEndDate.Properties.Mask.EditMask = "";
            this.dtComplaintEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintEndDate.Size = new System.Drawing.Size(136, 20);
            this.dtComplaintEndDate.TabIndex = 553;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(697, 77);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 552;
            this.labelControl4.Text = "";
            // 
            // cbbPriorLevel
            // 
            this.cbbPriorLevel.Location = new System.Drawing.Point(751, 74);
            this.cbbPriorLevel.Name = "cbbPriorLevel";
            this.cbbPriorLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPriorLevel.Properties.NullText = "";
            this.cbbPriorLevel.Size = new System.Drawing.Size(136, 20);
            this.cbbPriorLevel.TabIndex = 551;
            // 
            // autotxtResponsibleUnit
            // 
            this.autotxtResponsibleUnit.ItemCount = 0;
            this.autotxtResponsibleUnit.Location = new System.Drawing.Point(525, 74);
            this.autotxtResponsibleUnit.Name = "autotxtResponsibleUnit";
            this.autotxtResponsibleUnit.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtResponsibleUnit.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtResponsibleUnit.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autotxtResponsibleUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autotxtResponsibleUnit.SelectAll = false;
            this.autotxtResponsibleUnit.SelectItem = null;
            this.autotxtResponsibleUnit.SelectValue = null;
            this.autotxtResponsibleUnit.Size = new System.Drawing.Size(136, 20);
            this.autotxtResponsibleUnit.TabIndex = 547;
            this.autotxtResponsibleUnit.TriggersEnabled = true;
            this.autotxtResponsibleUnit.ItemSelected += new System.Action<object>(this.autotxtResponsibleUnit_ItemSelected_1);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(468, 77);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(55, 14);
            this.label21.TabIndex = 548;
            this.label21.Text = "";
            // 
            // txtRegistrationStaff
            // 
            this.txtRegistrationStaff.EditValue = "";
            this.txtRegistrationStaff.Location = new System.Drawing.Point(751, 29);
            this.txtRegistrationStaff.Name = "txtRegistrationStaff";
            this.txtRegistrationStaff.Size = new System.Drawing.Size(136, 20);
            this.txtRegistrationStaff.TabIndex = 259;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(697, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 260;
            this.labelControl1.Text = "";
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(23, 98);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 258;
            this.lbComplaintTime.Text = "";
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.EnterMoveNextControl = true;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(77, 96);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.DisplayFormat.FormatString = "";
            this.dtComplaintStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtComplaintStartDate.Properties.EditFormat.FormatString = "";
            this.dtComplaintStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtComplaintStartDate.Properties.Mask.EditMask = "";
            this.dtComplaintStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Size = new System.Drawing.Size(136, 20);
            this.dtComplaintStartDate.TabIndex = 257;
            // 
            // cbbComplaintSource
            // 
            this.cbbComplaintSource.Location = new System.Drawing.Point(303, 29);
            this.cbbComplaintSource.Name = "cbbComplaintSource";
            this.cbbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSource.Properties.NullText = "";
            this.cbbComplaintSource.Size = new System.Drawing.Size(136, 20);
            this.cbbComplaintSource.TabIndex = 2;
            this.cbbComplaintSource.EditValueChanged += new System.EventHandler(this.cbbComplaintSource_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(249, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 256;
            this.labelControl2.Text = "";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(135, 121);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(78, 29);
            this.btnReset.TabIndex = 13;
            this.btnReset.Text = "";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbLastReplayStation
            // 
            this.lbLastReplayStation.Location = new System.Drawing.Point(225, 77);
            this.lbLastReplayStation.Name = "lbLastReplayStation";
            this.lbLastReplayStation.Size = new System.Drawing.Size(72, 14);
            this.lbLastReplayStation.TabIndex = 248;
            this.lbLastReplayStation.Text = "";
            // 
            // lbPriorLevel
            // 
            this.lbPriorLevel.Location = new System.Drawing.Point(23, 77);
            this.lbPriorLevel.Name = "lbPriorLevel";
            this.lbPriorLevel.Size = new System.Drawing.Size(48, 14);
            this.lbPriorLevel.TabIndex = 246;
            this.lbPriorLevel.Text = "";
            // 
            // cbbProcessingState
            // 
            this.cbbProcessingState.Location = new System.Drawing.Point(77, 74);
            this.cbbProcessingState.Name = "cbbProcessingState";
            this.cbbProcessingState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProcessingState.Properties.NullText = "";
            this.cbbProcessingState.Size = new System.Drawing.Size(136, 20);
            this.cbbProcessingState.TabIndex = 11;
            // 
            // txtWaybillNum
            // 
            this.txtWaybillNum.EditValue = "";
            this.txtWaybillNum.Location = new System.Drawing.Point(77, 51);
            this.txtWaybillNum.Name = "txtWaybillNum";
            this.txtWaybillNum.Size = new System.Drawing.Size(136, 20);
            this.txtWaybillNum.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(35, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 225;
            this.labelControl3.Text = "";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(697, 55);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 222;
            this.labelControl9.Text = "投诉小类";
            // 
            // cbbMidProblem
            // 
            this.cbbMidProblem.Location = new System.Drawing.Point(525, 51);
            this.cbbMidProblem.Name = "cbbMidProblem";
            this.cbbMidProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbMidProblem.Size = new System.Drawing.Size(136, 20);
            this.cbbMidProblem.TabIndex = 6;
            this.cbbMidProblem.EditValueChanged += new System.EventHandler(this.cbbMidProblem_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(471, 54);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 200;
            this.labelControl7.Text = "投诉中类";
            // 
            // cbbSmallProblem
            // 
            this.cbbSmallProblem.Location = new System.Drawing.Point(751, 52);
            this.cbbSmallProblem.Name = "cbbSmallProblem";
            this.cbbSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSmallProblem.Properties.NullText = "";
            this.cbbSmallProblem.Size = new System.Drawing.Size(136, 20);
            this.cbbSmallProblem.TabIndex = 4;
            // 
            // cbbBigProblem
            // 
            this.cbbBigProblem.Location = new System.Drawing.Point(303, 51);
            this.cbbBigProblem.Name = "cbbBigProblem";
            this.cbbBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBigProblem.Size = new System.Drawing.Size(136, 20);
            this.cbbBigProblem.TabIndex = 3;
            this.cbbBigProblem.EditValueChanged += new System.EventHandler(this.cbbBigProblem_EditValueChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(23, 121);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(78, 29);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(249, 54);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 209;
            this.labelControl24.Text = "投诉大类";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 614);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1113, 33);
            this.pagerControl1.TabIndex = 183;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.internationalComplaintInfoBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 159);
            this.gridControl2.MainView = this.gridView1;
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
            this.gccbRegisStationCode,
            this.gcbbReminders,
            this.gcbbProcessingState,
            this.gcbbBigProblem,
            this.gcbbMidProblem,
            this.gcbbSmallProblem,
            this.gcbbRegistrationType,
            this.gcbbPriorLevel,
            this.gccbAcceptedSource,
            this.gccbBusinessType,
            this.gccbRegistrateType,
            this.gbccBtnOperation});
            this.gridControl2.Size = new System.Drawing.Size(1113, 455);
            this.gridControl2.TabIndex = 184;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaintProblem,
            this.gridView1});
            // 
            // gvComplaintProblem
            // 
            this.gvComplaintProblem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOperation,
            this.colRegistrateType,
            this.colAcceptedSource,
            this.colBusinessType,
            this.colWaybillNo,
            this.colProcessingState,
            this.colBigProblem,
            this.colMidProblem,
            this.colSmallProblem,
            this.colComplaintDate,
            this.colPriorLevel,
            this.colResponsibleUnit,
            this.colRegistrationStaff,
            this.colFollowUpStation});
            this.gvComplaintProblem.GridControl = this.gridControl2;
            this.gvComplaintProblem.Name = "gvComplaintProblem";
            this.gvComplaintProblem.OptionsView.ColumnAutoWidth = false;
            this.gvComplaintProblem.OptionsView.ShowGroupPanel = false;
            // 
            // colOperation
            // 
            this.colOperation.Caption = "";
            this.colOperation.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperation.FieldName = "";
            this.colOperation.MaxWidth = 70;
            this.colOperation.MinWidth = 70;
            this.colOperation.Name = "colOperation";
            this.colOperation.Visible = true;
            this.colOperation.VisibleIndex = 0;
            this.colOperation.Width = 70;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // colRegistrateType
            // 
            this.colRegistrateType.Caption = "";
            this.colRegistrateType.ColumnEdit = this.gccbRegistrateType;
            this.colRegistrateType.FieldName = "";
            this.colRegistrateType.Name = "colRegistrateType";
            this.colRegistrateType.Visible = true;
            this.colRegistrateType.VisibleIndex = 1;
            this.colRegistrateType.Width = 100;
            // 
            // gccbRegistrateType
            // 
            this.gccbRegistrateType.AutoHeight = false;
            this.gccbRegistrateType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbRegistrateType.Name = "gccbRegistrateType";
            // 
            // colAcceptedSource
            // 
            this.colAcceptedSource.Caption = "";
            this.colAcceptedSource.ColumnEdit = this.gccbAcceptedSource;
            this.colAcceptedSource.FieldName = "";
            this.colAcceptedSource.Name = "colAcceptedSource";
            this.colAcceptedSource.OptionsColumn.AllowEdit = false;
            this.colAcceptedSource.OptionsColumn.ReadOnly = true;
            this.colAcceptedSource.Visible = true;
            this.colAcceptedSource.VisibleIndex = 2;
            this.colAcceptedSource.Width = 100;
            // 
            // gccbAcceptedSource
            // 
            this.gccbAcceptedSource.AutoHeight = false;
            this.gccbAcceptedSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbAcceptedSource.Name = "gccbAcceptedSource";
            // 
            // colBusinessType
            // 
            this.colBusinessType.Caption = "";
            this.colBusinessType.ColumnEdit = this.gccbBusinessType;
            this.colBusinessType.FieldName = "";
            this.colBusinessType.Name = "colBusinessType";
            this.colBusinessType.Visible = true;
            this.colBusinessType.VisibleIndex = 3;
            this.colBusinessType.Width = 100;
            // 
            // gccbBusinessType
            // 
            this.gccbBusinessType.AutoHeight = false;
            this.gccbBusinessType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessType.Name = "gccbBusinessType";
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.Caption = "";
            this.colWaybillNo.FieldName = "";
            this.colWaybillNo.MinWidth = 70;
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.OptionsColumn.ReadOnly = true;
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 4;
            this.colWaybillNo.Width = 140;
            // 
            // colProcessingState
            // 
            this.colProcessingState.Caption = "";
            this.colProcessingState.ColumnEdit = this.gcbbProcessingState;
            this.colProcessingState.FieldName = "";
            this.colProcessingState.Name = "colProcessingState";
            this.colProcessingState.OptionsColumn.AllowEdit = false;
            this.colProcessingState.OptionsColumn.ReadOnly = true;
            this.colProcessingState.Visible = true;
            this.colProcessingState.VisibleIndex = 5;
            this.colProcessingState.Width = 100;
            // 
            // gcbbProcessingState
            // 
            this.gcbbProcessingState.AutoHeight = false;
            this.gcbbProcessingState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbProcessingState.Name = "gcbbProcessingState";
            // 
            // colBigProblem
            // 
            this.colBigProblem.Caption = "投诉大类";
            this.colBigProblem.ColumnEdit = this.gcbbBigProblem;
            this.colBigProblem.FieldName = "";
            this.colBigProblem.Name = "colBigProblem";
            this.colBigProblem.OptionsColumn.AllowEdit = false;
            this.colBigProblem.OptionsColumn.ReadOnly = true;
            this.colBigProblem.Visible = true;
            this.colBigProblem.VisibleIndex = 6;
            this.colBigProblem.Width = 100;
            // 
            // gcbbBigProblem
            // 
            this.gcbbBigProblem.AutoHeight = false;
            this.gcbbBigProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbBigProblem.Name = "gcbbBigProblem";
            // 
            // colMidProblem
            // 
            this.colMidProblem.Caption = "投诉中类";
            this.colMidProblem.ColumnEdit = this.gcbbMidProblem;
            this.colMidProblem.FieldName = "";
            this.colMidProblem.Name = "colMidProblem";
            this.colMidProblem.OptionsColumn.AllowEdit = false;
            this.colMidProblem.OptionsColumn.ReadOnly = true;
            this.colMidProblem.Visible = true;
            this.colMidProblem.VisibleIndex = 7;
            this.colMidProblem.Width = 100;
            // 
            // gcbbMidProblem
            // 
            this.gcbbMidProblem.AutoHeight = false;
            this.gcbbMidProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbMidProblem.Name = "gcbbMidProblem";
            // 
            // colSmallProblem
            // 
            this.colSmallProblem.Caption = "投诉小类";
            this.colSmallProblem.ColumnEdit = this.gcbbSmallProblem;
            this.colSmallProblem.FieldName = "";
            this.colSmallProblem.Name = "colSmallProblem";
            this.colSmallProblem.OptionsColumn.AllowEdit = false;
            this.colSmallProblem.OptionsColumn.ReadOnly = true;
            this.colSmallProblem.Visible = true;
            this.colSmallProblem.VisibleIndex = 8;
            this.colSmallProblem.Width = 100;
            // 
            // gcbbSmallProblem
            // 
            this.gcbbSmallProblem.AutoHeight = false;
            this.gcbbSmallProblem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbSmallProblem.Name = "gcbbSmallProblem";
            // 
            // colComplaintDate
            // 
            this.colComplaintDate.Caption = "";
            this.colComplaintDate.DisplayFormat.FormatString = "";
            this.colComplaintDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colComplaintDate.FieldName = "";
            this.colComplaintDate.Name = "colComplaintDate";
            this.colComplaintDate.OptionsColumn.AllowEdit = false;
            this.colComplaintDate.OptionsColumn.ReadOnly = true;
            this.colComplaintDate.Visible = true;
            this.colComplaintDate.VisibleIndex = 9;
            this.colComplaintDate.Width = 140;
            // 
            // colPriorLevel
            // 
            this.colPriorLevel.Caption = "";
            this.colPriorLevel.ColumnEdit = this.gcbbPriorLevel;
            this.colPriorLevel.FieldName = "";
            this.colPriorLevel.Name = "colPriorLevel";
            this.colPriorLevel.OptionsColumn.AllowEdit = false;
            this.colPriorLevel.OptionsColumn.ReadOnly = true;
            this.colPriorLevel.Visible = true;
            this.colPriorLevel.VisibleIndex = 10;
            this.colPriorLevel.Width = 100;
            // 
            // gcbbPriorLevel
            // 
            this.gcbbPriorLevel.AutoHeight = false;
            this.gcbbPriorLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbPriorLevel.Name = "gcbbPriorLevel";
            // 
            // colResponsibleUnit
            // 
            this.colResponsibleUnit.Caption = "";
            this.colResponsibleUnit.FieldName = "";
            this.colResponsibleUnit.Name = "colResponsibleUnit";
            this.colResponsibleUnit.OptionsColumn.AllowEdit = false;
            this.colResponsibleUnit.OptionsColumn.ReadOnly = true;
            this.colResponsibleUnit.Visible = true;
            this.colResponsibleUnit.VisibleIndex = 12;
            this.colResponsibleUnit.Width = 100;
            // 
            // colRegistrationStaff
            // 
            this.colRegistrationStaff.Caption = "";
            this.colRegistrationStaff.FieldName = "";
            this.colRegistrationStaff.Name = "colRegistrationStaff";
            this.colRegistrationStaff.OptionsColumn.AllowEdit = false;
            this.colRegistrationStaff.OptionsColumn.ReadOnly = true;
            this.colRegistrationStaff.Visible = true;
            this.colRegistrationStaff.VisibleIndex = 11;
            this.colRegistrationStaff.Width = 100;
            // 
            // colFollowUpStation
            // 
            this.colFollowUpStation.Caption = "";
            this.colFollowUpStation.FieldName = "";
            this.colFollowUpStation.Name = "colFollowUpStation";
            this.colFollowUpStation.OptionsColumn.AllowEdit = false;
            this.colFollowUpStation.OptionsColumn.ReadOnly = true;
            this.colFollowUpStation.Visible = true;
            this.colFollowUpStation.VisibleIndex = 13;
            this.colFollowUpStation.Width = 100;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            // 
            // gccbBusinessTypeCode
            // 
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintSource.Name = "gccbComplaintSource";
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
            // gccbStateId
            // 
            this.gccbStateId.AutoHeight = false;
            this.gccbStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStateId.Name = "gccbStateId";
            // 
            // gccbLastReplayStation
            // 
            this.gccbLastReplayStation.AutoHeight = false;
            this.gccbLastReplayStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbLastReplayStation.Name = "gccbLastReplayStation";
            // 
            // gccbPriorLevel
            // 
            this.gccbPriorLevel.AutoHeight = false;
            this.gccbPriorLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbPriorLevel.Name = "gccbPriorLevel";
            // 
            // gccbComplaintCount
            // 
            this.gccbComplaintCount.AutoHeight = false;
            this.gccbComplaintCount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintCount.Name = "gccbComplaintCount";
            // 
            // gccbRegisStationCode
            // 
            this.gccbRegisStationCode.AutoHeight = false;
            this.gccbRegisStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbRegisStationCode.Name = "gccbRegisStationCode";
            // 
            // gcbbReminders
            // 
            this.gcbbReminders.AutoHeight = false;
            this.gcbbReminders.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbReminders.Name = "gcbbReminders";
            // 
            // gcbbRegistrationType
            // 
            this.gcbbRegistrationType.AutoHeight = false;
            this.gcbbRegistrationType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcbbRegistrationType.Name = "gcbbRegistrationType";
            // 
            // gbccBtnOperation
            // 
            this.gbccBtnOperation.AutoHeight = false;
            this.gbccBtnOperation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查看", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.gbccBtnOperation.Name = "gbccBtnOperation";
            this.gbccBtnOperation.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOpeator,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn1,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colOpeator
            // 
            this.colOpeator.Caption = "";
            this.colOpeator.ColumnEdit = this.gbccBtnOperation;
            this.colOpeator.Name = "colOpeator";
            this.colOpeator.Visible = true;
            this.colOpeator.VisibleIndex = 0;
            this.colOpeator.Width = 70;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "";
            this.gridColumn2.FieldName = "";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 140;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "投诉大类";
            this.gridColumn4.ColumnEdit = this.gcbbBigProblem;
            this.gridColumn4.FieldName = "";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "投诉中类";
            this.gridColumn5.ColumnEdit = this.gcbbMidProblem;
            this.gridColumn5.FieldName = "";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "";
            this.gridColumn6.FieldName = "";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 100;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "";
            this.gridColumn7.FieldName = "";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "";
            this.gridColumn8.FieldName = "";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 100;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "";
            this.gridColumn1.FieldName = "";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "";
            this.gridColumn9.FieldName = "";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn9.Width = 100;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "";
            this.gridColumn10.DisplayFormat.FormatString = "";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn10.FieldName = "";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            this.gridColumn10.Width = 140;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "";
            this.gridColumn11.ColumnEdit = this.gcbbProcessingState;
            this.gridColumn11.FieldName = "";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            this.gridColumn11.Width = 100;
            // 
            // InternationalComplaintHandlingInquiries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1113, 647);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "InternationalComplaintHandlingInquiries";
            this.Text = "";
            this.Load += new System.EventHandler(this.InternationalComplaintHandlingInquiries_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoFollowUpStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBusinessType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegistrationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPriorLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtResponsibleUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistrationStaff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProcessingState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMidProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.internationalComplaintInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaintProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegistrateType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAcceptedSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbProcessingState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbBigProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbMidProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbSmallProblem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbPriorLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbLastReplayStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbPriorLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbReminders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbRegistrationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbccBtnOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        protected DevExpress.XtraEditors.LookUpEdit cbbComplaintSource;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        protected DevExpress.XtraEditors.LabelControl lbLastReplayStation;
        protected DevExpress.XtraEditors.LabelControl lbPriorLevel;
        protected DevExpress.XtraEditors.LookUpEdit cbbProcessingState;
        protected DevExpress.XtraEditors.TextEdit txtWaybillNum;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.LabelControl labelControl9;
        protected DevExpress.XtraEditors.LookUpEdit cbbMidProblem;
        protected DevExpress.XtraEditors.LabelControl labelControl7;
        protected DevExpress.XtraEditors.LookUpEdit cbbSmallProblem;
        protected DevExpress.XtraEditors.LookUpEdit cbbBigProblem;
        protected DevExpress.XtraEditors.SimpleButton btnSearch;
        protected DevExpress.XtraEditors.LabelControl labelControl24;
        protected DevExpress.XtraEditors.TextEdit txtRegistrationStaff;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        protected DevExpress.XtraEditors.DateEdit dtComplaintStartDate;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autotxtResponsibleUnit;
        private System.Windows.Forms.Label label21;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaintProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessingState;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBigProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colMidProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colSmallProblem;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptedSource;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistrationStaff;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsibleUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colFollowUpStation;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbLastReplayStation;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbPriorLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbRegisStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbReminders;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbProcessingState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbBigProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbMidProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbSmallProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbRegistrationType;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        protected DevExpress.XtraEditors.LookUpEdit cbbPriorLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gcbbPriorLevel;
        private System.Windows.Forms.BindingSource internationalComplaintInfoBindingSource;
        protected DevExpress.XtraEditors.LabelControl labelControl5;
        protected DevExpress.XtraEditors.DateEdit dtComplaintEndDate;
        protected DevExpress.XtraEditors.LabelControl labelControl8;
        protected DevExpress.XtraEditors.LookUpEdit cbbBusinessType;
        protected DevExpress.XtraEditors.LabelControl labelControl6;
        protected DevExpress.XtraEditors.LookUpEdit cbbRegistrationType;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessType;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistrateType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbAcceptedSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbRegistrateType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colOpeator;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gbccBtnOperation;
        private DevExpress.XtraEditors.TextEdit autoFollowUpStation;
    }
}
