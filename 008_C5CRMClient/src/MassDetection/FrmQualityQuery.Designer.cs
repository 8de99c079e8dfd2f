namespace C5.CRM.Client.MassDetection
{
    partial class FrmQualityQuery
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pgQualityQuery = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindsource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQualityCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSmallProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBigProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colValidFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccValidFlag = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colQualityUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccGroupCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQualityType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbStateId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccbComplaintCount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccQualityStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rpiCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.atxtcheckedUser = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.gcScore = new DevExpress.XtraGrid.GridControl();
            this.gvScore = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnExportScore = new DevExpress.XtraEditors.SimpleButton();
            this.cmbGroupCode = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnExportDetails = new DevExpress.XtraEditors.SimpleButton();
            this.atxtQuatilyUser = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.cbbQualityUser = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cbbQualityType = new DevExpress.XtraEditors.LookUpEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtEnd = new DevExpress.XtraEditors.DateEdit();
            this.txtStart = new DevExpress.XtraEditors.DateEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_createTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_GroupCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.col_QualityUserCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_name = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_wayBillNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_Mobile = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.col_time = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccValidFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccGroupCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccQualityStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atxtcheckedUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtQuatilyUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbQualityUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbQualityType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // pgQualityQuery
            // 
            this.pgQualityQuery.BindingSource = null;
            this.pgQualityQuery.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgQualityQuery.Location = new System.Drawing.Point(0, 583);
            this.pgQualityQuery.Marked = false;
            this.pgQualityQuery.Name = "pgQualityQuery";
            this.pgQualityQuery.PageDisplayFormat = "第{0}页/共{1}页";
            this.pgQualityQuery.PageIndex = 1;
            this.pgQualityQuery.PageSize = 15;
            this.pgQualityQuery.RecordDisplayFormat = "共{0}条记录";
            this.pgQualityQuery.RecordSimpleDisplayFormat = null;
            this.pgQualityQuery.Size = new System.Drawing.Size(1069, 33);
            this.pgQualityQuery.TabIndex = 198;
            this.pgQualityQuery.TotalRecords = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindsource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 80);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccbComplaintType,
            this.gccbBusinessTypeCode,
            this.gccbComplaintSource,
            this.gccbBusinessBigProblemId,
            this.gccbBusinessSmallProblemId,
            this.gccbStateId,
            this.gccbComplaintCount,
            this.gccQualityStatus,
            this.gccValidFlag,
            this.gccGroupCode,
            this.repositoryItemLookUpEdit1,
            this.rpiCreateUser});
            this.gridControl1.Size = new System.Drawing.Size(1069, 503);
            this.gridControl1.TabIndex = 197;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colQualityCheck,
            this.colWaybillNo,
            this.colSmallProblemId,
            this.colComplaintType,
            this.colTypeCode,
            this.colBigProblemId,
            this.colValidFlag,
            this.colQualityUserCode,
            this.colTotalScore,
            this.colCreateUserCode,
            this.colGroupCode,
            this.colCreateTime,
            this.colQualityType});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // colID
            // 
            this.colID.Caption = "编号";
            this.colID.FieldName = "Id";
            this.colID.Name = "colID";
            this.colID.Width = 68;
            // 
            // colQualityCheck
            // 
            this.colQualityCheck.Caption = "操作";
            this.colQualityCheck.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colQualityCheck.Name = "colQualityCheck";
            this.colQualityCheck.Visible = true;
            this.colQualityCheck.VisibleIndex = 0;
            this.colQualityCheck.Width = 80;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查看", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.AppearanceCell.Options.UseTextOptions = true;
            this.colWaybillNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colWaybillNo.Caption = "运单号";
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.OptionsColumn.AllowFocus = false;
            this.colWaybillNo.OptionsColumn.ReadOnly = true;
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 2;
            this.colWaybillNo.Width = 100;
            // 
            // colSmallProblemId
            // 
            this.colSmallProblemId.AppearanceCell.Options.UseTextOptions = true;
            this.colSmallProblemId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colSmallProblemId.Caption = "问题小类";
            this.colSmallProblemId.ColumnEdit = this.gccbBusinessSmallProblemId;
            this.colSmallProblemId.FieldName = "SmallProblemId";
            this.colSmallProblemId.Name = "colSmallProblemId";
            this.colSmallProblemId.OptionsColumn.AllowEdit = false;
            this.colSmallProblemId.OptionsColumn.AllowFocus = false;
            this.colSmallProblemId.OptionsColumn.ReadOnly = true;
            this.colSmallProblemId.Visible = true;
            this.colSmallProblemId.VisibleIndex = 3;
            this.colSmallProblemId.Width = 80;
            // 
            // gccbBusinessSmallProblemId
            // 
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
            this.gccbBusinessSmallProblemId.NullText = "";
            // 
            // colComplaintType
            // 
            this.colComplaintType.AppearanceCell.Options.UseTextOptions = true;
            this.colComplaintType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colComplaintType.Caption = "投诉类型";
            this.colComplaintType.ColumnEdit = this.gccbComplaintType;
            this.colComplaintType.FieldName = "ComplaintType";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.OptionsColumn.AllowFocus = false;
            this.colComplaintType.OptionsColumn.ReadOnly = true;
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 4;
            this.colComplaintType.Width = 60;
            // 
            // gccbComplaintType
            // 
            this.gccbComplaintType.AutoHeight = false;
            this.gccbComplaintType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintType.Name = "gccbComplaintType";
            this.gccbComplaintType.NullText = "";
            // 
            // colTypeCode
            // 
            this.colTypeCode.AppearanceCell.Options.UseTextOptions = true;
            this.colTypeCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTypeCode.Caption = "业务类型";
            this.colTypeCode.ColumnEdit = this.gccbBusinessTypeCode;
            this.colTypeCode.FieldName = "TypeCode";
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.OptionsColumn.AllowEdit = false;
            this.colTypeCode.OptionsColumn.AllowFocus = false;
            this.colTypeCode.OptionsColumn.ReadOnly = true;
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 5;
            this.colTypeCode.Width = 60;
            // 
            // gccbBusinessTypeCode
            // 
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
            this.gccbBusinessTypeCode.NullText = "";
            // 
            // colBigProblemId
            // 
            this.colBigProblemId.AppearanceCell.Options.UseTextOptions = true;
            this.colBigProblemId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colBigProblemId.Caption = "问题大类";
            this.colBigProblemId.ColumnEdit = this.gccbBusinessBigProblemId;
            this.colBigProblemId.FieldName = "BigProblemId";
            this.colBigProblemId.Name = "colBigProblemId";
            this.colBigProblemId.OptionsColumn.AllowEdit = false;
            this.colBigProblemId.OptionsColumn.AllowFocus = false;
            this.colBigProblemId.OptionsColumn.ReadOnly = true;
            this.colBigProblemId.Visible = true;
            this.colBigProblemId.VisibleIndex = 6;
            this.colBigProblemId.Width = 80;
            // 
            // gccbBusinessBigProblemId
            // 
            this.gccbBusinessBigProblemId.AutoHeight = false;
            this.gccbBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessBigProblemId.Name = "gccbBusinessBigProblemId";
            this.gccbBusinessBigProblemId.NullText = "";
            // 
            // colValidFlag
            // 
            this.colValidFlag.AppearanceCell.Options.UseTextOptions = true;
            this.colValidFlag.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colValidFlag.Caption = "是否有效";
            this.colValidFlag.ColumnEdit = this.gccValidFlag;
            this.colValidFlag.FieldName = "ValidFlag";
            this.colValidFlag.Name = "colValidFlag";
            this.colValidFlag.OptionsColumn.AllowFocus = false;
            this.colValidFlag.OptionsColumn.ReadOnly = true;
            this.colValidFlag.Visible = true;
            this.colValidFlag.VisibleIndex = 7;
            this.colValidFlag.Width = 60;
            // 
            // gccValidFlag
            // 
            this.gccValidFlag.AutoHeight = false;
            this.gccValidFlag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccValidFlag.Name = "gccValidFlag";
            this.gccValidFlag.NullText = "";
            // 
            // colQualityUserCode
            // 
            this.colQualityUserCode.AppearanceCell.Options.UseTextOptions = true;
            this.colQualityUserCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colQualityUserCode.Caption = "质检人员";
            this.colQualityUserCode.FieldName = "QualityUserCode";
            this.colQualityUserCode.Name = "colQualityUserCode";
            this.colQualityUserCode.OptionsColumn.AllowEdit = false;
            this.colQualityUserCode.OptionsColumn.AllowFocus = false;
            this.colQualityUserCode.OptionsColumn.ReadOnly = true;
            this.colQualityUserCode.Visible = true;
            this.colQualityUserCode.VisibleIndex = 8;
            this.colQualityUserCode.Width = 60;
            // 
            // colTotalScore
            // 
            this.colTotalScore.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalScore.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTotalScore.Caption = "总分";
            this.colTotalScore.FieldName = "TotalScore";
            this.colTotalScore.Name = "colTotalScore";
            this.colTotalScore.OptionsColumn.AllowEdit = false;
            this.colTotalScore.OptionsColumn.AllowFocus = false;
            this.colTotalScore.OptionsColumn.ReadOnly = true;
            this.colTotalScore.Visible = true;
            this.colTotalScore.VisibleIndex = 9;
            this.colTotalScore.Width = 80;
            // 
            // colCreateUserCode
            // 
            this.colCreateUserCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCreateUserCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCreateUserCode.Caption = "创建人";
            this.colCreateUserCode.FieldName = "CreateUserCode";
            this.colCreateUserCode.Name = "colCreateUserCode";
            this.colCreateUserCode.OptionsColumn.AllowEdit = false;
            this.colCreateUserCode.OptionsColumn.AllowFocus = false;
            this.colCreateUserCode.OptionsColumn.ReadOnly = true;
            this.colCreateUserCode.Visible = true;
            this.colCreateUserCode.VisibleIndex = 11;
            this.colCreateUserCode.Width = 60;
            // 
            // colGroupCode
            // 
            this.colGroupCode.AppearanceCell.Options.UseTextOptions = true;
            this.colGroupCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colGroupCode.Caption = "质检组别";
            this.colGroupCode.ColumnEdit = this.gccGroupCode;
            this.colGroupCode.FieldName = "GroupCode";
            this.colGroupCode.Name = "colGroupCode";
            this.colGroupCode.OptionsColumn.AllowEdit = false;
            this.colGroupCode.OptionsColumn.AllowFocus = false;
            this.colGroupCode.OptionsColumn.ReadOnly = true;
            this.colGroupCode.Visible = true;
            this.colGroupCode.VisibleIndex = 10;
            this.colGroupCode.Width = 100;
            // 
            // gccGroupCode
            // 
            this.gccGroupCode.AutoHeight = false;
            this.gccGroupCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccGroupCode.Name = "gccGroupCode";
            this.gccGroupCode.NullText = "";
            // 
            // colCreateTime
            // 
            this.colCreateTime.AppearanceCell.Options.UseTextOptions = true;
            this.colCreateTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCreateTime.Caption = "创建时间";
            this.colCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateTime.FieldName = "CreateTime";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowFocus = false;
            this.colCreateTime.OptionsColumn.ReadOnly = true;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 12;
            this.colCreateTime.Width = 135;
            // 
            // colQualityType
            // 
            this.colQualityType.AppearanceCell.Options.UseTextOptions = true;
            this.colQualityType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colQualityType.Caption = "质检类型";
            this.colQualityType.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colQualityType.FieldName = "QualityType";
            this.colQualityType.Name = "colQualityType";
            this.colQualityType.OptionsColumn.AllowEdit = false;
            this.colQualityType.OptionsColumn.AllowFocus = false;
            this.colQualityType.OptionsColumn.ReadOnly = true;
            this.colQualityType.Visible = true;
            this.colQualityType.VisibleIndex = 1;
            this.colQualityType.Width = 80;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintSource.Name = "gccbComplaintSource";
            this.gccbComplaintSource.NullText = "";
            // 
            // gccbStateId
            // 
            this.gccbStateId.AutoHeight = false;
            this.gccbStateId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStateId.Name = "gccbStateId";
            this.gccbStateId.NullText = "";
            // 
            // gccbComplaintCount
            // 
            this.gccbComplaintCount.AutoHeight = false;
            this.gccbComplaintCount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintCount.Name = "gccbComplaintCount";
            this.gccbComplaintCount.NullText = "";
            // 
            // gccQualityStatus
            // 
            this.gccQualityStatus.AutoHeight = false;
            this.gccQualityStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccQualityStatus.Name = "gccQualityStatus";
            this.gccQualityStatus.NullText = "";
            // 
            // rpiCreateUser
            // 
            this.rpiCreateUser.AutoHeight = false;
            this.rpiCreateUser.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpiCreateUser.Name = "rpiCreateUser";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.atxtcheckedUser);
            this.groupControl1.Controls.Add(this.gcScore);
            this.groupControl1.Controls.Add(this.btnExportScore);
            this.groupControl1.Controls.Add(this.cmbGroupCode);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.btnExportDetails);
            this.groupControl1.Controls.Add(this.atxtQuatilyUser);
            this.groupControl1.Controls.Add(this.cbbQualityUser);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.cbbQualityType);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtEnd);
            this.groupControl1.Controls.Add(this.txtStart);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1069, 80);
            this.groupControl1.TabIndex = 199;
            this.groupControl1.Text = "查询条件";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 279;
            this.labelControl2.Text = "创建人员";
            // 
            // atxtcheckedUser
            // 
            this.atxtcheckedUser.ItemCount = 0;
            this.atxtcheckedUser.Location = new System.Drawing.Point(64, 53);
            this.atxtcheckedUser.Name = "atxtcheckedUser";
            this.atxtcheckedUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtcheckedUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtcheckedUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtcheckedUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(8)), "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.atxtcheckedUser.SelectAll = false;
            this.atxtcheckedUser.SelectItem = null;
            this.atxtcheckedUser.SelectValue = null;
            this.atxtcheckedUser.Size = new System.Drawing.Size(117, 20);
            this.atxtcheckedUser.TabIndex = 278;
            this.atxtcheckedUser.TriggersEnabled = true;
            this.atxtcheckedUser.ItemSelected += new System.Action<object>(this.atxtcheckedUser_ItemSelected);
            // 
            // gcScore
            // 
            this.gcScore.Location = new System.Drawing.Point(684, 48);
            this.gcScore.MainView = this.gvScore;
            this.gcScore.Name = "gcScore";
            this.gcScore.Size = new System.Drawing.Size(110, 27);
            this.gcScore.TabIndex = 277;
            this.gcScore.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvScore});
            this.gcScore.Visible = false;
            // 
            // gvScore
            // 
            this.gvScore.GridControl = this.gcScore;
            this.gvScore.Name = "gvScore";
            this.gvScore.OptionsView.ShowGroupPanel = false;
            // 
            // btnExportScore
            // 
            this.btnExportScore.Location = new System.Drawing.Point(545, 53);
            this.btnExportScore.Name = "btnExportScore";
            this.btnExportScore.Size = new System.Drawing.Size(75, 23);
            this.btnExportScore.TabIndex = 276;
            this.btnExportScore.Text = "导出得分";
            this.btnExportScore.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // cmbGroupCode
            // 
            this.cmbGroupCode.Location = new System.Drawing.Point(725, 27);
            this.cmbGroupCode.Name = "cmbGroupCode";
            this.cmbGroupCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGroupCode.Size = new System.Drawing.Size(100, 20);
            this.cmbGroupCode.TabIndex = 275;
            this.cmbGroupCode.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(684, 28);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 14);
            this.labelControl8.TabIndex = 274;
            this.labelControl8.Text = "组别";
            this.labelControl8.Visible = false;
            // 
            // btnExportDetails
            // 
            this.btnExportDetails.Location = new System.Drawing.Point(432, 53);
            this.btnExportDetails.Name = "btnExportDetails";
            this.btnExportDetails.Size = new System.Drawing.Size(75, 23);
            this.btnExportDetails.TabIndex = 273;
            this.btnExportDetails.Text = "导出明细";
            this.btnExportDetails.Click += new System.EventHandler(this.btnExportDetails_Click);
            // 
            // atxtQuatilyUser
            // 
            this.atxtQuatilyUser.ItemCount = 0;
            this.atxtQuatilyUser.Location = new System.Drawing.Point(64, 27);
            this.atxtQuatilyUser.Name = "atxtQuatilyUser";
            this.atxtQuatilyUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtQuatilyUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtQuatilyUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtQuatilyUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(8)), "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.atxtQuatilyUser.SelectAll = false;
            this.atxtQuatilyUser.SelectItem = null;
            this.atxtQuatilyUser.SelectValue = null;
            this.atxtQuatilyUser.Size = new System.Drawing.Size(117, 20);
            this.atxtQuatilyUser.TabIndex = 272;
            this.atxtQuatilyUser.TriggersEnabled = true;
            this.atxtQuatilyUser.ItemSelected += new System.Action<object>(this.atxtQuatilyUser_ItemSelected);
            this.atxtQuatilyUser.EditValueChanged += new System.EventHandler(this.atxtQuatilyUser_EditValueChanged);
            // 
            // cbbQualityUser
            // 
            this.cbbQualityUser.Location = new System.Drawing.Point(64, 27);
            this.cbbQualityUser.Name = "cbbQualityUser";
            this.cbbQualityUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbQualityUser.Size = new System.Drawing.Size(117, 20);
            this.cbbQualityUser.TabIndex = 271;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(523, 30);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 270;
            this.labelControl5.Text = "质检类型";
            // 
            // cbbQualityType
            // 
            this.cbbQualityType.Location = new System.Drawing.Point(577, 27);
            this.cbbQualityType.Name = "cbbQualityType";
            this.cbbQualityType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbQualityType.Size = new System.Drawing.Size(100, 20);
            this.cbbQualityType.TabIndex = 269;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(322, 53);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 266;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(216, 53);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 265;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(375, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 262;
            this.labelControl3.Text = "至";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(190, 30);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 261;
            this.labelControl4.Text = "创建时间";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 263;
            this.labelControl1.Text = "质检人员";
            // 
            // txtEnd
            // 
            this.txtEnd.EditValue = null;
            this.txtEnd.Location = new System.Drawing.Point(393, 27);
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEnd.Size = new System.Drawing.Size(125, 20);
            this.txtEnd.TabIndex = 260;
            // 
            // txtStart
            // 
            this.txtStart.EditValue = null;
            this.txtStart.Location = new System.Drawing.Point(244, 27);
            this.txtStart.Name = "txtStart";
            this.txtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStart.Size = new System.Drawing.Size(125, 20);
            this.txtStart.TabIndex = 259;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Location = new System.Drawing.Point(418, 53);
            this.gridControl2.MainView = this.bandedGridView1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit2});
            this.gridControl2.Size = new System.Drawing.Size(121, 21);
            this.gridControl2.TabIndex = 274;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            this.gridControl2.Visible = false;
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.col_createTime,
            this.col_GroupCode,
            this.col_QualityUserCode,
            this.col_name,
            this.col_wayBillNo,
            this.col_Mobile,
            this.col_time});
            this.bandedGridView1.GridControl = this.gridControl2;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "基本信息";
            this.gridBand1.Columns.Add(this.col_createTime);
            this.gridBand1.Columns.Add(this.col_GroupCode);
            this.gridBand1.Columns.Add(this.col_QualityUserCode);
            this.gridBand1.Columns.Add(this.col_name);
            this.gridBand1.Columns.Add(this.col_wayBillNo);
            this.gridBand1.Columns.Add(this.col_Mobile);
            this.gridBand1.Columns.Add(this.col_time);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 552;
            // 
            // col_createTime
            // 
            this.col_createTime.Caption = "创建时间";
            this.col_createTime.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.col_createTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_createTime.FieldName = "ProjectName";
            this.col_createTime.Name = "col_createTime";
            this.col_createTime.Visible = true;
            this.col_createTime.Width = 102;
            // 
            // col_GroupCode
            // 
            this.col_GroupCode.Caption = "GroupName";
            this.col_GroupCode.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.col_GroupCode.FieldName = "groupcode";
            this.col_GroupCode.Name = "col_GroupCode";
            this.col_GroupCode.Visible = true;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // col_QualityUserCode
            // 
            this.col_QualityUserCode.Caption = "质检员工号";
            this.col_QualityUserCode.FieldName = "qualityusercode";
            this.col_QualityUserCode.Name = "col_QualityUserCode";
            this.col_QualityUserCode.Visible = true;
            // 
            // col_name
            // 
            this.col_name.Caption = "总数";
            this.col_name.FieldName = "qualitytotal";
            this.col_name.Name = "col_name";
            this.col_name.Visible = true;
            // 
            // col_wayBillNo
            // 
            this.col_wayBillNo.Caption = "姓名";
            this.col_wayBillNo.FieldName = "name";
            this.col_wayBillNo.Name = "col_wayBillNo";
            this.col_wayBillNo.Visible = true;
            // 
            // col_Mobile
            // 
            this.col_Mobile.Caption = "电话";
            this.col_Mobile.FieldName = "Mobile";
            this.col_Mobile.Name = "col_Mobile";
            this.col_Mobile.Visible = true;
            // 
            // col_time
            // 
            this.col_time.Caption = "时间";
            this.col_time.FieldName = "Time";
            this.col_time.Name = "col_time";
            this.col_time.Visible = true;
            // 
            // FrmQualityQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1069, 616);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pgQualityQuery);
            this.Controls.Add(this.gridControl2);
            this.Name = "FrmQualityQuery";
            this.Text = "质检查询";
            this.Load += new System.EventHandler(this.FrmQualityQuerySelf_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindsource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccValidFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccGroupCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStateId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccQualityStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atxtcheckedUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtQuatilyUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbQualityUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbQualityType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NORRAREL.Framework.Client.CoreManager.PagerControl pgQualityQuery;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccValidFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccGroupCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStateId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccQualityStatus;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit txtEnd;
        private DevExpress.XtraEditors.DateEdit txtStart;
        private System.Windows.Forms.BindingSource bindsource1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit cbbQualityType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colQualityCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSmallProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBigProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colValidFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colQualityUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalScore;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colQualityType;
        protected DevExpress.XtraEditors.LookUpEdit cbbQualityUser;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtQuatilyUser;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraEditors.SimpleButton btnExportDetails;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_createTime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_GroupCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_QualityUserCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_name;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_wayBillNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_Mobile;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_time;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.LookUpEdit cmbGroupCode;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraEditors.SimpleButton btnExportScore;
        private DevExpress.XtraGrid.GridControl gcScore;
        private DevExpress.XtraGrid.Views.Grid.GridView gvScore;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpiCreateUser;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtcheckedUser;
    }
}
