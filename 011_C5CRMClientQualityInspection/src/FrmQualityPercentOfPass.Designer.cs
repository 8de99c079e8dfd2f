namespace C5.CRM.Client.QualityInspection
{
    partial class FrmQualityPercentOfPass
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQualityPercentOfPass));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnBacthRowCall = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupStation = new DevExpress.XtraEditors.RadioGroup();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectStation = new DevExpress.XtraEditors.SimpleButton();
            this.txtRegisterStationList = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtComplaintEndDate = new DevExpress.XtraEditors.DateEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.complaintProblemInfoBindingSource = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcTotalIndicatorPercentOfPass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTotalIndicatorPercentOfPass1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTotalIndicatorPercentOfPass2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ManageAreaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.guanqu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProvId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shengqu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wangdian = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PhonePercentOfPass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QualityStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ninhaofuwu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.limaoyongyu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fuwutaidu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zhudongfuwu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yewuzhishi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbProveName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbManagement = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterStationList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProveName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbManagement)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnBacthRowCall);
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.radioGroupStation);
            this.panelControl1.Controls.Add(this.btnReset);
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Controls.Add(this.btnSelectStation);
            this.panelControl1.Controls.Add(this.txtRegisterStationList);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.lbComplaintTime);
            this.panelControl1.Controls.Add(this.dtComplaintStartDate);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.dtComplaintEndDate);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1001, 115);
            this.panelControl1.TabIndex = 1;
            // 
            // btnBacthRowCall
            // 
            this.btnBacthRowCall.Location = new System.Drawing.Point(335, 83);
            this.btnBacthRowCall.Name = "btnBacthRowCall";
            this.btnBacthRowCall.Size = new System.Drawing.Size(75, 23);
            this.btnBacthRowCall.TabIndex = 259;
            this.btnBacthRowCall.Text = "";
            this.btnBacthRowCall.Click += new System.EventHandler(this.btnBacthRowCall_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(227, 83);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 258;
            this.btnExport.Text = "";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(494, 79);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(549, 14);
            this.labelControl1.TabIndex = 257;
            this.labelControl1.Text = "";
            // 
            // radioGroupStation
            // 
            this.radioGroupStation.Location = new System.Drawing.Point(12, 47);
            this.radioGroupStation.Name = "radioGroupStation";
            this.radioGroupStation.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupStation.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupStation.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "")});
            this.radioGroupStation.Size = new System.Drawing.Size(466, 24);
            this.radioGroupStation.TabIndex = 256;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(118, 83);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 255;
            this.btnReset.Text = "";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(12, 83);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 254;
            this.btnSearch.Text = "";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSelectStation
            // 
            this.btnSelectStation.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectStation.Image")));
            this.btnSelectStation.Location = new System.Drawing.Point(968, 15);
            this.btnSelectStation.Name = "btnSelectStation";
            this.btnSelectStation.Size = new System.Drawing.Size(26, 23);
            this.btnSelectStation.TabIndex = 253;
            this.btnSelectStation.Text = "";
            this.btnSelectStation.Click += new System.EventHandler(this.btnSelectStation_Click);
            // 
            // txtRegisterStationList
            // 
            this.txtRegisterStationList.Location = new System.Drawing.Point(494, 13);
            this.txtRegisterStationList.Name = "txtRegisterStationList";
            this.txtRegisterStationList.Properties.ReadOnly = true;
            this.txtRegisterStationList.Size = new System.Drawing.Size(468, 58);
            this.txtRegisterStationList.TabIndex = 252;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(416, 16);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.TabIndex = 251;
            this.labelControl4.Text = "";
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(10, 15);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(60, 14);
            this.lbComplaintTime.TabIndex = 243;
            this.lbComplaintTime.Text = "";
            // 
            // dtComplaintStartDate
            // 
            this.dtComplaintStartDate.EditValue = null;
            this.dtComplaintStartDate.EnterMoveNextControl = true;
            this.dtComplaintStartDate.Location = new System.Drawing.Point(76, 12);
            this.dtComplaintStartDate.Name = "dtComplaintStartDate";
            this.dtComplaintStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtComplaintStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintStartDate.Size = new System.Drawing.Size(132, 20);
            this.dtComplaintStartDate.TabIndex = 240;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(223, 15);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 242;
            this.labelControl14.Text = "";
            // 
            // dtComplaintEndDate
            // 
            this.dtComplaintEndDate.EditValue = null;
            this.dtComplaintEndDate.EnterMoveNextControl = true;
            this.dtComplaintEndDate.Location = new System.Drawing.Point(251, 12);
            this.dtComplaintEndDate.Name = "dtComplaintEndDate";
            this.dtComplaintEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtComplaintEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtComplaintEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtComplaintEndDate.Size = new System.Drawing.Size(132, 20);
            this.dtComplaintEndDate.TabIndex = 241;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.complaintProblemInfoBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 115);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbStation,
            this.gccbProveName,
            this.gccbManagement});
            this.gridControl1.Size = new System.Drawing.Size(1001, 282);
            this.gridControl1.TabIndex = 180;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // complaintProblemInfoBindingSource
            // 
            this.complaintProblemInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.QualityPercentOfPassInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gcTotalIndicatorPercentOfPass,
            this.gcTotalIndicatorPercentOfPass1,
            this.gcTotalIndicatorPercentOfPass2,
            this.ManageAreaId,
            this.guanqu,
            this.ProvId,
            this.shengqu,
            this.wangdian,
            this.QualityStationCode,
            this.PhonePercentOfPass,
            this.ninhaofuwu,
            this.limaoyongyu,
            this.fuwutaidu,
            this.zhudongfuwu,
            this.yewuzhishi});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "";
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 50;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // gcTotalIndicatorPercentOfPass
            // 
            this.gcTotalIndicatorPercentOfPass.Caption = "";
            this.gcTotalIndicatorPercentOfPass.DisplayFormat.FormatString = "";
            this.gcTotalIndicatorPercentOfPass.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTotalIndicatorPercentOfPass.FieldName = "gcTotalIndicatorPercentOfPass";
            this.gcTotalIndicatorPercentOfPass.Name = "gcTotalIndicatorPercentOfPass";
            this.gcTotalIndicatorPercentOfPass.OptionsColumn.AllowEdit = false;
            this.gcTotalIndicatorPercentOfPass.OptionsColumn.AllowFocus = false;
            this.gcTotalIndicatorPercentOfPass.OptionsColumn.ReadOnly = true;
            this.gcTotalIndicatorPercentOfPass.OptionsFilter.AllowAutoFilter = false;
            this.gcTotalIndicatorPercentOfPass.OptionsFilter.AllowFilter = false;
            this.gcTotalIndicatorPercentOfPass.UnboundExpression = resources.GetString("gcTotalIndicatorPercentOfPass.UnboundExpression");
            this.gcTotalIndicatorPercentOfPass.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gcTotalIndicatorPercentOfPass.Visible = true;
            this.gcTotalIndicatorPercentOfPass.VisibleIndex = 1;
            this.gcTotalIndicatorPercentOfPass.Width = 100;
            // 
            // gcTotalIndicatorPercentOfPass1
            // 
            this.gcTotalIndicatorPercentOfPass1.Caption = "";
            this.gcTotalIndicatorPercentOfPass1.DisplayFormat.FormatString = "";
            this.gcTotalIndicatorPercentOfPass1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTotalIndicatorPercentOfPass1.FieldName = "gcTotalIndicatorPercentOfPass1";
            this.gcTotalIndicatorPercentOfPass1.Name = "gcTotalIndicatorPercentOfPass1";
            this.gcTotalIndicatorPercentOfPass1.OptionsColumn.AllowEdit = false;
            this.gcTotalIndicatorPercentOfPass1.OptionsColumn.AllowFocus = false;
            this.gcTotalIndicatorPercentOfPass1.OptionsColumn.ReadOnly = true;
            this.gcTotalIndicatorPercentOfPass1.OptionsFilter.AllowAutoFilter = false;
            this.gcTotalIndicatorPercentOfPass1.OptionsFilter.AllowFilter = false;
            this.gcTotalIndicatorPercentOfPass1.UnboundExpression = "";
            this.gcTotalIndicatorPercentOfPass1.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gcTotalIndicatorPercentOfPass1.Visible = true;
            this.gcTotalIndicatorPercentOfPass1.VisibleIndex = 2;
            this.gcTotalIndicatorPercentOfPass1.Width = 100;
            // 
            // gcTotalIndicatorPercentOfPass2
            // 
            this.gcTotalIndicatorPercentOfPass2.Caption = "";
            this.gcTotalIndicatorPercentOfPass2.DisplayFormat.FormatString = "";
            this.gcTotalIndicatorPercentOfPass2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTotalIndicatorPercentOfPass2.FieldName = "gcTotalIndicatorPercentOfPass2";
            this.gcTotalIndicatorPercentOfPass2.Name = "gcTotalIndicatorPercentOfPass2";
            this.gcTotalIndicatorPercentOfPass2.OptionsColumn.AllowEdit = false;
            this.gcTotalIndicatorPercentOfPass2.OptionsColumn.AllowFocus = false;
            this.gcTotalIndicatorPercentOfPass2.OptionsColumn.ReadOnly = true;
            this.gcTotalIndicatorPercentOfPass2.OptionsFilter.AllowAutoFilter = false;
            this.gcTotalIndicatorPercentOfPass2.OptionsFilter.AllowFilter = false;
            this.gcTotalIndicatorPercentOfPass2.UnboundExpression = "";
            this.gcTotalIndicatorPercentOfPass2.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gcTotalIndicatorPercentOfPass2.Visible = true;
            this.gcTotalIndicatorPercentOfPass2.VisibleIndex = 3;
            this.gcTotalIndicatorPercentOfPass2.Width = 100;
            // 
            // ManageAreaId
            // 
            this.ManageAreaId.Caption = "";
            this.ManageAreaId.FieldName = "";
            this.ManageAreaId.Name = "ManageAreaId";
            this.ManageAreaId.OptionsColumn.AllowEdit = false;
            this.ManageAreaId.OptionsColumn.AllowFocus = false;
            this.ManageAreaId.OptionsColumn.ReadOnly = true;
            this.ManageAreaId.OptionsFilter.AllowAutoFilter = false;
            this.ManageAreaId.OptionsFilter.AllowFilter = false;
            this.ManageAreaId.Visible = true;
            this.ManageAreaId.VisibleIndex = 4;
            // 
            // guanqu
            // 
            this.guanqu.Caption = "";
            this.guanqu.FieldName = "";
            this.guanqu.Name = "guanqu";
            this.guanqu.OptionsColumn.AllowEdit = false;
            this.guanqu.OptionsColumn.AllowFocus = false;
            this.guanqu.OptionsColumn.ReadOnly = true;
            this.guanqu.OptionsFilter.AllowAutoFilter = false;
            this.guanqu.OptionsFilter.AllowFilter = false;
            this.guanqu.Visible = true;
            this.guanqu.VisibleIndex = 5;
            this.guanqu.Width = 100;
            // 
            // ProvId
            // 
            this.ProvId.Caption = "";
            this.ProvId.FieldName = "ProvId";
            this.ProvId.Name = "ProvId";
            this.ProvId.OptionsColumn.AllowEdit = false;
            this.ProvId.OptionsColumn.AllowFocus = false;
            this.ProvId.OptionsColumn.ReadOnly = true;
            this.ProvId.OptionsFilter.AllowAutoFilter = false;
            this.ProvId.OptionsFilter.AllowFilter = false;
            this.ProvId.Visible = true;
            this.ProvId.VisibleIndex = 6;
            // 
            // shengqu
            // 
            this.shengqu.Caption = "";
            this.shengqu.FieldName = "";
            this.shengqu.Name = "shengqu";
            this.shengqu.OptionsColumn.AllowEdit = false;
            this.shengqu.OptionsColumn.AllowFocus = false;
            this.shengqu.OptionsColumn.ReadOnly = true;
            this.shengqu.OptionsFilter.AllowAutoFilter = false;
            this.shengqu.OptionsFilter.AllowFilter = false;
            this.shengqu.Visible = true;
            this.shengqu.VisibleIndex = 7;
            this.shengqu.Width = 100;
            // 
            // wangdian
            // 
            this.wangdian.Caption = "";
            this.wangdian.FieldName = "";
            this.wangdian.Name = "wangdian";
            this.wangdian.OptionsColumn.AllowEdit = false;
            this.wangdian.OptionsColumn.AllowFocus = false;
            this.wangdian.OptionsColumn.ReadOnly = true;
            this.wangdian.OptionsFilter.AllowAutoFilter = false;
            this.wangdian.OptionsFilter.AllowFilter = false;
            this.wangdian.Visible = true;
            this.wangdian.VisibleIndex = 8;
            this.wangdian.Width = 150;
            // 
            // PhonePercentOfPass
            // 
            this.PhonePercentOfPass.Caption = "";
            this.PhonePercentOfPass.FieldName = "";
            this.PhonePercentOfPass.Name = "PhonePercentOfPass";
            this.PhonePercentOfPass.OptionsColumn.AllowEdit = false;
            this.PhonePercentOfPass.OptionsColumn.AllowFocus = false;
            this.PhonePercentOfPass.OptionsColumn.ReadOnly = true;
            this.PhonePercentOfPass.OptionsFilter.AllowAutoFilter = false;
            this.PhonePercentOfPass.OptionsFilter.AllowFilter = false;
            this.PhonePercentOfPass.Visible = true;
            this.PhonePercentOfPass.VisibleIndex = 10;
            this.PhonePercentOfPass.Width = 100;
            // 
            // QualityStationCode
            // 
            this.QualityStationCode.Caption = "";
            this.QualityStationCode.FieldName = "QualityStationCode";
            this.QualityStationCode.Name = "QualityStationCode";
            this.QualityStationCode.OptionsColumn.AllowEdit = false;
            this.QualityStationCode.OptionsColumn.AllowFocus = false;
            this.QualityStationCode.OptionsColumn.ReadOnly = true;
            this.QualityStationCode.OptionsFilter.AllowAutoFilter = false;
            this.QualityStationCode.OptionsFilter.AllowFilter = false;
            this.QualityStationCode.Visible = true;
            this.QualityStationCode.VisibleIndex = 9;
            this.QualityStationCode.Width = 100;
            // 
            // ninhaofuwu
            // 
            this.ninhaofuwu.Caption = "";
            this.ninhaofuwu.FieldName = "";
            this.ninhaofuwu.Name = "ninhaofuwu";
            this.ninhaofuwu.OptionsColumn.AllowEdit = false;
            this.ninhaofuwu.OptionsColumn.AllowFocus = false;
            this.ninhaofuwu.OptionsColumn.ReadOnly = true;
            this.ninhaofuwu.OptionsFilter.AllowAutoFilter = false;
            this.ninhaofuwu.OptionsFilter.AllowFilter = false;
            this.ninhaofuwu.Visible = true;
            this.ninhaofuwu.VisibleIndex = 11;
            this.ninhaofuwu.Width = 100;
            // 
            // limaoyongyu
            // 
            this.limaoyongyu.Caption = "";
            this.limaoyongyu.FieldName = "";
            this.limaoyongyu.Name = "limaoyongyu";
            this.limaoyongyu.OptionsColumn.AllowEdit = false;
            this.limaoyongyu.OptionsColumn.AllowFocus = false;
            this.limaoyongyu.OptionsColumn.ReadOnly = true;
            this.limaoyongyu.OptionsFilter.AllowAutoFilter = false;
            this.limaoyongyu.OptionsFilter.AllowFilter = false;
            this.limaoyongyu.Visible = true;
            this.limaoyongyu.VisibleIndex = 12;
            this.limaoyongyu.Width = 100;
            // 
            // fuwutaidu
            // 
            this.fuwutaidu.Caption = "";
            this.fuwutaidu.FieldName = "";
            this.fuwutaidu.Name = "fuwutaidu";
            this.fuwutaidu.OptionsColumn.AllowEdit = false;
            this.fuwutaidu.OptionsColumn.AllowFocus = false;
            this.fuwutaidu.OptionsColumn.ReadOnly = true;
            this.fuwutaidu.OptionsFilter.AllowAutoFilter = false;
            this.fuwutaidu.OptionsFilter.AllowFilter = false;
            this.fuwutaidu.Visible = true;
            this.fuwutaidu.VisibleIndex = 13;
            this.fuwutaidu.Width = 100;
            // 
            // zhudongfuwu
            // 
            this.zhudongfuwu.Caption = "";
            this.zhudongfuwu.FieldName = "";
            this.zhudongfuwu.Name = "zhudongfuwu";
            this.zhudongfuwu.OptionsColumn.AllowEdit = false;
            this.zhudongfuwu.OptionsColumn.AllowFocus = false;
            this.zhudongfuwu.OptionsColumn.ReadOnly = true;
            this.zhudongfuwu.OptionsFilter.AllowAutoFilter = false;
            this.zhudongfuwu.OptionsFilter.AllowFilter = false;
            this.zhudongfuwu.Visible = true;
            this.zhudongfuwu.VisibleIndex = 14;
            this.zhudongfuwu.Width = 100;
            // 
            // yewuzhishi
            // 
            this.yewuzhishi.Caption = "";
            this.yewuzhishi.FieldName = "";
            this.yewuzhishi.Name = "yewuzhishi";
            this.yewuzhishi.OptionsColumn.AllowEdit = false;
            this.yewuzhishi.OptionsColumn.AllowFocus = false;
            this.yewuzhishi.OptionsColumn.ReadOnly = true;
            this.yewuzhishi.OptionsFilter.AllowAutoFilter = false;
            this.yewuzhishi.OptionsFilter.AllowFilter = false;
            this.yewuzhishi.Visible = true;
            this.yewuzhishi.VisibleIndex = 15;
            this.yewuzhishi.Width = 100;
            // 
            // gccbStation
            // 
            this.gccbStation.AutoHeight = false;
            this.gccbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStation.Name = "gccbStation";
            // 
            // gccbProveName
            // 
            this.gccbProveName.AutoHeight = false;
            this.gccbProveName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbProveName.Name = "gccbProveName";
            // 
            // gccbManagement
            // 
            this.gccbManagement.AutoHeight = false;
            this.gccbManagement.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbManagement.Name = "gccbManagement";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 397);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1001, 32);
            this.pagerControl1.TabIndex = 181;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // FrmQualityPercentOfPass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 429);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmQualityPercentOfPass";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmQualityPercentOfPass_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterStationList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtComplaintEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complaintProblemInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProveName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbManagement)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnSelectStation;
        private DevExpress.XtraEditors.MemoEdit txtRegisterStationList;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        protected DevExpress.XtraEditors.DateEdit dtComplaintStartDate;
        protected DevExpress.XtraEditors.LabelControl labelControl14;
        protected DevExpress.XtraEditors.DateEdit dtComplaintEndDate;
        private DevExpress.XtraEditors.RadioGroup radioGroupStation;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private System.Windows.Forms.BindingSource complaintProblemInfoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn PhonePercentOfPass;
        private DevExpress.XtraGrid.Columns.GridColumn QualityStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn ninhaofuwu;
        private DevExpress.XtraGrid.Columns.GridColumn limaoyongyu;
        private DevExpress.XtraGrid.Columns.GridColumn fuwutaidu;
        private DevExpress.XtraGrid.Columns.GridColumn zhudongfuwu;
        private DevExpress.XtraGrid.Columns.GridColumn gcTotalIndicatorPercentOfPass;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStation;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbProveName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbManagement;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnBacthRowCall;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraGrid.Columns.GridColumn yewuzhishi;
        private DevExpress.XtraGrid.Columns.GridColumn wangdian;
        private DevExpress.XtraGrid.Columns.GridColumn shengqu;
        private DevExpress.XtraGrid.Columns.GridColumn guanqu;
        private DevExpress.XtraGrid.Columns.GridColumn ProvId;
        private DevExpress.XtraGrid.Columns.GridColumn ManageAreaId;
        private DevExpress.XtraGrid.Columns.GridColumn gcTotalIndicatorPercentOfPass1;
        private DevExpress.XtraGrid.Columns.GridColumn gcTotalIndicatorPercentOfPass2;
    }
}
