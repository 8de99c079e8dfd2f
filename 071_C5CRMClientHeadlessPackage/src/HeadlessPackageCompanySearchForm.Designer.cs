namespace C5.CRM.Client.HeadlessPackage
{
    partial class HeadlessPackageCompanySearchForm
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtCharacter = new DevExpress.XtraEditors.TextEdit();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.autoClaimStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbbGoodsType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lbPriorLevel = new DevExpress.XtraEditors.LabelControl();
            this.cbbState = new DevExpress.XtraEditors.LookUpEdit();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcOpreation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCraeteUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSubjoin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGoodsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOldWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNewWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcclaimStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcclaimStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccliamUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccliamUserPhoneNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccliamTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcupdateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcupdateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcconfirmUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcconfirmTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCharacter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoClaimStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGoodsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbState)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtCharacter);
            this.groupControl1.Controls.Add(this.txtAmount);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.autoClaimStation);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.cbbGoodsType);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.lbPriorLevel);
            this.groupControl1.Controls.Add(this.cbbState);
            this.groupControl1.Controls.Add(this.lbComplaintTime);
            this.groupControl1.Controls.Add(this.txtID);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtStartDate);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.dtEndDate);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(997, 122);
            this.groupControl1.TabIndex = 182;
            this.groupControl1.Text = "查询条件";
            // 
            // txtCharacter
            // 
            this.txtCharacter.EditValue = "";
            this.txtCharacter.Location = new System.Drawing.Point(623, 50);
            this.txtCharacter.Name = "txtCharacter";
            this.txtCharacter.Size = new System.Drawing.Size(117, 20);
            this.txtCharacter.TabIndex = 262;
            // 
            // txtAmount
            // 
            this.txtAmount.EditValue = "";
            this.txtAmount.Location = new System.Drawing.Point(623, 24);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(117, 20);
            this.txtAmount.TabIndex = 261;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(569, 53);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 260;
            this.labelControl5.Text = "物品性质";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(569, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 259;
            this.labelControl1.Text = "物品数量";
            // 
            // autoClaimStation
            // 
            this.autoClaimStation.ItemCount = 0;
            this.autoClaimStation.Location = new System.Drawing.Point(249, 24);
            this.autoClaimStation.Name = "autoClaimStation";
            this.autoClaimStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoClaimStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoClaimStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoClaimStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.autoClaimStation.SelectAll = false;
            this.autoClaimStation.SelectItem = null;
            this.autoClaimStation.SelectValue = null;
            this.autoClaimStation.Size = new System.Drawing.Size(117, 20);
            this.autoClaimStation.TabIndex = 258;
            this.autoClaimStation.TriggersEnabled = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(198, 27);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 257;
            this.labelControl4.Text = "理赔网点";
            // 
            // cbbGoodsType
            // 
            this.cbbGoodsType.Location = new System.Drawing.Point(436, 50);
            this.cbbGoodsType.Name = "cbbGoodsType";
            this.cbbGoodsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbGoodsType.Properties.NullText = "";
            this.cbbGoodsType.Size = new System.Drawing.Size(117, 20);
            this.cbbGoodsType.TabIndex = 13;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(383, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 256;
            this.labelControl2.Text = "物品类型";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(118, 89);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(65, 25);
            this.btnReset.TabIndex = 15;
            this.btnReset.Text = "重置条件";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbPriorLevel
            // 
            this.lbPriorLevel.Location = new System.Drawing.Point(382, 27);
            this.lbPriorLevel.Name = "lbPriorLevel";
            this.lbPriorLevel.Size = new System.Drawing.Size(48, 14);
            this.lbPriorLevel.TabIndex = 246;
            this.lbPriorLevel.Text = "理赔状态";
            // 
            // cbbState
            // 
            this.cbbState.Location = new System.Drawing.Point(436, 24);
            this.cbbState.Name = "cbbState";
            this.cbbState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbState.Properties.NullText = "";
            this.cbbState.Size = new System.Drawing.Size(117, 20);
            this.cbbState.TabIndex = 5;
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(13, 53);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 239;
            this.lbComplaintTime.Text = "操作时间";
            // 
            // txtID
            // 
            this.txtID.EditValue = "";
            this.txtID.Location = new System.Drawing.Point(66, 24);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(117, 20);
            this.txtID.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(49, 27);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 225;
            this.labelControl3.Text = "ID号";
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = null;
            this.dtStartDate.EnterMoveNextControl = true;
            this.dtStartDate.Location = new System.Drawing.Point(66, 50);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtStartDate.TabIndex = 11;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(220, 53);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "—";
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.EnterMoveNextControl = true;
            this.dtEndDate.Location = new System.Drawing.Point(249, 50);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtEndDate.TabIndex = 12;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(9, 89);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(65, 25);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询(&S)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 122);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbState});
            this.gridControl1.Size = new System.Drawing.Size(997, 391);
            this.gridControl1.TabIndex = 183;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(C5.CRM.Client.HeadlessPackage.HeadlessPackageInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcOpreation,
            this.gcID,
            this.gridColumn1,
            this.gcCraeteUserName,
            this.gcCreateTime,
            this.gcState,
            this.colSubjoin,
            this.gcWeight,
            this.gcAmount,
            this.gcGoodsType,
            this.gcRemark,
            this.gcOldWaybillNo,
            this.gcNewWaybillNo,
            this.gcclaimStationCode,
            this.gcclaimStationName,
            this.gccliamUserName,
            this.gccliamUserPhoneNo,
            this.gccliamTime,
            this.gcupdateTime,
            this.gcupdateUserName,
            this.gcconfirmUserName,
            this.gcconfirmTime});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsFilter.AllowFilterEditor = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // 
            // gcOpreation
            // 
            this.gcOpreation.AppearanceHeader.Options.UseTextOptions = true;
            this.gcOpreation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcOpreation.Caption = "操作";
            this.gcOpreation.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gcOpreation.FieldName = "IsClaimed";
            this.gcOpreation.Name = "gcOpreation";
            this.gcOpreation.OptionsFilter.AllowAutoFilter = false;
            this.gcOpreation.OptionsFilter.AllowFilter = false;
            this.gcOpreation.Visible = true;
            this.gcOpreation.VisibleIndex = 0;
            this.gcOpreation.Width = 180;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "编辑", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "取消", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查看子件", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // gcID
            // 
            this.gcID.AppearanceHeader.Options.UseTextOptions = true;
            this.gcID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcID.Caption = "ID号";
            this.gcID.FieldName = "Id";
            this.gcID.Name = "gcID";
            this.gcID.OptionsFilter.AllowAutoFilter = false;
            this.gcID.OptionsFilter.AllowFilter = false;
            this.gcID.Visible = true;
            this.gcID.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "物品性质";
            this.gridColumn1.FieldName = "WaybillNo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 200;
            // 
            // gcCraeteUserName
            // 
            this.gcCraeteUserName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCraeteUserName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCraeteUserName.Caption = "申请人";
            this.gcCraeteUserName.FieldName = "CreateUserName";
            this.gcCraeteUserName.Name = "gcCraeteUserName";
            this.gcCraeteUserName.OptionsFilter.AllowAutoFilter = false;
            this.gcCraeteUserName.OptionsFilter.AllowFilter = false;
            this.gcCraeteUserName.Visible = true;
            this.gcCraeteUserName.VisibleIndex = 3;
            // 
            // gcCreateTime
            // 
            this.gcCreateTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCreateTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCreateTime.Caption = "操作时间";
            this.gcCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcCreateTime.FieldName = "CreateTime";
            this.gcCreateTime.Name = "gcCreateTime";
            this.gcCreateTime.OptionsFilter.AllowAutoFilter = false;
            this.gcCreateTime.OptionsFilter.AllowFilter = false;
            this.gcCreateTime.Visible = true;
            this.gcCreateTime.VisibleIndex = 4;
            this.gcCreateTime.Width = 135;
            // 
            // gcState
            // 
            this.gcState.AppearanceHeader.Options.UseTextOptions = true;
            this.gcState.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcState.Caption = "理赔状态";
            this.gcState.ColumnEdit = this.gccbState;
            this.gcState.FieldName = "IsClaimed";
            this.gcState.Name = "gcState";
            this.gcState.OptionsFilter.AllowAutoFilter = false;
            this.gcState.OptionsFilter.AllowFilter = false;
            this.gcState.Visible = true;
            this.gcState.VisibleIndex = 5;
            // 
            // gccbState
            // 
            this.gccbState.AutoHeight = false;
            this.gccbState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbState.Name = "gccbState";
            // 
            // colSubjoin
            // 
            this.colSubjoin.Caption = "查看子件";
            this.colSubjoin.FieldName = "IsSubjoin";
            this.colSubjoin.Name = "colSubjoin";
            this.colSubjoin.Visible = true;
            this.colSubjoin.VisibleIndex = 6;
            // 
            // gcWeight
            // 
            this.gcWeight.AppearanceHeader.Options.UseTextOptions = true;
            this.gcWeight.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcWeight.Caption = "重量";
            this.gcWeight.FieldName = "Weight";
            this.gcWeight.Name = "gcWeight";
            this.gcWeight.OptionsFilter.AllowAutoFilter = false;
            this.gcWeight.OptionsFilter.AllowFilter = false;
            this.gcWeight.Visible = true;
            this.gcWeight.VisibleIndex = 7;
            // 
            // gcAmount
            // 
            this.gcAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAmount.Caption = "物品数量";
            this.gcAmount.FieldName = "Qty";
            this.gcAmount.Name = "gcAmount";
            this.gcAmount.OptionsFilter.AllowAutoFilter = false;
            this.gcAmount.OptionsFilter.AllowFilter = false;
            this.gcAmount.Visible = true;
            this.gcAmount.VisibleIndex = 8;
            // 
            // gcGoodsType
            // 
            this.gcGoodsType.AppearanceHeader.Options.UseTextOptions = true;
            this.gcGoodsType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcGoodsType.Caption = "物品类型";
            this.gcGoodsType.FieldName = "GoodsTypeStr";
            this.gcGoodsType.Name = "gcGoodsType";
            this.gcGoodsType.OptionsFilter.AllowAutoFilter = false;
            this.gcGoodsType.OptionsFilter.AllowFilter = false;
            this.gcGoodsType.Visible = true;
            this.gcGoodsType.VisibleIndex = 9;
            // 
            // gcRemark
            // 
            this.gcRemark.AppearanceHeader.Options.UseTextOptions = true;
            this.gcRemark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcRemark.Caption = "物品性质";
            this.gcRemark.FieldName = "ItemCharacter";
            this.gcRemark.Name = "gcRemark";
            this.gcRemark.OptionsFilter.AllowAutoFilter = false;
            this.gcRemark.OptionsFilter.AllowFilter = false;
            this.gcRemark.Visible = true;
            this.gcRemark.VisibleIndex = 10;
            this.gcRemark.Width = 100;
            // 
            // gcOldWaybillNo
            // 
            this.gcOldWaybillNo.AppearanceHeader.Options.UseTextOptions = true;
            this.gcOldWaybillNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcOldWaybillNo.Caption = "原运单号";
            this.gcOldWaybillNo.FieldName = "OldWaybillNo";
            this.gcOldWaybillNo.Name = "gcOldWaybillNo";
            this.gcOldWaybillNo.OptionsFilter.AllowAutoFilter = false;
            this.gcOldWaybillNo.OptionsFilter.AllowFilter = false;
            this.gcOldWaybillNo.Visible = true;
            this.gcOldWaybillNo.VisibleIndex = 11;
            this.gcOldWaybillNo.Width = 100;
            // 
            // gcNewWaybillNo
            // 
            this.gcNewWaybillNo.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNewWaybillNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNewWaybillNo.Caption = "子单号";
            this.gcNewWaybillNo.FieldName = "SubJoinedCode";
            this.gcNewWaybillNo.Name = "gcNewWaybillNo";
            this.gcNewWaybillNo.OptionsFilter.AllowAutoFilter = false;
            this.gcNewWaybillNo.OptionsFilter.AllowFilter = false;
            this.gcNewWaybillNo.Visible = true;
            this.gcNewWaybillNo.VisibleIndex = 12;
            this.gcNewWaybillNo.Width = 100;
            // 
            // gcclaimStationCode
            // 
            this.gcclaimStationCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gcclaimStationCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcclaimStationCode.Caption = "理赔部门";
            this.gcclaimStationCode.FieldName = "ClaimStation.ClaimStationName";
            this.gcclaimStationCode.Name = "gcclaimStationCode";
            this.gcclaimStationCode.OptionsFilter.AllowAutoFilter = false;
            this.gcclaimStationCode.OptionsFilter.AllowFilter = false;
            this.gcclaimStationCode.Visible = true;
            this.gcclaimStationCode.VisibleIndex = 13;
            this.gcclaimStationCode.Width = 80;
            // 
            // gcclaimStationName
            // 
            this.gcclaimStationName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcclaimStationName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcclaimStationName.Caption = "理赔网点";
            this.gcclaimStationName.FieldName = "ClaimStation.ClaimStationName";
            this.gcclaimStationName.Name = "gcclaimStationName";
            this.gcclaimStationName.OptionsFilter.AllowAutoFilter = false;
            this.gcclaimStationName.OptionsFilter.AllowFilter = false;
            this.gcclaimStationName.Visible = true;
            this.gcclaimStationName.VisibleIndex = 14;
            this.gcclaimStationName.Width = 100;
            // 
            // gccliamUserName
            // 
            this.gccliamUserName.AppearanceHeader.Options.UseTextOptions = true;
            this.gccliamUserName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gccliamUserName.Caption = "认领人";
            this.gccliamUserName.FieldName = "ClaimUserName";
            this.gccliamUserName.Name = "gccliamUserName";
            this.gccliamUserName.OptionsFilter.AllowAutoFilter = false;
            this.gccliamUserName.OptionsFilter.AllowFilter = false;
            this.gccliamUserName.Visible = true;
            this.gccliamUserName.VisibleIndex = 15;
            // 
            // gccliamUserPhoneNo
            // 
            this.gccliamUserPhoneNo.AppearanceHeader.Options.UseTextOptions = true;
            this.gccliamUserPhoneNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gccliamUserPhoneNo.Caption = "认领人电话";
            this.gccliamUserPhoneNo.FieldName = "ClaimUserPhoneNo";
            this.gccliamUserPhoneNo.Name = "gccliamUserPhoneNo";
            this.gccliamUserPhoneNo.OptionsFilter.AllowAutoFilter = false;
            this.gccliamUserPhoneNo.OptionsFilter.AllowFilter = false;
            this.gccliamUserPhoneNo.Visible = true;
            this.gccliamUserPhoneNo.VisibleIndex = 16;
            this.gccliamUserPhoneNo.Width = 100;
            // 
            // gccliamTime
            // 
            this.gccliamTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gccliamTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gccliamTime.Caption = "进行认领时间";
            this.gccliamTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gccliamTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gccliamTime.FieldName = "ClaimTime";
            this.gccliamTime.Name = "gccliamTime";
            this.gccliamTime.OptionsFilter.AllowAutoFilter = false;
            this.gccliamTime.OptionsFilter.AllowFilter = false;
            this.gccliamTime.Visible = true;
            this.gccliamTime.VisibleIndex = 17;
            this.gccliamTime.Width = 135;
            // 
            // gcupdateTime
            // 
            this.gcupdateTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gcupdateTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcupdateTime.Caption = "修改时间";
            this.gcupdateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcupdateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcupdateTime.FieldName = "UpdateTime";
            this.gcupdateTime.Name = "gcupdateTime";
            this.gcupdateTime.OptionsFilter.AllowAutoFilter = false;
            this.gcupdateTime.OptionsFilter.AllowFilter = false;
            this.gcupdateTime.Visible = true;
            this.gcupdateTime.VisibleIndex = 18;
            this.gcupdateTime.Width = 135;
            // 
            // gcupdateUserName
            // 
            this.gcupdateUserName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcupdateUserName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcupdateUserName.Caption = "修改人";
            this.gcupdateUserName.FieldName = "UpdateUserName";
            this.gcupdateUserName.Name = "gcupdateUserName";
            this.gcupdateUserName.OptionsFilter.AllowAutoFilter = false;
            this.gcupdateUserName.OptionsFilter.AllowFilter = false;
            this.gcupdateUserName.Visible = true;
            this.gcupdateUserName.VisibleIndex = 19;
            // 
            // gcconfirmUserName
            // 
            this.gcconfirmUserName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcconfirmUserName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcconfirmUserName.Caption = "确认人";
            this.gcconfirmUserName.FieldName = "ConfirmUserName";
            this.gcconfirmUserName.Name = "gcconfirmUserName";
            this.gcconfirmUserName.OptionsFilter.AllowAutoFilter = false;
            this.gcconfirmUserName.OptionsFilter.AllowFilter = false;
            this.gcconfirmUserName.Visible = true;
            this.gcconfirmUserName.VisibleIndex = 20;
            // 
            // gcconfirmTime
            // 
            this.gcconfirmTime.AppearanceHeader.Options.UseTextOptions = true;
            this.gcconfirmTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcconfirmTime.Caption = "确认完成时间";
            this.gcconfirmTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcconfirmTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcconfirmTime.FieldName = "CompleteTime";
            this.gcconfirmTime.Name = "gcconfirmTime";
            this.gcconfirmTime.OptionsFilter.AllowAutoFilter = false;
            this.gcconfirmTime.OptionsFilter.AllowFilter = false;
            this.gcconfirmTime.Visible = true;
            this.gcconfirmTime.VisibleIndex = 21;
            this.gcconfirmTime.Width = 135;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 513);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}页 / 共{1}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示{0}条到{1}条记录 / 共{2}条记录";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(997, 30);
            this.pagerControl1.TabIndex = 387;
            this.pagerControl1.TotalRecords = 0;
            // 
            // HeadlessPackageCompanySearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 543);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "HeadlessPackageCompanySearchForm";
            this.Text = "公司理赔员理赔无头件查询";
            this.Load += new System.EventHandler(this.OurAddHeadLessPackage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCharacter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoClaimStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGoodsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbState)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        protected DevExpress.XtraEditors.TextEdit txtCharacter;
        protected DevExpress.XtraEditors.TextEdit txtAmount;
        protected DevExpress.XtraEditors.LabelControl labelControl5;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoClaimStation;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        protected DevExpress.XtraEditors.LookUpEdit cbbGoodsType;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        protected DevExpress.XtraEditors.LabelControl lbPriorLevel;
        protected DevExpress.XtraEditors.LookUpEdit cbbState;
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        protected DevExpress.XtraEditors.TextEdit txtID;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.DateEdit dtStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl14;
        protected DevExpress.XtraEditors.DateEdit dtEndDate;
        protected DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gcOpreation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gcCraeteUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gcCreateTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcState;
        private DevExpress.XtraGrid.Columns.GridColumn gcWeight;
        private DevExpress.XtraGrid.Columns.GridColumn gcAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gcGoodsType;
        private DevExpress.XtraGrid.Columns.GridColumn gcRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcOldWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcNewWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcclaimStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcclaimStationName;
        private DevExpress.XtraGrid.Columns.GridColumn gccliamUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gccliamUserPhoneNo;
        private DevExpress.XtraGrid.Columns.GridColumn gccliamTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcupdateTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcupdateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gcconfirmUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gcconfirmTime;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbState;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjoin;
    }
}
