namespace C5.CRM.Client.AutoDistribute
{
    partial class FrmAssistManualWork
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bindsource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gcUpSet = new DevExpress.XtraEditors.GroupControl();
            this.ccbeComplainBigProblem = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ccbStateId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.chkAllStationAssist = new DevExpress.XtraEditors.CheckEdit();
            this.cbbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cbbComplaintType = new DevExpress.XtraEditors.LookUpEdit();
            this.teAssistEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.teAssistStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.dtAssistEndTime = new DevExpress.XtraEditors.DateEdit();
            this.dtAssistStartTime = new DevExpress.XtraEditors.DateEdit();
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
            this.txtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.txtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnTurnWork = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.autoTaobaoAssistUser = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.atxtAcceptUser = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.autoAssistStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciAssistStationCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGeneralAssistUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciTaobaoAssistUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.pgManualWork = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.inputAllowProvider1 = new NORRAREL.Framework.Client.CoreManager.InputAllowProvider(this.components);
            this.grdManualWork = new DevExpress.XtraGrid.GridControl();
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
            this.gccbAssistStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccAccetpUserStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccUserCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccUserName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.chkChoose = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpSet)).BeginInit();
            this.gcUpSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeComplainBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbStateId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllStationAssist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAssistEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAssistStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAssistEndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAssistEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAssistStartTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAssistStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtendNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtstartNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplainSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoTaobaoAssistUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtAcceptUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoAssistStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAssistStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGeneralAssistUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTaobaoAssistUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdManualWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdManualWorkView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccComplaintBigType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccComplaintSmallType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAssistStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAccetpUserStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccUserCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChoose)).BeginInit();
            this.SuspendLayout();
            // 
            // bindsource1
            // 
            this.bindsource1.DataSource = typeof(C5.CRM.Service.Contract.Model.TurnRecordComplaintProblemInfo);
            // 
            // gcUpSet
            // 
            this.gcUpSet.Controls.Add(this.ccbeComplainBigProblem);
            this.gcUpSet.Controls.Add(this.ccbStateId);
            this.gcUpSet.Controls.Add(this.labelControl24);
            this.gcUpSet.Controls.Add(this.chkAllStationAssist);
            this.gcUpSet.Controls.Add(this.cbbComplaintSource);
            this.gcUpSet.Controls.Add(this.labelControl13);
            this.gcUpSet.Controls.Add(this.cbbComplaintType);
            this.gcUpSet.Controls.Add(this.teAssistEndTime);
            this.gcUpSet.Controls.Add(this.teAssistStartTime);
            this.gcUpSet.Controls.Add(this.labelControl11);
            this.gcUpSet.Controls.Add(this.labelControl12);
            this.gcUpSet.Controls.Add(this.dtAssistEndTime);
            this.gcUpSet.Controls.Add(this.dtAssistStartTime);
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
            this.gcUpSet.Controls.Add(this.txtEndDate);
            this.gcUpSet.Controls.Add(this.txtStartDate);
            this.gcUpSet.Controls.Add(this.btnReset);
            this.gcUpSet.Controls.Add(this.btnSearch);
            this.gcUpSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcUpSet.Location = new System.Drawing.Point(0, 0);
            this.gcUpSet.Name = "gcUpSet";
            this.gcUpSet.Size = new System.Drawing.Size(1006, 126);
            this.gcUpSet.TabIndex = 9;
            this.gcUpSet.Text = "查询条件";
            // 
            // ccbeComplainBigProblem
            // 
            this.inputAllowProvider1.SetInputDataType(this.ccbeComplainBigProblem, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.ccbeComplainBigProblem.Location = new System.Drawing.Point(564, 25);
            this.inputAllowProvider1.SetMaxLength(this.ccbeComplainBigProblem, 32767);
            this.ccbeComplainBigProblem.Name = "ccbeComplainBigProblem";
            this.ccbeComplainBigProblem.Properties.AllowMultiSelect = true;
            this.ccbeComplainBigProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeComplainBigProblem.Properties.SelectAllItemCaption = "全选";
            this.ccbeComplainBigProblem.Size = new System.Drawing.Size(125, 20);
            this.ccbeComplainBigProblem.TabIndex = 445;
            // 
            // ccbStateId
            // 
            this.inputAllowProvider1.SetInputDataType(this.ccbStateId, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.ccbStateId.Location = new System.Drawing.Point(753, 71);
            this.inputAllowProvider1.SetMaxLength(this.ccbStateId, 32767);
            this.ccbStateId.Name = "ccbStateId";
            this.ccbStateId.Properties.AllowMultiSelect = true;
            this.ccbStateId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbStateId.Properties.SelectAllItemCaption = "全选";
            this.ccbStateId.Size = new System.Drawing.Size(117, 20);
            this.ccbStateId.TabIndex = 444;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(701, 74);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 443;
            this.labelControl24.Text = "处理状态";
            // 
            // chkAllStationAssist
            // 
            this.inputAllowProvider1.SetInputDataType(this.chkAllStationAssist, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.chkAllStationAssist.Location = new System.Drawing.Point(227, 98);
            this.inputAllowProvider1.SetMaxLength(this.chkAllStationAssist, 32767);
            this.chkAllStationAssist.Name = "chkAllStationAssist";
            this.chkAllStationAssist.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkAllStationAssist.Properties.Appearance.Options.UseForeColor = true;
            this.chkAllStationAssist.Properties.Caption = "全网介入数据";
            this.chkAllStationAssist.Size = new System.Drawing.Size(93, 19);
            this.chkAllStationAssist.TabIndex = 392;
            // 
            // cbbComplaintSource
            // 
            this.inputAllowProvider1.SetInputDataType(this.cbbComplaintSource, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.cbbComplaintSource.Location = new System.Drawing.Point(564, 71);
            this.inputAllowProvider1.SetMaxLength(this.cbbComplaintSource, 32767);
            this.cbbComplaintSource.Name = "cbbComplaintSource";
            this.cbbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSource.Properties.NullText = "";
            this.cbbComplaintSource.Size = new System.Drawing.Size(125, 20);
            this.cbbComplaintSource.TabIndex = 245;
            this.cbbComplaintSource.EditValueChanged += new System.EventHandler(this.cbbComplaintSource_EditValueChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(513, 74);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 246;
            this.labelControl13.Text = "投诉来源";
            // 
            // cbbComplaintType
            // 
            this.inputAllowProvider1.SetInputDataType(this.cbbComplaintType, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.cbbComplaintType.Location = new System.Drawing.Point(298, 25);
            this.inputAllowProvider1.SetMaxLength(this.cbbComplaintType, 32767);
            this.cbbComplaintType.Name = "cbbComplaintType";
            this.cbbComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintType.Properties.NullText = "";
            this.cbbComplaintType.Size = new System.Drawing.Size(125, 20);
            this.cbbComplaintType.TabIndex = 244;
            this.cbbComplaintType.EditValueChanged += new System.EventHandler(this.cbbComplaintType_EditValueChanged);
            // 
            // teAssistEndTime
            // 
            this.teAssistEndTime.EditValue = new System.DateTime(2015, 8, 14, 0, 0, 0, 0);
            this.inputAllowProvider1.SetInputDataType(this.teAssistEndTime, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.teAssistEndTime.Location = new System.Drawing.Point(423, 71);
            this.inputAllowProvider1.SetMaxLength(this.teAssistEndTime, 32767);
            this.teAssistEndTime.Name = "teAssistEndTime";
            this.teAssistEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teAssistEndTime.Size = new System.Drawing.Size(80, 20);
            this.teAssistEndTime.TabIndex = 243;
            // 
            // teAssistStartTime
            // 
            this.teAssistStartTime.EditValue = new System.DateTime(2015, 8, 14, 0, 0, 0, 0);
            this.inputAllowProvider1.SetInputDataType(this.teAssistStartTime, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.teAssistStartTime.Location = new System.Drawing.Point(191, 71);
            this.inputAllowProvider1.SetMaxLength(this.teAssistStartTime, 32767);
            this.teAssistStartTime.Name = "teAssistStartTime";
            this.teAssistStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teAssistStartTime.Size = new System.Drawing.Size(80, 20);
            this.teAssistStartTime.TabIndex = 242;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(283, 74);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(12, 14);
            this.labelControl11.TabIndex = 240;
            this.labelControl11.Text = "至";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(14, 74);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 241;
            this.labelControl12.Text = "介入时间";
            // 
            // dtAssistEndTime
            // 
            this.dtAssistEndTime.EditValue = null;
            this.inputAllowProvider1.SetInputDataType(this.dtAssistEndTime, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.dtAssistEndTime.Location = new System.Drawing.Point(298, 71);
            this.inputAllowProvider1.SetMaxLength(this.dtAssistEndTime, 32767);
            this.dtAssistEndTime.Name = "dtAssistEndTime";
            this.dtAssistEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAssistEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtAssistEndTime.Size = new System.Drawing.Size(125, 20);
            this.dtAssistEndTime.TabIndex = 239;
            // 
            // dtAssistStartTime
            // 
            this.dtAssistStartTime.EditValue = null;
            this.inputAllowProvider1.SetInputDataType(this.dtAssistStartTime, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.dtAssistStartTime.Location = new System.Drawing.Point(66, 71);
            this.inputAllowProvider1.SetMaxLength(this.dtAssistStartTime, 32767);
            this.dtAssistStartTime.Name = "dtAssistStartTime";
            this.dtAssistStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAssistStartTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtAssistStartTime.Size = new System.Drawing.Size(125, 20);
            this.dtAssistStartTime.TabIndex = 238;
            // 
            // txtWaybillNum
            // 
            this.txtWaybillNum.EditValue = "";
            this.inputAllowProvider1.SetInputDataType(this.txtWaybillNum, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.txtWaybillNum.Location = new System.Drawing.Point(66, 25);
            this.inputAllowProvider1.SetMaxLength(this.txtWaybillNum, 32767);
            this.txtWaybillNum.Name = "txtWaybillNum";
            this.txtWaybillNum.Size = new System.Drawing.Size(125, 20);
            this.txtWaybillNum.TabIndex = 235;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(26, 28);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 236;
            this.labelControl10.Text = "运单号";
            // 
            // txtEndTime
            // 
            this.txtEndTime.EditValue = new System.DateTime(2015, 8, 14, 0, 0, 0, 0);
            this.inputAllowProvider1.SetInputDataType(this.txtEndTime, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.txtEndTime.Location = new System.Drawing.Point(423, 48);
            this.inputAllowProvider1.SetMaxLength(this.txtEndTime, 32767);
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEndTime.Size = new System.Drawing.Size(80, 20);
            this.txtEndTime.TabIndex = 234;
            // 
            // txtStartTime
            // 
            this.txtStartTime.EditValue = new System.DateTime(2015, 8, 14, 0, 0, 0, 0);
            this.inputAllowProvider1.SetInputDataType(this.txtStartTime, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.txtStartTime.Location = new System.Drawing.Point(191, 48);
            this.inputAllowProvider1.SetMaxLength(this.txtStartTime, 32767);
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStartTime.Size = new System.Drawing.Size(80, 20);
            this.txtStartTime.TabIndex = 233;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(702, 51);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 232;
            this.labelControl9.Text = "尾号区间";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(798, 51);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(4, 14);
            this.labelControl1.TabIndex = 231;
            this.labelControl1.Text = "-";
            // 
            // txtendNo
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtendNo, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.txtendNo.Location = new System.Drawing.Point(808, 48);
            this.inputAllowProvider1.SetMaxLength(this.txtendNo, 32767);
            this.txtendNo.Name = "txtendNo";
            this.txtendNo.Properties.MaxLength = 2;
            this.txtendNo.Size = new System.Drawing.Size(38, 20);
            this.txtendNo.TabIndex = 230;
            this.txtendNo.Leave += new System.EventHandler(this.txtendNo_Leave);
            // 
            // txtstartNo
            // 
            this.inputAllowProvider1.SetInputDataType(this.txtstartNo, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.txtstartNo.Location = new System.Drawing.Point(754, 48);
            this.inputAllowProvider1.SetMaxLength(this.txtstartNo, 32767);
            this.txtstartNo.Name = "txtstartNo";
            this.txtstartNo.Properties.MaxLength = 2;
            this.txtstartNo.Size = new System.Drawing.Size(38, 20);
            this.txtstartNo.TabIndex = 229;
            this.txtstartNo.Leave += new System.EventHandler(this.txtstartNo_Leave);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(524, 51);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 228;
            this.labelControl7.Text = "介入人";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(702, 28);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 228;
            this.labelControl6.Text = "问题小类";
            this.labelControl6.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(512, 28);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 228;
            this.labelControl5.Text = "问题大类";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(247, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 228;
            this.labelControl4.Text = "投诉类型";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(282, 51);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 228;
            this.labelControl3.Text = "至";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 51);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 228;
            this.labelControl2.Text = "投诉时间";
            // 
            // atxtReceiveUser
            // 
            this.inputAllowProvider1.SetInputDataType(this.atxtReceiveUser, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.atxtReceiveUser.ItemCount = 0;
            this.atxtReceiveUser.Location = new System.Drawing.Point(564, 48);
            this.inputAllowProvider1.SetMaxLength(this.atxtReceiveUser, 32767);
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
            this.atxtReceiveUser.EditValueChanged += new System.EventHandler(this.atxtReceiveUser_EditValueChanged);
            this.atxtReceiveUser.TextChanged += new System.EventHandler(this.atxtReceiveUser_TextChanged);
            // 
            // cbbComplainSmallProblem
            // 
            this.inputAllowProvider1.SetInputDataType(this.cbbComplainSmallProblem, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.cbbComplainSmallProblem.Location = new System.Drawing.Point(754, 25);
            this.inputAllowProvider1.SetMaxLength(this.cbbComplainSmallProblem, 32767);
            this.cbbComplainSmallProblem.Name = "cbbComplainSmallProblem";
            this.cbbComplainSmallProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplainSmallProblem.Properties.NullText = "";
            this.cbbComplainSmallProblem.Size = new System.Drawing.Size(125, 20);
            this.cbbComplainSmallProblem.TabIndex = 28;
            this.cbbComplainSmallProblem.Visible = false;
            // 
            // txtEndDate
            // 
            this.txtEndDate.EditValue = null;
            this.inputAllowProvider1.SetInputDataType(this.txtEndDate, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.txtEndDate.Location = new System.Drawing.Point(298, 48);
            this.inputAllowProvider1.SetMaxLength(this.txtEndDate, 32767);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEndDate.Size = new System.Drawing.Size(125, 20);
            this.txtEndDate.TabIndex = 27;
            // 
            // txtStartDate
            // 
            this.txtStartDate.EditValue = null;
            this.inputAllowProvider1.SetInputDataType(this.txtStartDate, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.txtStartDate.Location = new System.Drawing.Point(66, 48);
            this.inputAllowProvider1.SetMaxLength(this.txtStartDate, 32767);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStartDate.Size = new System.Drawing.Size(125, 20);
            this.txtStartDate.TabIndex = 26;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(120, 98);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 23;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(15, 97);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnTurnWork
            // 
            this.btnTurnWork.Location = new System.Drawing.Point(522, 2);
            this.btnTurnWork.Name = "btnTurnWork";
            this.btnTurnWork.Size = new System.Drawing.Size(79, 22);
            this.btnTurnWork.StyleController = this.layoutControl1;
            this.btnTurnWork.TabIndex = 32;
            this.btnTurnWork.Text = "转单";
            this.btnTurnWork.Click += new System.EventHandler(this.btnTurnWork_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.autoTaobaoAssistUser);
            this.layoutControl1.Controls.Add(this.btnTurnWork);
            this.layoutControl1.Controls.Add(this.atxtAcceptUser);
            this.layoutControl1.Controls.Add(this.autoAssistStationCode);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 21);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(60, 324, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1002, 26);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // autoTaobaoAssistUser
            // 
            this.inputAllowProvider1.SetInputDataType(this.autoTaobaoAssistUser, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.autoTaobaoAssistUser.ItemCount = 0;
            this.autoTaobaoAssistUser.Location = new System.Drawing.Point(393, 2);
            this.inputAllowProvider1.SetMaxLength(this.autoTaobaoAssistUser, 32767);
            this.autoTaobaoAssistUser.Name = "autoTaobaoAssistUser";
            this.autoTaobaoAssistUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoTaobaoAssistUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoTaobaoAssistUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoTaobaoAssistUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.autoTaobaoAssistUser.SelectAll = false;
            this.autoTaobaoAssistUser.SelectItem = null;
            this.autoTaobaoAssistUser.SelectValue = null;
            this.autoTaobaoAssistUser.Size = new System.Drawing.Size(125, 20);
            this.autoTaobaoAssistUser.StyleController = this.layoutControl1;
            this.autoTaobaoAssistUser.TabIndex = 247;
            this.autoTaobaoAssistUser.TriggersEnabled = true;
            this.autoTaobaoAssistUser.ItemSelected += new System.Action<object>(this.autoTaobaoAssistUser_ItemSelected);
            // 
            // atxtAcceptUser
            // 
            this.inputAllowProvider1.SetInputDataType(this.atxtAcceptUser, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.atxtAcceptUser.ItemCount = 0;
            this.atxtAcceptUser.Location = new System.Drawing.Point(225, 2);
            this.inputAllowProvider1.SetMaxLength(this.atxtAcceptUser, 32767);
            this.atxtAcceptUser.Name = "atxtAcceptUser";
            this.atxtAcceptUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtAcceptUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtAcceptUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtAcceptUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.atxtAcceptUser.SelectAll = false;
            this.atxtAcceptUser.SelectItem = null;
            this.atxtAcceptUser.SelectValue = null;
            this.atxtAcceptUser.Size = new System.Drawing.Size(125, 20);
            this.atxtAcceptUser.StyleController = this.layoutControl1;
            this.atxtAcceptUser.TabIndex = 30;
            this.atxtAcceptUser.TriggersEnabled = true;
            this.atxtAcceptUser.ItemSelected += new System.Action<object>(this.atxtAcceptUser_ItemSelected);
            this.atxtAcceptUser.EditValueChanged += new System.EventHandler(this.atxtAcceptUser_EditValueChanged);
            this.atxtAcceptUser.TextChanged += new System.EventHandler(this.atxtAcceptUser_TextChanged);
            // 
            // autoAssistStationCode
            // 
            this.inputAllowProvider1.SetInputDataType(this.autoAssistStationCode, NORRAREL.Framework.Client.CoreManager.InputType.Normal);
            this.autoAssistStationCode.ItemCount = 0;
            this.autoAssistStationCode.Location = new System.Drawing.Point(55, 2);
            this.inputAllowProvider1.SetMaxLength(this.autoAssistStationCode, 32767);
            this.autoAssistStationCode.Name = "autoAssistStationCode";
            this.autoAssistStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoAssistStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoAssistStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoAssistStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.autoAssistStationCode.SelectAll = false;
            this.autoAssistStationCode.SelectItem = null;
            this.autoAssistStationCode.SelectValue = null;
            this.autoAssistStationCode.Size = new System.Drawing.Size(125, 20);
            this.autoAssistStationCode.StyleController = this.layoutControl1;
            this.autoAssistStationCode.TabIndex = 256;
            this.autoAssistStationCode.TriggersEnabled = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciAssistStationCode,
            this.lciGeneralAssistUser,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.lciTaobaoAssistUser});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1002, 26);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciAssistStationCode
            // 
            this.lciAssistStationCode.Control = this.autoAssistStationCode;
            this.lciAssistStationCode.Location = new System.Drawing.Point(0, 0);
            this.lciAssistStationCode.MaxSize = new System.Drawing.Size(182, 26);
            this.lciAssistStationCode.MinSize = new System.Drawing.Size(107, 24);
            this.lciAssistStationCode.Name = "lciAssistStationCode";
            this.lciAssistStationCode.Size = new System.Drawing.Size(182, 26);
            this.lciAssistStationCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAssistStationCode.Text = "介入网点";
            this.lciAssistStationCode.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciAssistStationCode.TextSize = new System.Drawing.Size(48, 14);
            this.lciAssistStationCode.TextToControlDistance = 5;
            // 
            // lciGeneralAssistUser
            // 
            this.lciGeneralAssistUser.Control = this.atxtAcceptUser;
            this.lciGeneralAssistUser.Location = new System.Drawing.Point(182, 0);
            this.lciGeneralAssistUser.MaxSize = new System.Drawing.Size(170, 26);
            this.lciGeneralAssistUser.MinSize = new System.Drawing.Size(95, 24);
            this.lciGeneralAssistUser.Name = "lciGeneralAssistUser";
            this.lciGeneralAssistUser.Size = new System.Drawing.Size(170, 26);
            this.lciGeneralAssistUser.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciGeneralAssistUser.Text = "介入人";
            this.lciGeneralAssistUser.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciGeneralAssistUser.TextSize = new System.Drawing.Size(36, 14);
            this.lciGeneralAssistUser.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnTurnWork;
            this.layoutControlItem3.Location = new System.Drawing.Point(520, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(85, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(39, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(83, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(603, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(399, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciTaobaoAssistUser
            // 
            this.lciTaobaoAssistUser.Control = this.autoTaobaoAssistUser;
            this.lciTaobaoAssistUser.Location = new System.Drawing.Point(352, 0);
            this.lciTaobaoAssistUser.MaxSize = new System.Drawing.Size(168, 26);
            this.lciTaobaoAssistUser.MinSize = new System.Drawing.Size(93, 24);
            this.lciTaobaoAssistUser.Name = "lciTaobaoAssistUser";
            this.lciTaobaoAssistUser.Size = new System.Drawing.Size(168, 26);
            this.lciTaobaoAssistUser.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTaobaoAssistUser.Text = "介入人";
            this.lciTaobaoAssistUser.TextSize = new System.Drawing.Size(36, 14);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 126);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1006, 49);
            this.groupControl1.TabIndex = 11;
            this.groupControl1.Text = "转单操作";
            // 
            // pgManualWork
            // 
            this.pgManualWork.BindingSource = null;
            this.pgManualWork.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgManualWork.Location = new System.Drawing.Point(0, 605);
            this.pgManualWork.Marked = false;
            this.pgManualWork.Name = "pgManualWork";
            this.pgManualWork.PageDisplayFormat = "页,共{0}页";
            this.pgManualWork.PageIndex = 1;
            this.pgManualWork.PageSize = 10;
            this.pgManualWork.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pgManualWork.RecordSimpleDisplayFormat = null;
            this.pgManualWork.Size = new System.Drawing.Size(1006, 31);
            this.pgManualWork.TabIndex = 12;
            this.pgManualWork.TotalRecords = 0;
            // 
            // grdManualWork
            // 
            this.grdManualWork.DataSource = this.bindsource1;
            this.grdManualWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdManualWork.Location = new System.Drawing.Point(0, 175);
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
            this.gccbStateId,
            this.gccbAssistStationCode});
            this.grdManualWork.Size = new System.Drawing.Size(1006, 430);
            this.grdManualWork.TabIndex = 15;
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
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.Caption = "运单号";
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.OptionsColumn.ReadOnly = true;
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 0;
            // 
            // colUserCode
            // 
            this.colUserCode.Caption = "介入人编号";
            this.colUserCode.FieldName = "AssistUserCode";
            this.colUserCode.Name = "colUserCode";
            this.colUserCode.OptionsColumn.AllowEdit = false;
            this.colUserCode.OptionsColumn.ReadOnly = true;
            this.colUserCode.Visible = true;
            this.colUserCode.VisibleIndex = 5;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "介入人姓名";
            this.colUserName.FieldName = "AssistUserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.OptionsColumn.ReadOnly = true;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 6;
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "投诉类型";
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
            this.colComplainBigProblem.Caption = "问题大类";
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
            this.colComplainSmallProblem.Caption = "问题小类";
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
            this.colComplainTime.Caption = "投诉时间";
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
            this.colComplaintState.Caption = "处理状态";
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
            this.colAcceptStationCode.Caption = "介入网点编号";
            this.colAcceptStationCode.ColumnEdit = this.gccbAssistStationCode;
            this.colAcceptStationCode.FieldName = "AssistStationCode";
            this.colAcceptStationCode.Name = "colAcceptStationCode";
            this.colAcceptStationCode.Visible = true;
            this.colAcceptStationCode.VisibleIndex = 7;
            // 
            // gccbAssistStationCode
            // 
            this.gccbAssistStationCode.AutoHeight = false;
            this.gccbAssistStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbAssistStationCode.Name = "gccbAssistStationCode";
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
            // FrmAssistManualWork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 636);
            this.Controls.Add(this.grdManualWork);
            this.Controls.Add(this.pgManualWork);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gcUpSet);
            this.Name = "FrmAssistManualWork";
            this.Text = "超时介入转单界面";
            this.Load += new System.EventHandler(this.FrmManualWork_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindsource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpSet)).EndInit();
            this.gcUpSet.ResumeLayout(false);
            this.gcUpSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeComplainBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbStateId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllStationAssist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAssistEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAssistStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAssistEndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAssistEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAssistStartTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAssistStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtendNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtstartNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplainSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.autoTaobaoAssistUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtAcceptUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoAssistStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAssistStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGeneralAssistUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTaobaoAssistUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdManualWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdManualWorkView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccComplaintBigType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccComplaintSmallType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbAssistStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAccetpUserStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccUserCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChoose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gcUpSet;
        private DevExpress.XtraEditors.DateEdit txtEndDate;
        private DevExpress.XtraEditors.DateEdit txtStartDate;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtReceiveUser;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtAcceptUser;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnTurnWork;
        private DevExpress.XtraEditors.LookUpEdit cbbComplainSmallProblem;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pgManualWork;
        private System.Windows.Forms.BindingSource bindsource1;
        protected DevExpress.XtraEditors.LabelControl labelControl7;
        protected DevExpress.XtraEditors.LabelControl labelControl6;
        protected DevExpress.XtraEditors.LabelControl labelControl5;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtendNo;
        private DevExpress.XtraEditors.TextEdit txtstartNo;
        private DevExpress.XtraEditors.TimeEdit txtEndTime;
        private DevExpress.XtraEditors.TimeEdit txtStartTime;
        protected DevExpress.XtraEditors.TextEdit txtWaybillNum;
        protected DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TimeEdit teAssistEndTime;
        private DevExpress.XtraEditors.TimeEdit teAssistStartTime;
        protected DevExpress.XtraEditors.LabelControl labelControl11;
        protected DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.DateEdit dtAssistEndTime;
        private DevExpress.XtraEditors.DateEdit dtAssistStartTime;
        private DevExpress.XtraEditors.LookUpEdit cbbComplaintType;
        protected DevExpress.XtraEditors.LookUpEdit cbbComplaintSource;
        protected DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private NORRAREL.Framework.Client.CoreManager.InputAllowProvider inputAllowProvider1;
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoAssistStationCode;
        private DevExpress.XtraLayout.LayoutControlItem lciAssistStationCode;
        private DevExpress.XtraLayout.LayoutControlItem lciGeneralAssistUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoTaobaoAssistUser;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciTaobaoAssistUser;
        private DevExpress.XtraEditors.CheckEdit chkAllStationAssist;
        private DevExpress.XtraGrid.GridControl grdManualWork;
        private DevExpress.XtraGrid.Views.Grid.GridView grdManualWorkView;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccOrderType;
        private DevExpress.XtraGrid.Columns.GridColumn colComplainBigProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccComplaintBigType;
        private DevExpress.XtraGrid.Columns.GridColumn colComplainSmallProblem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccComplaintSmallType;
        private DevExpress.XtraGrid.Columns.GridColumn colComplainTime;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbAssistStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccAccetpUserStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccUserCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccUserName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkChoose;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbStateId;
        protected DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbeComplainBigProblem;
    }
}
