using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.UI
{
    partial class UcAComplaint
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.ProblemApplySource = new System.Windows.Forms.BindingSource();
            this.ProblemApplyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.State = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.WaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ApplyerStationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ApplyerStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ApplyerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ConfirmDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ApplyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbApplyType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ArbitrageDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.YesOrNoBranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccRevokeType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtCustomerCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lueUrgeState = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.LpArbitrationType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.LpBigApplyType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.MemoEdit();
            this.txtUser = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ArbitrationStartDate = new DevExpress.XtraEditors.DateEdit();
            this.ArbitrationEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lueIsAccurateArrival = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.ComplaintType = new DevExpress.XtraEditors.LookUpEdit();
            this.ReportStartDate = new DevExpress.XtraEditors.DateEdit();
            this.ReportEndDate = new DevExpress.XtraEditors.DateEdit();
            this.StatusEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.lueCustomerLevel = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProblemApplySource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProblemApplyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbApplyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccRevokeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUrgeState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpArbitrationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpBigApplyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArbitrationStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArbitrationStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArbitrationEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArbitrationEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIsAccurateArrival.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustomerLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 586);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(5);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1768, 39);
            this.pagerControl1.TabIndex = 276;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.ProblemApplySource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Location = new System.Drawing.Point(2, 27);
            this.gridControl1.MainView = this.ProblemApplyView;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemLookUpEdit1,
            this.gccbApplyType,
            this.repositoryItemButtonEdit2,
            this.repositoryItemLookUpEdit2,
            this.gccRevokeType,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemLookUpEdit4});
            this.gridControl1.Size = new System.Drawing.Size(1764, 385);
            this.gridControl1.TabIndex = 277;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ProblemApplyView});
            // 
            // ProblemApplySource
            // 
            this.ProblemApplySource.DataSource = typeof(CRM.Service.ArbitrationOffice.Contract.ProblemApplyInfo);
            // 
            // ProblemApplyView
            // 
            this.ProblemApplyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn11,
            this.State,
            this.WaybillNo,
            this.ApplyerStationId,
            this.ApplyerStationName,
            this.ApplyerName,
            this.GoodsType,
            this.ConfirmDate,
            this.ApplyType,
            this.ArbitrageDate,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.YesOrNoBranch,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn12,
            this.gridColumn23,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27});
            this.ProblemApplyView.GridControl = this.gridControl1;
            this.ProblemApplyView.Name = "ProblemApplyView";
            this.ProblemApplyView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.ProblemApplyView.OptionsCustomization.AllowColumnMoving = false;
            this.ProblemApplyView.OptionsDetail.EnableMasterViewMode = false;
            this.ProblemApplyView.OptionsView.ColumnAutoWidth = false;
            this.ProblemApplyView.OptionsView.ShowGroupPanel = false;
            this.ProblemApplyView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.ProblemApplyView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.ProblemApplyView_CustomDrawCell);
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "操作";
            this.gridColumn11.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn11.FieldName = "State";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            this.gridColumn11.Width = 340;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "督办处理", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "详情", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "审核", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "完善/放弃", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "转延误", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // State
            // 
            this.State.Caption = "上报状态";
            this.State.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.State.FieldName = "State";
            this.State.Name = "State";
            this.State.OptionsColumn.AllowEdit = false;
            this.State.OptionsColumn.ReadOnly = true;
            this.State.Visible = true;
            this.State.VisibleIndex = 1;
            this.State.Width = 181;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // WaybillNo
            // 
            this.WaybillNo.Caption = "运单号";
            this.WaybillNo.FieldName = "WaybillNo";
            this.WaybillNo.Name = "WaybillNo";
            this.WaybillNo.OptionsColumn.AllowEdit = false;
            this.WaybillNo.OptionsColumn.ReadOnly = true;
            this.WaybillNo.Visible = true;
            this.WaybillNo.VisibleIndex = 3;
            this.WaybillNo.Width = 167;
            // 
            // ApplyerStationId
            // 
            this.ApplyerStationId.Caption = "上报网点编号";
            this.ApplyerStationId.FieldName = "ApplyerStationId";
            this.ApplyerStationId.Name = "ApplyerStationId";
            this.ApplyerStationId.OptionsColumn.AllowEdit = false;
            this.ApplyerStationId.OptionsColumn.ReadOnly = true;
            this.ApplyerStationId.Visible = true;
            this.ApplyerStationId.VisibleIndex = 13;
            this.ApplyerStationId.Width = 85;
            // 
            // ApplyerStationName
            // 
            this.ApplyerStationName.Caption = "上报网点名称";
            this.ApplyerStationName.FieldName = "ApplyerStationName";
            this.ApplyerStationName.Name = "ApplyerStationName";
            this.ApplyerStationName.OptionsColumn.AllowEdit = false;
            this.ApplyerStationName.OptionsColumn.ReadOnly = true;
            this.ApplyerStationName.Visible = true;
            this.ApplyerStationName.VisibleIndex = 14;
            this.ApplyerStationName.Width = 120;
            // 
            // ApplyerName
            // 
            this.ApplyerName.Caption = "上报人";
            this.ApplyerName.FieldName = "ApplyerName";
            this.ApplyerName.Name = "ApplyerName";
            this.ApplyerName.OptionsColumn.AllowEdit = false;
            this.ApplyerName.OptionsColumn.ReadOnly = true;
            this.ApplyerName.Visible = true;
            this.ApplyerName.VisibleIndex = 15;
            this.ApplyerName.Width = 65;
            // 
            // GoodsType
            // 
            this.GoodsType.Caption = "货物类型";
            this.GoodsType.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.GoodsType.FieldName = "GoodsType";
            this.GoodsType.Name = "GoodsType";
            this.GoodsType.OptionsColumn.AllowEdit = false;
            this.GoodsType.OptionsColumn.ReadOnly = true;
            this.GoodsType.OptionsFilter.AllowAutoFilter = false;
            this.GoodsType.OptionsFilter.AllowFilter = false;
            this.GoodsType.Visible = true;
            this.GoodsType.VisibleIndex = 21;
            this.GoodsType.Width = 70;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // ConfirmDate
            // 
            this.ConfirmDate.Caption = "完成时间";
            this.ConfirmDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ConfirmDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ConfirmDate.FieldName = "ConfirmDate";
            this.ConfirmDate.Name = "ConfirmDate";
            this.ConfirmDate.OptionsColumn.AllowEdit = false;
            this.ConfirmDate.OptionsColumn.ReadOnly = true;
            this.ConfirmDate.OptionsFilter.AllowAutoFilter = false;
            this.ConfirmDate.OptionsFilter.AllowFilter = false;
            this.ConfirmDate.Visible = true;
            this.ConfirmDate.VisibleIndex = 24;
            this.ConfirmDate.Width = 130;
            // 
            // ApplyType
            // 
            this.ApplyType.Caption = "上报类型";
            this.ApplyType.ColumnEdit = this.gccbApplyType;
            this.ApplyType.FieldName = "ApplyType";
            this.ApplyType.Name = "ApplyType";
            this.ApplyType.OptionsColumn.AllowEdit = false;
            this.ApplyType.OptionsColumn.ReadOnly = true;
            this.ApplyType.OptionsFilter.AllowAutoFilter = false;
            this.ApplyType.OptionsFilter.AllowFilter = false;
            this.ApplyType.Visible = true;
            this.ApplyType.VisibleIndex = 25;
            this.ApplyType.Width = 120;
            // 
            // gccbApplyType
            // 
            this.gccbApplyType.AutoHeight = false;
            this.gccbApplyType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbApplyType.Name = "gccbApplyType";
            // 
            // ArbitrageDate
            // 
            this.ArbitrageDate.Caption = "仲裁时间";
            this.ArbitrageDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ArbitrageDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ArbitrageDate.FieldName = "ArbitrageDate";
            this.ArbitrageDate.Name = "ArbitrageDate";
            this.ArbitrageDate.OptionsColumn.AllowEdit = false;
            this.ArbitrageDate.OptionsColumn.ReadOnly = true;
            this.ArbitrageDate.OptionsFilter.AllowAutoFilter = false;
            this.ArbitrageDate.OptionsFilter.AllowFilter = false;
            this.ArbitrageDate.Visible = true;
            this.ArbitrageDate.VisibleIndex = 19;
            this.ArbitrageDate.Width = 130;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "上报时间";
            this.gridColumn1.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn1.FieldName = "ApplyDate";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn1.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            this.gridColumn1.Width = 130;
            // 
            // gridColumn2
            // 
            this.gridColumn2.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 25;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "揽收时间";
            this.gridColumn3.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn3.FieldName = "TakeDate";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 18;
            this.gridColumn3.Width = 130;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "操作网点编号";
            this.gridColumn4.FieldName = "OperationStationCode";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 10;
            this.gridColumn4.Width = 88;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "操作网点名称";
            this.gridColumn5.FieldName = "OperationStationName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 11;
            this.gridColumn5.Width = 120;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "操作人";
            this.gridColumn6.FieldName = "OperationUserName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 12;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "分公司审核时间";
            this.gridColumn7.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn7.FieldName = "BranchAuditTime";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 23;
            this.gridColumn7.Width = 140;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "分公司审核内容";
            this.gridColumn8.FieldName = "AuditContent";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 26;
            this.gridColumn8.Width = 140;
            // 
            // YesOrNoBranch
            // 
            this.YesOrNoBranch.Caption = "是否系统判责";
            this.YesOrNoBranch.FieldName = "YesOrNoBranch";
            this.YesOrNoBranch.Name = "YesOrNoBranch";
            this.YesOrNoBranch.Visible = true;
            this.YesOrNoBranch.VisibleIndex = 31;
            this.YesOrNoBranch.Width = 84;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "仲裁人";
            this.gridColumn9.FieldName = "ArbitrageUserName";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 20;
            this.gridColumn9.Width = 100;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "客户K码";
            this.gridColumn10.FieldName = "CustomerCode";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 16;
            this.gridColumn10.Width = 102;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "客户名称";
            this.gridColumn12.FieldName = "CustomerName";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 17;
            this.gridColumn12.Width = 105;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "星级";
            this.gridColumn23.FieldName = "CustomerStarLevelName";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 22;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "撤销类型";
            this.gridColumn13.ColumnEdit = this.gccRevokeType;
            this.gridColumn13.FieldName = "RevokeType";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn13.Width = 132;
            // 
            // gccRevokeType
            // 
            this.gccRevokeType.AutoHeight = false;
            this.gccRevokeType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccRevokeType.Name = "gccRevokeType";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "疑似责任网点代码";
            this.gridColumn14.FieldName = "LiabilityStationCode";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 27;
            this.gridColumn14.Width = 106;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "疑似责任网点名称";
            this.gridColumn15.FieldName = "LiabilityStationName";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 28;
            this.gridColumn15.Width = 225;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "疑似责任分部代码";
            this.gridColumn16.FieldName = "SubLiabilityStationCode";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 29;
            this.gridColumn16.Width = 115;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "疑似责任分部名称";
            this.gridColumn17.FieldName = "SubLiabilityStationName";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 30;
            this.gridColumn17.Width = 217;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "仲裁类型";
            this.gridColumn18.FieldName = "ApplySourceTypeName";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 5;
            this.gridColumn18.Width = 84;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "应该操作时间";
            this.gridColumn19.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn19.FieldName = "LastJgServicetraceTime";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 9;
            this.gridColumn19.Width = 148;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "提交账单状态";
            this.gridColumn20.ColumnEdit = this.repositoryItemLookUpEdit3;
            this.gridColumn20.FieldName = "BillStatus";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 32;
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "督办次数";
            this.gridColumn21.FieldName = "UrgeTimes";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 7;
            this.gridColumn21.Width = 61;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "督办状态";
            this.gridColumn22.ColumnEdit = this.repositoryItemLookUpEdit4;
            this.gridColumn22.FieldName = "UrgeState";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 8;
            this.gridColumn22.Width = 106;
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.AutoHeight = false;
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "预计是否结算商家";
            this.gridColumn24.FieldName = "isSettlementMerchantName";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.OptionsColumn.ReadOnly = true;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 33;
            this.gridColumn24.Width = 114;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "是否满意";
            this.gridColumn25.FieldName = "evaluateResult";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.OptionsColumn.ReadOnly = true;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 34;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "不满意原因";
            this.gridColumn26.FieldName = "evaluateDescription";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 35;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "评价时间";
            this.gridColumn27.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn27.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn27.FieldName = "evaluateDate";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 36;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtCustomerCode);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.lueUrgeState);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.LpArbitrationType);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.LpBigApplyType);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtWaybillNo);
            this.groupControl1.Controls.Add(this.txtUser);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.ArbitrationStartDate);
            this.groupControl1.Controls.Add(this.ArbitrationEndDate);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.lueIsAccurateArrival);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.ComplaintType);
            this.groupControl1.Controls.Add(this.ReportStartDate);
            this.groupControl1.Controls.Add(this.ReportEndDate);
            this.groupControl1.Controls.Add(this.StatusEdit);
            this.groupControl1.Controls.Add(this.labelControl46);
            this.groupControl1.Controls.Add(this.btnSelect);
            this.groupControl1.Controls.Add(this.labelControl42);
            this.groupControl1.Controls.Add(this.labelControl43);
            this.groupControl1.Controls.Add(this.labelControl44);
            this.groupControl1.Controls.Add(this.labelControl45);
            this.groupControl1.Controls.Add(this.lueCustomerLevel);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1768, 172);
            this.groupControl1.TabIndex = 286;
            this.groupControl1.Text = "查询条件";
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.Location = new System.Drawing.Point(328, 130);
            this.txtCustomerCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.Size = new System.Drawing.Size(157, 24);
            this.txtCustomerCode.TabIndex = 358;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(263, 134);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(54, 18);
            this.labelControl9.TabIndex = 357;
            this.labelControl9.Text = "客户K码";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(1051, 101);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(30, 18);
            this.labelControl6.TabIndex = 351;
            this.labelControl6.Text = "星级";
            // 
            // lueUrgeState
            // 
            this.lueUrgeState.Location = new System.Drawing.Point(831, 98);
            this.lueUrgeState.Margin = new System.Windows.Forms.Padding(4);
            this.lueUrgeState.Name = "lueUrgeState";
            this.lueUrgeState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueUrgeState.Properties.DisplayFormat.FormatString = "d";
            this.lueUrgeState.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lueUrgeState.Properties.DropDownRows = 10;
            this.lueUrgeState.Properties.EditFormat.FormatString = "d";
            this.lueUrgeState.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lueUrgeState.Properties.NullText = "";
            this.lueUrgeState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueUrgeState.Size = new System.Drawing.Size(164, 24);
            this.lueUrgeState.TabIndex = 350;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(759, 101);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 18);
            this.labelControl8.TabIndex = 349;
            this.labelControl8.Text = "督办状态";
            // 
            // LpArbitrationType
            // 
            this.LpArbitrationType.Location = new System.Drawing.Point(831, 66);
            this.LpArbitrationType.Margin = new System.Windows.Forms.Padding(4);
            this.LpArbitrationType.Name = "LpArbitrationType";
            this.LpArbitrationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpArbitrationType.Properties.DropDownRows = 10;
            this.LpArbitrationType.Properties.SelectAllItemCaption = "全部";
            this.LpArbitrationType.Size = new System.Drawing.Size(164, 24);
            this.LpArbitrationType.TabIndex = 348;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(759, 70);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 18);
            this.labelControl7.TabIndex = 347;
            this.labelControl7.Text = "仲裁类型";
            // 
            // LpBigApplyType
            // 
            this.LpBigApplyType.Location = new System.Drawing.Point(568, 35);
            this.LpBigApplyType.Margin = new System.Windows.Forms.Padding(4);
            this.LpBigApplyType.Name = "LpBigApplyType";
            this.LpBigApplyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpBigApplyType.Properties.DropDownRows = 15;
            this.LpBigApplyType.Size = new System.Drawing.Size(183, 24);
            this.LpBigApplyType.TabIndex = 337;
            this.LpBigApplyType.TextChanged += new System.EventHandler(this.LpBigApplyType_TextChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(503, 39);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 18);
            this.labelControl5.TabIndex = 336;
            this.labelControl5.Text = "上报大类";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(71, 32);
            this.txtWaybillNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(179, 132);
            this.txtWaybillNo.TabIndex = 335;
            // 
            // txtUser
            // 
            this.txtUser.ItemCount = 0;
            this.txtUser.Location = new System.Drawing.Point(1091, 66);
            this.txtUser.Margin = new System.Windows.Forms.Padding(4);
            this.txtUser.Name = "txtUser";
            this.txtUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.txtUser.SelectAll = false;
            this.txtUser.SelectItem = null;
            this.txtUser.SelectValue = null;
            this.txtUser.Size = new System.Drawing.Size(120, 24);
            this.txtUser.TabIndex = 328;
            this.txtUser.TriggersEnabled = true;
            this.txtUser.ItemSelected += new System.Action<object>(this.txtUser_ItemSelected);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(1035, 70);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 18);
            this.labelControl4.TabIndex = 318;
            this.labelControl4.Text = "上报人";
            // 
            // ArbitrationStartDate
            // 
            this.ArbitrationStartDate.EditValue = null;
            this.ArbitrationStartDate.EnterMoveNextControl = true;
            this.ArbitrationStartDate.Location = new System.Drawing.Point(328, 98);
            this.ArbitrationStartDate.Margin = new System.Windows.Forms.Padding(4);
            this.ArbitrationStartDate.Name = "ArbitrationStartDate";
            this.ArbitrationStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ArbitrationStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ArbitrationStartDate.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.ArbitrationStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ArbitrationStartDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.ArbitrationStartDate.Properties.DisplayFormat.FormatString = "G";
            this.ArbitrationStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ArbitrationStartDate.Properties.EditFormat.FormatString = "G";
            this.ArbitrationStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ArbitrationStartDate.Properties.Mask.EditMask = "G";
            this.ArbitrationStartDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.ArbitrationStartDate.Size = new System.Drawing.Size(157, 24);
            this.ArbitrationStartDate.TabIndex = 317;
            this.ArbitrationStartDate.EditValueChanged += new System.EventHandler(this.ArbitrationStartDate_EditValueChanged);
            // 
            // ArbitrationEndDate
            // 
            this.ArbitrationEndDate.EditValue = null;
            this.ArbitrationEndDate.EnterMoveNextControl = true;
            this.ArbitrationEndDate.Location = new System.Drawing.Point(568, 98);
            this.ArbitrationEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.ArbitrationEndDate.Name = "ArbitrationEndDate";
            this.ArbitrationEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ArbitrationEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ArbitrationEndDate.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.ArbitrationEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ArbitrationEndDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.ArbitrationEndDate.Properties.DisplayFormat.FormatString = "G";
            this.ArbitrationEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ArbitrationEndDate.Properties.EditFormat.FormatString = "G";
            this.ArbitrationEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ArbitrationEndDate.Properties.Mask.EditMask = "G";
            this.ArbitrationEndDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.ArbitrationEndDate.Size = new System.Drawing.Size(183, 24);
            this.ArbitrationEndDate.TabIndex = 316;
            this.ArbitrationEndDate.EditValueChanged += new System.EventHandler(this.ArbitrationEndDate_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(551, 101);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(15, 18);
            this.labelControl2.TabIndex = 315;
            this.labelControl2.Text = "至";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(257, 101);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 18);
            this.labelControl3.TabIndex = 314;
            this.labelControl3.Text = "仲裁时间";
            // 
            // lueIsAccurateArrival
            // 
            this.lueIsAccurateArrival.Location = new System.Drawing.Point(1091, 35);
            this.lueIsAccurateArrival.Margin = new System.Windows.Forms.Padding(4);
            this.lueIsAccurateArrival.Name = "lueIsAccurateArrival";
            this.lueIsAccurateArrival.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueIsAccurateArrival.Properties.DisplayFormat.FormatString = "d";
            this.lueIsAccurateArrival.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lueIsAccurateArrival.Properties.EditFormat.FormatString = "d";
            this.lueIsAccurateArrival.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lueIsAccurateArrival.Properties.NullText = "";
            this.lueIsAccurateArrival.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueIsAccurateArrival.Size = new System.Drawing.Size(120, 24);
            this.lueIsAccurateArrival.TabIndex = 313;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(1019, 39);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 18);
            this.labelControl1.TabIndex = 312;
            this.labelControl1.Text = "订单标识";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1132, 140);
            this.btnExport.Margin = new System.Windows.Forms.Padding(4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(79, 25);
            this.btnExport.TabIndex = 310;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(1036, 140);
            this.btnReset.Margin = new System.Windows.Forms.Padding(4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(88, 25);
            this.btnReset.TabIndex = 289;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // ComplaintType
            // 
            this.ComplaintType.Location = new System.Drawing.Point(831, 35);
            this.ComplaintType.Margin = new System.Windows.Forms.Padding(4);
            this.ComplaintType.Name = "ComplaintType";
            this.ComplaintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComplaintType.Properties.DisplayFormat.FormatString = "d";
            this.ComplaintType.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ComplaintType.Properties.DropDownRows = 15;
            this.ComplaintType.Properties.EditFormat.FormatString = "d";
            this.ComplaintType.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ComplaintType.Properties.NullText = "";
            this.ComplaintType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.ComplaintType.Size = new System.Drawing.Size(164, 24);
            this.ComplaintType.TabIndex = 288;
            // 
            // ReportStartDate
            // 
            this.ReportStartDate.EditValue = null;
            this.ReportStartDate.EnterMoveNextControl = true;
            this.ReportStartDate.Location = new System.Drawing.Point(328, 66);
            this.ReportStartDate.Margin = new System.Windows.Forms.Padding(4);
            this.ReportStartDate.Name = "ReportStartDate";
            this.ReportStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ReportStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ReportStartDate.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.ReportStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ReportStartDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.ReportStartDate.Properties.DisplayFormat.FormatString = "G";
            this.ReportStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ReportStartDate.Properties.EditFormat.FormatString = "G";
            this.ReportStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ReportStartDate.Properties.Mask.EditMask = "G";
            this.ReportStartDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.ReportStartDate.Size = new System.Drawing.Size(157, 24);
            this.ReportStartDate.TabIndex = 287;
            // 
            // ReportEndDate
            // 
            this.ReportEndDate.EditValue = null;
            this.ReportEndDate.EnterMoveNextControl = true;
            this.ReportEndDate.Location = new System.Drawing.Point(568, 66);
            this.ReportEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.ReportEndDate.Name = "ReportEndDate";
            this.ReportEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ReportEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ReportEndDate.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.ReportEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ReportEndDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.ReportEndDate.Properties.DisplayFormat.FormatString = "G";
            this.ReportEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ReportEndDate.Properties.EditFormat.FormatString = "G";
            this.ReportEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ReportEndDate.Properties.Mask.EditMask = "G";
            this.ReportEndDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.ReportEndDate.Size = new System.Drawing.Size(183, 24);
            this.ReportEndDate.TabIndex = 286;
            // 
            // StatusEdit
            // 
            this.StatusEdit.Location = new System.Drawing.Point(329, 35);
            this.StatusEdit.Margin = new System.Windows.Forms.Padding(4);
            this.StatusEdit.Name = "StatusEdit";
            this.StatusEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StatusEdit.Properties.DropDownRows = 25;
            this.StatusEdit.Size = new System.Drawing.Size(156, 24);
            this.StatusEdit.TabIndex = 285;
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(289, 39);
            this.labelControl46.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(30, 18);
            this.labelControl46.TabIndex = 284;
            this.labelControl46.Text = "状态";
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(945, 140);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(83, 25);
            this.btnSelect.TabIndex = 283;
            this.btnSelect.Text = "查询";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(551, 70);
            this.labelControl42.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(15, 18);
            this.labelControl42.TabIndex = 282;
            this.labelControl42.Text = "至";
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(257, 70);
            this.labelControl43.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(60, 18);
            this.labelControl43.TabIndex = 281;
            this.labelControl43.Text = "上报时间";
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(759, 39);
            this.labelControl44.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(60, 18);
            this.labelControl44.TabIndex = 280;
            this.labelControl44.Text = "上报小类";
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(17, 36);
            this.labelControl45.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(45, 18);
            this.labelControl45.TabIndex = 278;
            this.labelControl45.Text = "运单号";
            // 
            // lueCustomerLevel
            // 
            this.lueCustomerLevel.Location = new System.Drawing.Point(1091, 98);
            this.lueCustomerLevel.Margin = new System.Windows.Forms.Padding(4);
            this.lueCustomerLevel.Name = "lueCustomerLevel";
            this.lueCustomerLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCustomerLevel.Properties.NullText = "";
            this.lueCustomerLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueCustomerLevel.Size = new System.Drawing.Size(120, 24);
            this.lueCustomerLevel.TabIndex = 352;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 172);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1768, 414);
            this.groupControl2.TabIndex = 287;
            this.groupControl2.Text = "数据列表";
            // 
            // UcAComplaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UcAComplaint";
            this.Size = new System.Drawing.Size(1768, 625);
            this.Load += new System.EventHandler(this.UcAComplaint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProblemApplySource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProblemApplyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbApplyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccRevokeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUrgeState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpArbitrationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpBigApplyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArbitrationStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArbitrationStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArbitrationEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArbitrationEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIsAccurateArrival.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustomerLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PagerControl pagerControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView ProblemApplyView;
        private DevExpress.XtraGrid.Columns.GridColumn WaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn ApplyerStationId;
        private DevExpress.XtraGrid.Columns.GridColumn ApplyerStationName;
        private DevExpress.XtraGrid.Columns.GridColumn ApplyerName;
        private DevExpress.XtraGrid.Columns.GridColumn GoodsType;
        private DevExpress.XtraGrid.Columns.GridColumn ConfirmDate;
        private DevExpress.XtraGrid.Columns.GridColumn ApplyType;
        private DevExpress.XtraGrid.Columns.GridColumn ArbitrageDate;
        private DevExpress.XtraGrid.Columns.GridColumn State;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingSource ProblemApplySource;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.LookUpEdit ComplaintType;
        protected DevExpress.XtraEditors.DateEdit ReportStartDate;
        protected DevExpress.XtraEditors.DateEdit ReportEndDate;
        private DevExpress.XtraEditors.LookUpEdit StatusEdit;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        protected DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbApplyType;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn YesOrNoBranch;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.LookUpEdit lueIsAccurateArrival;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.DateEdit ArbitrationStartDate;
        protected DevExpress.XtraEditors.DateEdit ArbitrationEndDate;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public AutoCompleteTextBox txtUser;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.MemoEdit txtWaybillNo;
        private DevExpress.XtraEditors.LookUpEdit LpBigApplyType;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccRevokeType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.CheckedComboBoxEdit LpArbitrationType;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private DevExpress.XtraEditors.LookUpEdit lueUrgeState;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LookUpEdit lueCustomerLevel;
        private DevExpress.XtraEditors.TextEdit txtCustomerCode;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
    }
}
