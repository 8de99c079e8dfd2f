namespace C5.CRM.Client.QualityInspection
{
    partial class FrmRecordQualityQuery
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit dtStartDate;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtStationCode;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtStationName;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gcRecords;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRecords;
        private System.Windows.Forms.BindingSource RecordBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn col_StationCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_StationName;
        private DevExpress.XtraGrid.Columns.GridColumn col_TotalScore;
        private DevExpress.XtraGrid.Columns.GridColumn col_TotalCount;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcol_number;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcol_CreateTime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcol_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcol_StationName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcol_UserCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcol_CalleeNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcol_CallerNumber;
        private DevExpress.XtraGrid.Columns.GridColumn col_Manage;
        private DevExpress.XtraGrid.Columns.GridColumn col_Region;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcol_Manage;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcol_Region;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcol_AgentAnswerTime;

        public FrmRecordQualityQuery()
        {
            InitializeComponent();
        }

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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.atxtStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.atxtStationName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcRecords = new DevExpress.XtraGrid.GridControl();
            this.gvRecords = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_StationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_StationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TotalScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TotalCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Manage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Region = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RecordBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bgcol_number = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcol_CreateTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcol_Manage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcol_Region = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcol_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcol_StationName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcol_UserCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcol_CalleeNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcol_CallerNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcol_AgentAnswerTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtStationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.simpleButton2);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Controls.Add(this.dtStartDate);
            this.groupControl1.Controls.Add(this.dtEndDate);
            this.groupControl1.Controls.Add(this.atxtStationCode);
            this.groupControl1.Controls.Add(this.atxtStationName);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnQuery);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(731, 83);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = StringResources.StringLookup.ol99ukmDA(32052);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(384, 51);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 255;
            this.simpleButton2.Text = StringResources.StringLookup.ol99ukmDA(32094);
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(253, 51);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 254;
            this.simpleButton1.Text = StringResources.StringLookup.ol99ukmDA(32106);
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = new System.DateTime(2014, 8, 18, 16, 13, 32, 0);
            this.dtStartDate.Location = new System.Drawing.Point(438, 25);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.AutoHeight = false;
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)2;
            this.dtStartDate.Properties.Mask.EditMask = StringResources.StringLookup.ol99ukmDA(13578);
            this.dtStartDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStartDate.Size = new System.Drawing.Size(125, 20);
            this.dtStartDate.TabIndex = 252;
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = new System.DateTime(2014, 8, 18, 16, 14, 0, 0);
            this.dtEndDate.Location = new System.Drawing.Point(594, 25);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.Mask.EditMask = StringResources.StringLookup.ol99ukmDA(13578);
            this.dtEndDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEndDate.Size = new System.Drawing.Size(125, 20);
            this.dtEndDate.TabIndex = 253;
            // 
            // atxtStationCode
            // 
            this.atxtStationCode.ItemCount = 0;
            this.atxtStationCode.Location = new System.Drawing.Point(68, 25);
            this.atxtStationCode.Name = "atxtStationCode";
            this.atxtStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)8, "", -1, true, false, false, (DevExpress.XtraEditors.ImageLocation)2, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.atxtStationCode.SelectAll = false;
            this.atxtStationCode.SelectItem = null;
            this.atxtStationCode.SelectValue = null;
            this.atxtStationCode.Size = new System.Drawing.Size(125, 20);
            this.atxtStationCode.TabIndex = 251;
            this.atxtStationCode.TriggersEnabled = true;
            this.atxtStationCode.ItemSelected += new System.Action<object>(this.atxtStationCode_ItemSelected);
            // 
            // atxtStationName
            // 
            this.atxtStationName.ItemCount = 0;
            this.atxtStationName.Location = new System.Drawing.Point(253, 25);
            this.atxtStationName.Name = "atxtStationName";
            this.atxtStationName.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtStationName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtStationName.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtStationName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)8, "", -1, true, false, false, (DevExpress.XtraEditors.ImageLocation)2, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.atxtStationName.SelectAll = false;
            this.atxtStationName.SelectItem = null;
            this.atxtStationName.SelectValue = null;
            this.atxtStationName.Size = new System.Drawing.Size(125, 20);
            this.atxtStationName.TabIndex = 250;
            this.atxtStationName.TriggersEnabled = true;
            this.atxtStationName.ItemSelected += new System.Action<object>(this.atxtStationName_ItemSelected);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(135, 51);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 21;
            this.btnReset.Text = StringResources.StringLookup.ol99ukmDA(2166);
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(15, 51);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 20;
            this.btnQuery.Text = StringResources.StringLookup.ol99ukmDA(2400);
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(573, 28);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(12, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = StringResources.StringLookup.ol99ukmDA(712);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(384, 28);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = StringResources.StringLookup.ol99ukmDA(5638);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(14, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = StringResources.StringLookup.ol99ukmDA(32254);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(199, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = StringResources.StringLookup.ol99ukmDA(7698);
            // 
            // gcRecords
            // 
            this.gcRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRecords.Location = new System.Drawing.Point(0, 83);
            this.gcRecords.MainView = this.gvRecords;
            this.gcRecords.Name = "gcRecords";
            this.gcRecords.Size = new System.Drawing.Size(731, 259);
            this.gcRecords.TabIndex = 181;
            this.gcRecords.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRecords});
            // 
            // gvRecords
            // 
            this.gvRecords.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_StationCode,
            this.col_StationName,
            this.col_TotalScore,
            this.col_TotalCount,
            this.col_Manage,
            this.col_Region});
            this.gvRecords.GridControl = this.gcRecords;
            this.gvRecords.Name = "gvRecords";
            this.gvRecords.OptionsView.ColumnAutoWidth = false;
            this.gvRecords.OptionsView.ShowGroupPanel = false;
            // 
            // col_StationCode
            // 
            this.col_StationCode.Caption = StringResources.StringLookup.ol99ukmDA(10830);
            this.col_StationCode.FieldName = "StationCode";
            this.col_StationCode.Name = "col_StationCode";
            this.col_StationCode.OptionsColumn.ReadOnly = true;
            this.col_StationCode.Visible = true;
            this.col_StationCode.VisibleIndex = 0;
            // 
            // col_StationName
            // 
            this.col_StationName.Caption = StringResources.StringLookup.ol99ukmDA(7698);
            this.col_StationName.FieldName = "StationName";
            this.col_StationName.Name = "col_StationName";
            this.col_StationName.OptionsColumn.ReadOnly = true;
            this.col_StationName.Visible = true;
            this.col_StationName.VisibleIndex = 1;
            // 
            // col_TotalScore
            // 
            this.col_TotalScore.Caption = StringResources.StringLookup.ol99ukmDA(32378);
            this.col_TotalScore.FieldName = "TOTALSCORE";
            this.col_TotalScore.Name = "col_TotalScore";
            this.col_TotalScore.OptionsColumn.ReadOnly = true;
            this.col_TotalScore.Visible = true;
            this.col_TotalScore.VisibleIndex = 4;
            // 
            // col_TotalCount
            // 
            this.col_TotalCount.Caption = StringResources.StringLookup.ol99ukmDA(32422);
            this.col_TotalCount.FieldName = "TOTALCOUNT";
            this.col_TotalCount.Name = "col_TotalCount";
            this.col_TotalCount.OptionsColumn.ReadOnly = true;
            this.col_TotalCount.Visible = true;
            this.col_TotalCount.VisibleIndex = 5;
            // 
            // col_Manage
            // 
            this.col_Manage.Caption = StringResources.StringLookup.ol99ukmDA(22546);
            this.col_Manage.FieldName = "Manage";
            this.col_Manage.Name = "col_Manage";
            this.col_Manage.OptionsColumn.ReadOnly = true;
            this.col_Manage.Visible = true;
            this.col_Manage.VisibleIndex = 2;
            // 
            // col_Region
            // 
            this.col_Region.Caption = StringResources.StringLookup.ol99ukmDA(22618);
            this.col_Region.FieldName = "Region";
            this.col_Region.Name = "col_Region";
            this.col_Region.OptionsColumn.ReadOnly = true;
            this.col_Region.Visible = true;
            this.col_Region.VisibleIndex = 3;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.bandedGridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(731, 342);
            this.gridControl1.TabIndex = 256;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bgcol_number,
            this.bgcol_CreateTime,
            this.bgcol_CODE,
            this.bgcol_StationName,
            this.bgcol_UserCode,
            this.bgcol_CallerNumber,
            this.bgcol_CalleeNumber,
            this.bgcol_AgentAnswerTime,
            this.bgcol_Manage,
            this.bgcol_Region});
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.Name = "bandedGridView1";
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.bgcol_number);
            this.gridBand1.Columns.Add(this.bgcol_CreateTime);
            this.gridBand1.Columns.Add(this.bgcol_Manage);
            this.gridBand1.Columns.Add(this.bgcol_Region);
            this.gridBand1.Columns.Add(this.bgcol_CODE);
            this.gridBand1.Columns.Add(this.bgcol_StationName);
            this.gridBand1.Columns.Add(this.bgcol_UserCode);
            this.gridBand1.Columns.Add(this.bgcol_CalleeNumber);
            this.gridBand1.Columns.Add(this.bgcol_CallerNumber);
            this.gridBand1.Columns.Add(this.bgcol_AgentAnswerTime);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 799;
            // 
            // bgcol_number
            // 
            this.bgcol_number.Caption = StringResources.StringLookup.ol99ukmDA(32570);
            this.bgcol_number.FieldName = "number";
            this.bgcol_number.Name = "bgcol_number";
            this.bgcol_number.Visible = true;
            this.bgcol_number.Width = 79;
            // 
            // bgcol_CreateTime
            // 
            this.bgcol_CreateTime.Caption = StringResources.StringLookup.ol99ukmDA(5638);
            this.bgcol_CreateTime.FieldName = "CreateTime";
            this.bgcol_CreateTime.Name = "bgcol_CreateTime";
            this.bgcol_CreateTime.Visible = true;
            this.bgcol_CreateTime.Width = 79;
            // 
            // bgcol_Manage
            // 
            this.bgcol_Manage.Caption = StringResources.StringLookup.ol99ukmDA(22546);
            this.bgcol_Manage.FieldName = "Manage";
            this.bgcol_Manage.Name = "bgcol_Manage";
            this.bgcol_Manage.Visible = true;
            this.bgcol_Manage.Width = 79;
            // 
            // bgcol_Region
            // 
            this.bgcol_Region.Caption = StringResources.StringLookup.ol99ukmDA(22618);
            this.bgcol_Region.FieldName = "Region";
            this.bgcol_Region.Name = "bgcol_Region";
            this.bgcol_Region.Visible = true;
            this.bgcol_Region.Width = 79;
            // 
            // bgcol_CODE
            // 
            this.bgcol_CODE.Caption = StringResources.StringLookup.ol99ukmDA(10830);
            this.bgcol_CODE.FieldName = "code";
            this.bgcol_CODE.Name = "bgcol_CODE";
            this.bgcol_CODE.Visible = true;
            this.bgcol_CODE.Width = 79;
            // 
            // bgcol_StationName
            // 
            this.bgcol_StationName.Caption = StringResources.StringLookup.ol99ukmDA(7698);
            this.bgcol_StationName.FieldName = "StationName";
            this.bgcol_StationName.Name = "bgcol_StationName";
            this.bgcol_StationName.Visible = true;
            this.bgcol_StationName.Width = 79;
            // 
            // bgcol_UserCode
            // 
            this.bgcol_UserCode.Caption = StringResources.StringLookup.ol99ukmDA(32760);
            this.bgcol_UserCode.FieldName = "UserCode";
            this.bgcol_UserCode.Name = "bgcol_UserCode";
            this.bgcol_UserCode.Visible = true;
            this.bgcol_UserCode.Width = 79;
            // 
            // bgcol_CalleeNumber
            // 
            this.bgcol_CalleeNumber.Caption = StringResources.StringLookup.ol99ukmDA(32806);
            this.bgcol_CalleeNumber.FieldName = "CalleeNumber";
            this.bgcol_CalleeNumber.Name = "bgcol_CalleeNumber";
            this.bgcol_CalleeNumber.Visible = true;
            this.bgcol_CalleeNumber.Width = 79;
            // 
            // bgcol_CallerNumber
            // 
            this.bgcol_CallerNumber.Caption = StringResources.StringLookup.ol99ukmDA(32858);
            this.bgcol_CallerNumber.FieldName = "CallerNumber";
            this.bgcol_CallerNumber.Name = "bgcol_CallerNumber";
            this.bgcol_CallerNumber.Visible = true;
            this.bgcol_CallerNumber.Width = 79;
            // 
            // bgcol_AgentAnswerTime
            // 
            this.bgcol_AgentAnswerTime.Caption = StringResources.StringLookup.ol99ukmDA(32910);
            this.bgcol_AgentAnswerTime.DisplayFormat.FormatString = StringResources.StringLookup.ol99ukmDA(24480);
            this.bgcol_AgentAnswerTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.bgcol_AgentAnswerTime.FieldName = "AgentAnswerTime";
            this.bgcol_AgentAnswerTime.Name = "bgcol_AgentAnswerTime";
            this.bgcol_AgentAnswerTime.Visible = true;
            this.bgcol_AgentAnswerTime.Width = 88;
            // 
            // FrmRecordQualityQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 342);
            this.Controls.Add(this.gcRecords);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gridControl1);
            this.Name = "FrmRecordQualityQuery";
            this.Text = StringResources.StringLookup.ol99ukmDA(33018);
            this.Load += new System.EventHandler(this.FrmRecordQualityQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtStationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
