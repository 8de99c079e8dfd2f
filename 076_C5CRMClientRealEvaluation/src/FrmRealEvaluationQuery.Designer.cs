namespace C5.CRM.Client.RealEvaluation
{
    partial class FrmRealEvaluationQuery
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lkMonth = new NORRAREL.Framework.Client.CoreManager.YearMonthDateEdit();
            this.atxtStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.atxtProvince = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.atxtCity = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.btnReSet = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtWayBill = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtEvaluationStartTime = new DevExpress.XtraEditors.DateEdit();
            this.dtEndTime = new DevExpress.XtraEditors.DateEdit();
            this.lueEvaluationState = new DevExpress.XtraEditors.LookUpEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_Opreation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.col_EvaluationState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.col_WayBillNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_SendTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_EvaluationStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_EvaluationStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_EvaluationCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_EvaluationTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_EvaluationManagerArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_EvaluationCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_EvaluationProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CreateUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CreateStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CreateStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgDataBaseQuery = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkMonth.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWayBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEvaluationStartTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEvaluationStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEvaluationState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lkMonth);
            this.groupControl1.Controls.Add(this.atxtStationCode);
            this.groupControl1.Controls.Add(this.atxtProvince);
            this.groupControl1.Controls.Add(this.atxtCity);
            this.groupControl1.Controls.Add(this.btnReSet);
            this.groupControl1.Controls.Add(this.btnQuery);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtWayBill);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.dtEvaluationStartTime);
            this.groupControl1.Controls.Add(this.dtEndTime);
            this.groupControl1.Controls.Add(this.lueEvaluationState);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(827, 109);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // lkMonth
            // 
            this.lkMonth.DateMode = NORRAREL.Framework.Client.CoreManager.YearMonthDateEdit.DateResultModeEnum.YearMonth;
            this.lkMonth.EditValue = null;
            this.lkMonth.Location = new System.Drawing.Point(58, 51);
            this.lkMonth.Name = "lkMonth";
            this.lkMonth.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkMonth.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.lkMonth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lkMonth.Properties.Mask.EditMask = "yyyy-MM";
            this.lkMonth.Properties.ShowToday = false;
            this.lkMonth.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkMonth.Size = new System.Drawing.Size(125, 20);
            this.lkMonth.TabIndex = 260;
            // 
            // atxtStationCode
            // 
            this.atxtStationCode.ItemCount = 0;
            this.atxtStationCode.Location = new System.Drawing.Point(673, 25);
            this.atxtStationCode.Name = "atxtStationCode";
            this.atxtStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.atxtStationCode.SelectAll = false;
            this.atxtStationCode.SelectItem = null;
            this.atxtStationCode.SelectValue = null;
            this.atxtStationCode.Size = new System.Drawing.Size(125, 20);
            this.atxtStationCode.TabIndex = 18;
            this.atxtStationCode.TriggersEnabled = true;
            this.atxtStationCode.ItemSelected += new System.Action<object>(this.atxtStationCode_ItemSelected);
            this.atxtStationCode.EditValueChanged += new System.EventHandler(this.atxtStationCode_EditValueChanged);
            // 
            // atxtProvince
            // 
            this.atxtProvince.ItemCount = 0;
            this.atxtProvince.Location = new System.Drawing.Point(268, 25);
            this.atxtProvince.Name = "atxtProvince";
            this.atxtProvince.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtProvince.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtProvince.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtProvince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.atxtProvince.SelectAll = false;
            this.atxtProvince.SelectItem = null;
            this.atxtProvince.SelectValue = null;
            this.atxtProvince.Size = new System.Drawing.Size(125, 20);
            this.atxtProvince.TabIndex = 17;
            this.atxtProvince.TriggersEnabled = true;
            this.atxtProvince.ItemSelected += new System.Action<object>(this.atxtProvince_ItemSelected);
            this.atxtProvince.EditValueChanged += new System.EventHandler(this.atxtProvince_EditValueChanged);
            // 
            // atxtCity
            // 
            this.atxtCity.ItemCount = 0;
            this.atxtCity.Location = new System.Drawing.Point(476, 25);
            this.atxtCity.Name = "atxtCity";
            this.atxtCity.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtCity.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtCity.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.atxtCity.SelectAll = false;
            this.atxtCity.SelectItem = null;
            this.atxtCity.SelectValue = null;
            this.atxtCity.Size = new System.Drawing.Size(125, 20);
            this.atxtCity.TabIndex = 16;
            this.atxtCity.TriggersEnabled = true;
            this.atxtCity.ItemSelected += new System.Action<object>(this.atxtCity_ItemSelected);
            this.atxtCity.EditValueChanged += new System.EventHandler(this.atxtCity_EditValueChanged);
            // 
            // btnReSet
            // 
            this.btnReSet.Location = new System.Drawing.Point(189, 77);
            this.btnReSet.Name = "btnReSet";
            this.btnReSet.Size = new System.Drawing.Size(75, 23);
            this.btnReSet.TabIndex = 15;
            this.btnReSet.Text = "重置";
            this.btnReSet.Click += new System.EventHandler(this.btnReSet_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(58, 77);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 14;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(607, 54);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 12;
            this.labelControl8.Text = "评价状态";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(607, 25);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "被评价网点";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(400, 54);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "评价结束时间";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(192, 54);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "评价开始时间";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(3, 54);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "发件时间";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(400, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "始发市";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(192, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "始发省";
            // 
            // txtWayBill
            // 
            this.txtWayBill.Location = new System.Drawing.Point(58, 25);
            this.txtWayBill.Name = "txtWayBill";
            this.txtWayBill.Size = new System.Drawing.Size(125, 20);
            this.txtWayBill.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "运单号";
            // 
            // dtEvaluationStartTime
            // 
            this.dtEvaluationStartTime.EditValue = null;
            this.dtEvaluationStartTime.Location = new System.Drawing.Point(268, 51);
            this.dtEvaluationStartTime.Name = "dtEvaluationStartTime";
            this.dtEvaluationStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEvaluationStartTime.Properties.Mask.EditMask = "";
            this.dtEvaluationStartTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dtEvaluationStartTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEvaluationStartTime.Size = new System.Drawing.Size(125, 20);
            this.dtEvaluationStartTime.TabIndex = 9;
            // 
            // dtEndTime
            // 
            this.dtEndTime.EditValue = null;
            this.dtEndTime.Location = new System.Drawing.Point(476, 51);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndTime.Properties.Mask.EditMask = "";
            this.dtEndTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dtEndTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEndTime.Size = new System.Drawing.Size(125, 20);
            this.dtEndTime.TabIndex = 11;
            // 
            // lueEvaluationState
            // 
            this.lueEvaluationState.Location = new System.Drawing.Point(674, 51);
            this.lueEvaluationState.Name = "lueEvaluationState";
            this.lueEvaluationState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEvaluationState.Properties.NullText = "";
            this.lueEvaluationState.Size = new System.Drawing.Size(125, 20);
            this.lueEvaluationState.TabIndex = 13;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 109);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemLookUpEdit1});
            this.gridControl1.Size = new System.Drawing.Size(827, 401);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_Opreation,
            this.col_EvaluationState,
            this.col_WayBillNO,
            this.col_SendTime,
            this.col_EvaluationStationCode,
            this.col_EvaluationStationName,
            this.col_EvaluationCustomer,
            this.col_EvaluationTel,
            this.col_EvaluationManagerArea,
            this.col_EvaluationCity,
            this.col_EvaluationProvince,
            this.col_CreateTime,
            this.col_CreateUserCode,
            this.col_CreateUserName,
            this.col_CreateStationCode,
            this.col_CreateStationName,
            this.col_Remark});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // col_Opreation
            // 
            this.col_Opreation.Caption = "操作";
            this.col_Opreation.ColumnEdit = this.repositoryItemButtonEdit1;
            this.col_Opreation.FieldName = "EvaluationState";
            this.col_Opreation.Name = "col_Opreation";
            this.col_Opreation.Visible = true;
            this.col_Opreation.VisibleIndex = 0;
            this.col_Opreation.Width = 65;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "评价", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // col_EvaluationState
            // 
            this.col_EvaluationState.Caption = "评价状态";
            this.col_EvaluationState.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.col_EvaluationState.FieldName = "EvaluationState";
            this.col_EvaluationState.Name = "col_EvaluationState";
            this.col_EvaluationState.OptionsColumn.AllowEdit = false;
            this.col_EvaluationState.OptionsColumn.ReadOnly = true;
            this.col_EvaluationState.Visible = true;
            this.col_EvaluationState.VisibleIndex = 1;
            this.col_EvaluationState.Width = 70;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // col_WayBillNO
            // 
            this.col_WayBillNO.Caption = "运单号";
            this.col_WayBillNO.FieldName = "WayBillNo";
            this.col_WayBillNO.Name = "col_WayBillNO";
            this.col_WayBillNO.OptionsColumn.AllowEdit = false;
            this.col_WayBillNO.OptionsColumn.ReadOnly = true;
            this.col_WayBillNO.Visible = true;
            this.col_WayBillNO.VisibleIndex = 2;
            this.col_WayBillNO.Width = 70;
            // 
            // col_SendTime
            // 
            this.col_SendTime.Caption = "发件时间";
            this.col_SendTime.FieldName = "SendTime";
            this.col_SendTime.Name = "col_SendTime";
            this.col_SendTime.OptionsColumn.AllowEdit = false;
            this.col_SendTime.OptionsColumn.ReadOnly = true;
            this.col_SendTime.Visible = true;
            this.col_SendTime.VisibleIndex = 3;
            this.col_SendTime.Width = 70;
            // 
            // col_EvaluationStationCode
            // 
            this.col_EvaluationStationCode.Caption = "被评价网点编码";
            this.col_EvaluationStationCode.FieldName = "EvaluatedStationCode";
            this.col_EvaluationStationCode.Name = "col_EvaluationStationCode";
            this.col_EvaluationStationCode.OptionsColumn.AllowEdit = false;
            this.col_EvaluationStationCode.OptionsColumn.ReadOnly = true;
            this.col_EvaluationStationCode.Visible = true;
            this.col_EvaluationStationCode.VisibleIndex = 4;
            this.col_EvaluationStationCode.Width = 100;
            // 
            // col_EvaluationStationName
            // 
            this.col_EvaluationStationName.Caption = "被评价网点名称";
            this.col_EvaluationStationName.FieldName = "EvaluatedStationName";
            this.col_EvaluationStationName.Name = "col_EvaluationStationName";
            this.col_EvaluationStationName.OptionsColumn.AllowEdit = false;
            this.col_EvaluationStationName.OptionsColumn.ReadOnly = true;
            this.col_EvaluationStationName.Visible = true;
            this.col_EvaluationStationName.VisibleIndex = 5;
            this.col_EvaluationStationName.Width = 100;
            // 
            // col_EvaluationCustomer
            // 
            this.col_EvaluationCustomer.Caption = "评价客户";
            this.col_EvaluationCustomer.FieldName = "EvaluationCustomer";
            this.col_EvaluationCustomer.Name = "col_EvaluationCustomer";
            this.col_EvaluationCustomer.OptionsColumn.AllowEdit = false;
            this.col_EvaluationCustomer.OptionsColumn.ReadOnly = true;
            this.col_EvaluationCustomer.Visible = true;
            this.col_EvaluationCustomer.VisibleIndex = 6;
            this.col_EvaluationCustomer.Width = 100;
            // 
            // col_EvaluationTel
            // 
            this.col_EvaluationTel.Caption = "联系电话";
            this.col_EvaluationTel.FieldName = "EvaluationTel";
            this.col_EvaluationTel.Name = "col_EvaluationTel";
            this.col_EvaluationTel.OptionsColumn.AllowEdit = false;
            this.col_EvaluationTel.OptionsColumn.ReadOnly = true;
            this.col_EvaluationTel.Visible = true;
            this.col_EvaluationTel.VisibleIndex = 7;
            this.col_EvaluationTel.Width = 100;
            // 
            // col_EvaluationManagerArea
            // 
            this.col_EvaluationManagerArea.Caption = "管理区";
            this.col_EvaluationManagerArea.FieldName = "EvaluationManageArea";
            this.col_EvaluationManagerArea.Name = "col_EvaluationManagerArea";
            this.col_EvaluationManagerArea.OptionsColumn.AllowEdit = false;
            this.col_EvaluationManagerArea.OptionsColumn.ReadOnly = true;
            this.col_EvaluationManagerArea.Visible = true;
            this.col_EvaluationManagerArea.VisibleIndex = 8;
            this.col_EvaluationManagerArea.Width = 130;
            // 
            // col_EvaluationCity
            // 
            this.col_EvaluationCity.Caption = "城市";
            this.col_EvaluationCity.FieldName = "CityName";
            this.col_EvaluationCity.Name = "col_EvaluationCity";
            this.col_EvaluationCity.OptionsColumn.AllowEdit = false;
            this.col_EvaluationCity.OptionsColumn.ReadOnly = true;
            this.col_EvaluationCity.Visible = true;
            this.col_EvaluationCity.VisibleIndex = 9;
            this.col_EvaluationCity.Width = 130;
            // 
            // col_EvaluationProvince
            // 
            this.col_EvaluationProvince.Caption = "省份";
            this.col_EvaluationProvince.FieldName = "ProvinceName";
            this.col_EvaluationProvince.Name = "col_EvaluationProvince";
            this.col_EvaluationProvince.OptionsColumn.AllowEdit = false;
            this.col_EvaluationProvince.OptionsColumn.ReadOnly = true;
            this.col_EvaluationProvince.Visible = true;
            this.col_EvaluationProvince.VisibleIndex = 10;
            this.col_EvaluationProvince.Width = 130;
            // 
            // col_CreateTime
            // 
            this.col_CreateTime.Caption = "评价时间";
            this.col_CreateTime.FieldName = "CreateTime";
            this.col_CreateTime.Name = "col_CreateTime";
            this.col_CreateTime.OptionsColumn.AllowEdit = false;
            this.col_CreateTime.OptionsColumn.ReadOnly = true;
            this.col_CreateTime.Visible = true;
            this.col_CreateTime.VisibleIndex = 11;
            this.col_CreateTime.Width = 100;
            // 
            // col_CreateUserCode
            // 
            this.col_CreateUserCode.Caption = "评价人编码";
            this.col_CreateUserCode.FieldName = "CreateUserCode";
            this.col_CreateUserCode.Name = "col_CreateUserCode";
            this.col_CreateUserCode.OptionsColumn.AllowEdit = false;
            this.col_CreateUserCode.OptionsColumn.ReadOnly = true;
            this.col_CreateUserCode.Visible = true;
            this.col_CreateUserCode.VisibleIndex = 12;
            this.col_CreateUserCode.Width = 100;
            // 
            // col_CreateUserName
            // 
            this.col_CreateUserName.Caption = "评价人";
            this.col_CreateUserName.FieldName = "CreateUserName";
            this.col_CreateUserName.Name = "col_CreateUserName";
            this.col_CreateUserName.OptionsColumn.AllowEdit = false;
            this.col_CreateUserName.OptionsColumn.ReadOnly = true;
            this.col_CreateUserName.Visible = true;
            this.col_CreateUserName.VisibleIndex = 13;
            this.col_CreateUserName.Width = 100;
            // 
            // col_CreateStationCode
            // 
            this.col_CreateStationCode.Caption = "评价网点编码";
            this.col_CreateStationCode.FieldName = "CreateStationCode";
            this.col_CreateStationCode.Name = "col_CreateStationCode";
            this.col_CreateStationCode.OptionsColumn.AllowEdit = false;
            this.col_CreateStationCode.OptionsColumn.ReadOnly = true;
            this.col_CreateStationCode.Visible = true;
            this.col_CreateStationCode.VisibleIndex = 14;
            this.col_CreateStationCode.Width = 100;
            // 
            // col_CreateStationName
            // 
            this.col_CreateStationName.Caption = "评价网点名称";
            this.col_CreateStationName.FieldName = "CreateStationName";
            this.col_CreateStationName.Name = "col_CreateStationName";
            this.col_CreateStationName.OptionsColumn.AllowEdit = false;
            this.col_CreateStationName.OptionsColumn.ReadOnly = true;
            this.col_CreateStationName.Visible = true;
            this.col_CreateStationName.VisibleIndex = 15;
            this.col_CreateStationName.Width = 100;
            // 
            // col_Remark
            // 
            this.col_Remark.Caption = "备注";
            this.col_Remark.FieldName = "Remark";
            this.col_Remark.Name = "col_Remark";
            this.col_Remark.OptionsColumn.AllowEdit = false;
            this.col_Remark.OptionsColumn.ReadOnly = true;
            this.col_Remark.Visible = true;
            this.col_Remark.VisibleIndex = 16;
            this.col_Remark.Width = 150;
            // 
            // pgDataBaseQuery
            // 
            this.pgDataBaseQuery.BindingSource = null;
            this.pgDataBaseQuery.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgDataBaseQuery.Location = new System.Drawing.Point(0, 510);
            this.pgDataBaseQuery.Marked = false;
            this.pgDataBaseQuery.Name = "pgDataBaseQuery";
            this.pgDataBaseQuery.PageDisplayFormat = "{0}/{1}";
            this.pgDataBaseQuery.PageIndex = 1;
            this.pgDataBaseQuery.PageSize = 15;
            this.pgDataBaseQuery.RecordDisplayFormat = "共{0}条";
            this.pgDataBaseQuery.RecordSimpleDisplayFormat = null;
            this.pgDataBaseQuery.Size = new System.Drawing.Size(827, 44);
            this.pgDataBaseQuery.TabIndex = 197;
            this.pgDataBaseQuery.TotalRecords = 0;
            // 
            // FrmRealEvaluationQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 554);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pgDataBaseQuery);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmRealEvaluationQuery";
            this.Text = "实时评价查询";
            this.Load += new System.EventHandler(this.FrmRealEvaluationQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkMonth.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWayBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEvaluationStartTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEvaluationStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEvaluationState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtWayBill;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtEvaluationStartTime;
        private DevExpress.XtraEditors.SimpleButton btnReSet;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.DateEdit dtEndTime;
        private DevExpress.XtraEditors.LookUpEdit lueEvaluationState;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pgDataBaseQuery;
        private DevExpress.XtraGrid.Columns.GridColumn col_Opreation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn col_EvaluationState;
        private DevExpress.XtraGrid.Columns.GridColumn col_WayBillNO;
        private DevExpress.XtraGrid.Columns.GridColumn col_SendTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_EvaluationStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_EvaluationStationName;
        private DevExpress.XtraGrid.Columns.GridColumn col_EvaluationCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn col_EvaluationTel;
        private DevExpress.XtraGrid.Columns.GridColumn col_EvaluationManagerArea;
        private DevExpress.XtraGrid.Columns.GridColumn col_EvaluationCity;
        private DevExpress.XtraGrid.Columns.GridColumn col_EvaluationProvince;
        private DevExpress.XtraGrid.Columns.GridColumn col_CreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn col_CreateUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_CreateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn col_CreateStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_CreateStationName;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtStationCode;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtProvince;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtCity;
        private NORRAREL.Framework.Client.CoreManager.YearMonthDateEdit lkMonth;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
    }
}
