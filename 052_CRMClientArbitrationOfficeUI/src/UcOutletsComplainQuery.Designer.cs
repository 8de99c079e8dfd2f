namespace CRM.Client.ArbitrationOffice.UI
{
    partial class UcOutletsComplainQuery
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcOutletsComplainQuery));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ucBaseControl1 = new NORRAREL.Framework.Client.CoreManager.UcBaseControl();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ApplyerStationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ApplyerStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ApplyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ApplyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.GoodsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SendStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DestinationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ArbitrageDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ConfirmDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ArbitrageUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.State = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UpState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccRemovkType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.ApplyInfoSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lpIsSettlementMerchant = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lueCustomerLevel = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCustmerCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ProcessUserEndTime = new DevExpress.XtraEditors.DateEdit();
            this.ProcessUserStartTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lueIsAccurateArrival = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.lueServiceCharge = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.lueUrgeState = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lueBillStatues = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.LpArbitrationType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.chkStation = new DevExpress.XtraEditors.CheckEdit();
            this.BigComplainTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtDesStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.chbActiveCurrentPage = new DevExpress.XtraEditors.CheckEdit();
            this.DepartmentNameEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelDepartment = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.ProvinceStationEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.MyTreatmentEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ArbitrationEnddate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ArbitrationStartdate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.StatusEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.ReportEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.ReportStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.ComplainTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccRemovkType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApplyInfoSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lpIsSettlementMerchant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustomerLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustmerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessUserEndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessUserEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessUserStartTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessUserStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIsAccurateArrival.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueServiceCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUrgeState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBillStatues.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpArbitrationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BigComplainTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbActiveCurrentPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProvinceStationEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MyTreatmentEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArbitrationEnddate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArbitrationEnddate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArbitrationStartdate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArbitrationStartdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComplainTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ucBaseControl1
            // 
            this.ucBaseControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBaseControl1.FrmBase = null;
            this.ucBaseControl1.Location = new System.Drawing.Point(0, 0);
            this.ucBaseControl1.Margin = new System.Windows.Forms.Padding(4);
            this.ucBaseControl1.Name = "ucBaseControl1";
            this.ucBaseControl1.Size = new System.Drawing.Size(1728, 676);
            this.ucBaseControl1.TabIndex = 0;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 637);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(5);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1728, 39);
            this.pagerControl1.TabIndex = 278;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "处理", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "理赔查询", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "详情", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.WaybillNo,
            this.gridColumn10,
            this.ApplyerStationId,
            this.ApplyerStationName,
            this.ApplyDate,
            this.ApplyType,
            this.gridColumn11,
            this.GoodsType,
            this.SendStationName,
            this.DestinationName,
            this.ArbitrageDate,
            this.ConfirmDate,
            this.ArbitrageUserName,
            this.State,
            this.gridColumn2,
            this.gridColumn3,
            this.Id,
            this.gridColumn4,
            this.gridColumn8,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn9,
            this.gridColumn12,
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
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 35;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "操作";
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn1.FieldName = "State";
            this.gridColumn1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 210;
            // 
            // WaybillNo
            // 
            this.WaybillNo.Caption = "运单号";
            this.WaybillNo.FieldName = "WaybillNo";
            this.WaybillNo.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.WaybillNo.Name = "WaybillNo";
            this.WaybillNo.OptionsColumn.AllowEdit = false;
            this.WaybillNo.OptionsColumn.ReadOnly = true;
            this.WaybillNo.Visible = true;
            this.WaybillNo.VisibleIndex = 3;
            this.WaybillNo.Width = 169;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "揽收上报时差";
            this.gridColumn10.FieldName = "TimeDifference";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 21;
            this.gridColumn10.Width = 100;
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
            this.ApplyerStationId.Width = 80;
            // 
            // ApplyerStationName
            // 
            this.ApplyerStationName.Caption = "上报网点名称";
            this.ApplyerStationName.FieldName = "ApplyerStationName";
            this.ApplyerStationName.Name = "ApplyerStationName";
            this.ApplyerStationName.OptionsColumn.AllowEdit = false;
            this.ApplyerStationName.OptionsColumn.ReadOnly = true;
            this.ApplyerStationName.Visible = true;
            this.ApplyerStationName.VisibleIndex = 15;
            this.ApplyerStationName.Width = 100;
            // 
            // ApplyDate
            // 
            this.ApplyDate.Caption = "上报时间";
            this.ApplyDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ApplyDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ApplyDate.FieldName = "ApplyDate";
            this.ApplyDate.Name = "ApplyDate";
            this.ApplyDate.OptionsColumn.AllowEdit = false;
            this.ApplyDate.OptionsColumn.ReadOnly = true;
            this.ApplyDate.Visible = true;
            this.ApplyDate.VisibleIndex = 5;
            this.ApplyDate.Width = 130;
            // 
            // ApplyType
            // 
            this.ApplyType.Caption = "上报类型";
            this.ApplyType.ColumnEdit = this.UpType;
            this.ApplyType.FieldName = "ApplyType";
            this.ApplyType.Name = "ApplyType";
            this.ApplyType.OptionsColumn.AllowEdit = false;
            this.ApplyType.OptionsColumn.ReadOnly = true;
            this.ApplyType.OptionsFilter.AllowAutoFilter = false;
            this.ApplyType.OptionsFilter.AllowFilter = false;
            this.ApplyType.Visible = true;
            this.ApplyType.VisibleIndex = 10;
            this.ApplyType.Width = 100;
            // 
            // UpType
            // 
            this.UpType.AutoHeight = false;
            this.UpType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UpType.Name = "UpType";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "货物类型";
            this.gridColumn11.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gridColumn11.FieldName = "GoodsType";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.AllowFocus = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 22;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // GoodsType
            // 
            this.GoodsType.Caption = "货物名称";
            this.GoodsType.FieldName = "GoodsName";
            this.GoodsType.Name = "GoodsType";
            this.GoodsType.OptionsColumn.AllowEdit = false;
            this.GoodsType.OptionsColumn.ReadOnly = true;
            this.GoodsType.OptionsFilter.AllowAutoFilter = false;
            this.GoodsType.OptionsFilter.AllowFilter = false;
            this.GoodsType.Visible = true;
            this.GoodsType.VisibleIndex = 23;
            this.GoodsType.Width = 56;
            // 
            // SendStationName
            // 
            this.SendStationName.Caption = "始发网点";
            this.SendStationName.FieldName = "SendStationName";
            this.SendStationName.Name = "SendStationName";
            this.SendStationName.OptionsColumn.AllowEdit = false;
            this.SendStationName.OptionsColumn.ReadOnly = true;
            this.SendStationName.Visible = true;
            this.SendStationName.VisibleIndex = 32;
            this.SendStationName.Width = 120;
            // 
            // DestinationName
            // 
            this.DestinationName.Caption = "疑似责任网点";
            this.DestinationName.FieldName = "LiabilityStationName";
            this.DestinationName.Name = "DestinationName";
            this.DestinationName.OptionsColumn.AllowEdit = false;
            this.DestinationName.OptionsColumn.ReadOnly = true;
            this.DestinationName.Visible = true;
            this.DestinationName.VisibleIndex = 16;
            this.DestinationName.Width = 120;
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
            this.ArbitrageDate.VisibleIndex = 25;
            this.ArbitrageDate.Width = 130;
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
            this.ConfirmDate.VisibleIndex = 26;
            this.ConfirmDate.Width = 130;
            // 
            // ArbitrageUserName
            // 
            this.ArbitrageUserName.Caption = "处理人";
            this.ArbitrageUserName.FieldName = "ArbitrageUserName";
            this.ArbitrageUserName.Name = "ArbitrageUserName";
            this.ArbitrageUserName.OptionsColumn.AllowEdit = false;
            this.ArbitrageUserName.OptionsColumn.ReadOnly = true;
            this.ArbitrageUserName.Visible = true;
            this.ArbitrageUserName.VisibleIndex = 28;
            this.ArbitrageUserName.Width = 80;
            // 
            // State
            // 
            this.State.Caption = "状态";
            this.State.ColumnEdit = this.UpState;
            this.State.FieldName = "State";
            this.State.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.State.Name = "State";
            this.State.OptionsColumn.AllowEdit = false;
            this.State.OptionsColumn.ReadOnly = true;
            this.State.OptionsFilter.AllowAutoFilter = false;
            this.State.OptionsFilter.AllowFilter = false;
            this.State.Visible = true;
            this.State.VisibleIndex = 1;
            this.State.Width = 205;
            // 
            // UpState
            // 
            this.UpState.AutoHeight = false;
            this.UpState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UpState.Name = "UpState";
            // 
            // gridColumn2
            // 
            this.gridColumn2.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 25;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "案件类型";
            this.gridColumn3.FieldName = "AccordingType";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 29;
            // 
            // Id
            // 
            this.Id.Caption = "Id";
            this.Id.FieldName = "Id";
            this.Id.Name = "Id";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "揽收时间";
            this.gridColumn4.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn4.FieldName = "TakeDate";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 33;
            this.gridColumn4.Width = 130;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "分公司审核时间";
            this.gridColumn8.DisplayFormat.FormatString = "yyyy-MM-dd hh:mm:ss";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn8.FieldName = "BranchAuditTime";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 34;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "操作网点编号";
            this.gridColumn5.FieldName = "OperationStationCode";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 35;
            this.gridColumn5.Width = 88;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "操作网点名称";
            this.gridColumn6.FieldName = "OperationStationName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 36;
            this.gridColumn6.Width = 120;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "操作人";
            this.gridColumn7.FieldName = "OperationUserName";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 37;
            this.gridColumn7.Width = 66;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "是否系统判责";
            this.gridColumn9.FieldName = "YesOrNoBranch";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 24;
            this.gridColumn9.Width = 84;
            // 
            // gridColumn12
            // 
            this.gridColumn12.ColumnEdit = this.repositoryItemButtonEdit3;
            this.gridColumn12.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn12.Image")));
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 14;
            this.gridColumn12.Width = 34;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit3.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit3_ButtonClick);
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "接单时间";
            this.gridColumn13.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn13.FieldName = "ProcessUserDate";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 6;
            this.gridColumn13.Width = 134;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "撤销类型";
            this.gridColumn14.ColumnEdit = this.gccRemovkType;
            this.gridColumn14.FieldName = "RevokeType";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 7;
            this.gridColumn14.Width = 162;
            // 
            // gccRemovkType
            // 
            this.gccRemovkType.AutoHeight = false;
            this.gccRemovkType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccRemovkType.Name = "gccRemovkType";
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "接单管理区代码";
            this.gridColumn15.FieldName = "DistrictId";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 30;
            this.gridColumn15.Width = 86;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "接单管理区名称";
            this.gridColumn16.FieldName = "DistrictName";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 31;
            this.gridColumn16.Width = 100;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "处理人网点名称";
            this.gridColumn17.FieldName = "ArbitrageStationName";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 27;
            this.gridColumn17.Width = 99;
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gridColumn18.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn18.Caption = "是否无忧";
            this.gridColumn18.FieldName = "ApplySourceName";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 8;
            this.gridColumn18.Width = 91;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "仲裁来源";
            this.gridColumn19.FieldName = "ApplySourceTypeName";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 9;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "应该操作时间";
            this.gridColumn20.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn20.FieldName = "LastJgServicetraceTime";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 20;
            this.gridColumn20.Width = 133;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "账单提交状态";
            this.gridColumn21.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.gridColumn21.FieldName = "BillStatus";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 38;
            this.gridColumn21.Width = 91;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "手续费提交状态";
            this.gridColumn22.ColumnEdit = this.repositoryItemLookUpEdit3;
            this.gridColumn22.FieldName = "ChargeBillStatus";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 40;
            this.gridColumn22.Width = 129;
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "督办次数";
            this.gridColumn23.FieldName = "UrgeTimes";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 11;
            this.gridColumn23.Width = 65;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "督办状态";
            this.gridColumn24.ColumnEdit = this.repositoryItemLookUpEdit4;
            this.gridColumn24.FieldName = "UrgeState";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.OptionsColumn.ReadOnly = true;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 12;
            this.gridColumn24.Width = 105;
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.AutoHeight = false;
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "是否收取手续费";
            this.gridColumn25.FieldName = "isServicechargeName";
            this.gridColumn25.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 2;
            this.gridColumn25.Width = 100;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "客户K码";
            this.gridColumn26.FieldName = "CustomerCode";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 17;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "客户名称";
            this.gridColumn27.FieldName = "CustomerName";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 18;
            this.gridColumn27.Width = 156;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "星级";
            this.gridColumn28.FieldName = "CustomerStarLevelName";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.OptionsColumn.ReadOnly = true;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 19;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "预计是否结算商家";
            this.gridColumn29.FieldName = "isSettlementMerchantName";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 39;
            this.gridColumn29.Width = 134;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "是否满意";
            this.gridColumn30.FieldName = "evaluateResult";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 41;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "不满意原因";
            this.gridColumn31.FieldName = "evaluateDescription";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 42;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "评价时间";
            this.gridColumn32.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn32.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn32.FieldName = "evaluateDate";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 43;
            this.gridColumn32.Width = 98;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.ApplyInfoSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            gridLevelNode1.RelationName = "Level1";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(2, 27);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.UpState,
            this.UpType,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3,
            this.gccRemovkType,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemLookUpEdit4});
            this.gridControl1.Size = new System.Drawing.Size(1724, 459);
            this.gridControl1.TabIndex = 279;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // ApplyInfoSource
            // 
            this.ApplyInfoSource.DataSource = typeof(CRM.Service.ArbitrationOffice.Contract.ProblemApplyInfo);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lpIsSettlementMerchant);
            this.groupControl1.Controls.Add(this.labelControl25);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.lueCustomerLevel);
            this.groupControl1.Controls.Add(this.txtCustmerCode);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.ProcessUserEndTime);
            this.groupControl1.Controls.Add(this.ProcessUserStartTime);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.lueIsAccurateArrival);
            this.groupControl1.Controls.Add(this.labelControl19);
            this.groupControl1.Controls.Add(this.lueServiceCharge);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.lueUrgeState);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.lueBillStatues);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.LpArbitrationType);
            this.groupControl1.Controls.Add(this.chkStation);
            this.groupControl1.Controls.Add(this.BigComplainTypeEdit);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtDesStation);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtStationCode);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.chbActiveCurrentPage);
            this.groupControl1.Controls.Add(this.DepartmentNameEdit);
            this.groupControl1.Controls.Add(this.labelDepartment);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.ProvinceStationEdit);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.MyTreatmentEdit);
            this.groupControl1.Controls.Add(this.ArbitrationEnddate);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.ArbitrationStartdate);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.StatusEdit);
            this.groupControl1.Controls.Add(this.labelControl46);
            this.groupControl1.Controls.Add(this.btnSelect);
            this.groupControl1.Controls.Add(this.ReportEndDate);
            this.groupControl1.Controls.Add(this.labelControl42);
            this.groupControl1.Controls.Add(this.ReportStartDate);
            this.groupControl1.Controls.Add(this.labelControl43);
            this.groupControl1.Controls.Add(this.ComplainTypeEdit);
            this.groupControl1.Controls.Add(this.labelControl44);
            this.groupControl1.Controls.Add(this.txtWaybillNo);
            this.groupControl1.Controls.Add(this.labelControl45);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1728, 149);
            this.groupControl1.TabIndex = 280;
            this.groupControl1.Text = "查询条件";
            // 
            // lpIsSettlementMerchant
            // 
            this.lpIsSettlementMerchant.Location = new System.Drawing.Point(877, 118);
            this.lpIsSettlementMerchant.Margin = new System.Windows.Forms.Padding(4);
            this.lpIsSettlementMerchant.Name = "lpIsSettlementMerchant";
            this.lpIsSettlementMerchant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lpIsSettlementMerchant.Properties.DisplayFormat.FormatString = "d";
            this.lpIsSettlementMerchant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lpIsSettlementMerchant.Properties.DropDownRows = 10;
            this.lpIsSettlementMerchant.Properties.EditFormat.FormatString = "d";
            this.lpIsSettlementMerchant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lpIsSettlementMerchant.Properties.NullText = "";
            this.lpIsSettlementMerchant.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lpIsSettlementMerchant.Size = new System.Drawing.Size(75, 24);
            this.lpIsSettlementMerchant.TabIndex = 379;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(809, 120);
            this.labelControl25.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(60, 18);
            this.labelControl25.TabIndex = 378;
            this.labelControl25.Text = "结算商家";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(1343, 90);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(30, 18);
            this.labelControl12.TabIndex = 374;
            this.labelControl12.Text = "星级";
            // 
            // lueCustomerLevel
            // 
            this.lueCustomerLevel.Location = new System.Drawing.Point(1383, 86);
            this.lueCustomerLevel.Margin = new System.Windows.Forms.Padding(4);
            this.lueCustomerLevel.Name = "lueCustomerLevel";
            this.lueCustomerLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCustomerLevel.Properties.NullText = "";
            this.lueCustomerLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lueCustomerLevel.Size = new System.Drawing.Size(153, 24);
            this.lueCustomerLevel.TabIndex = 375;
            // 
            // txtCustmerCode
            // 
            this.txtCustmerCode.ItemCount = 0;
            this.txtCustmerCode.Location = new System.Drawing.Point(644, 118);
            this.txtCustmerCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustmerCode.Name = "txtCustmerCode";
            this.txtCustmerCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtCustmerCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtCustmerCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtCustmerCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.txtCustmerCode.SelectAll = false;
            this.txtCustmerCode.SelectItem = null;
            this.txtCustmerCode.SelectValue = null;
            this.txtCustmerCode.Size = new System.Drawing.Size(163, 24);
            this.txtCustmerCode.TabIndex = 373;
            this.txtCustmerCode.TriggersEnabled = true;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(579, 120);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(54, 18);
            this.labelControl11.TabIndex = 372;
            this.labelControl11.Text = "客户K码";
            // 
            // ProcessUserEndTime
            // 
            this.ProcessUserEndTime.EditValue = null;
            this.ProcessUserEndTime.EnterMoveNextControl = true;
            this.ProcessUserEndTime.Location = new System.Drawing.Point(360, 118);
            this.ProcessUserEndTime.Margin = new System.Windows.Forms.Padding(4);
            this.ProcessUserEndTime.Name = "ProcessUserEndTime";
            this.ProcessUserEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ProcessUserEndTime.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.ProcessUserEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ProcessUserEndTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.ProcessUserEndTime.Properties.DisplayFormat.FormatString = "G";
            this.ProcessUserEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ProcessUserEndTime.Properties.EditFormat.FormatString = "G";
            this.ProcessUserEndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ProcessUserEndTime.Properties.Mask.EditMask = "G";
            this.ProcessUserEndTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.ProcessUserEndTime.Size = new System.Drawing.Size(168, 24);
            this.ProcessUserEndTime.TabIndex = 296;
            // 
            // ProcessUserStartTime
            // 
            this.ProcessUserStartTime.EditValue = null;
            this.ProcessUserStartTime.EnterMoveNextControl = true;
            this.ProcessUserStartTime.Location = new System.Drawing.Point(80, 118);
            this.ProcessUserStartTime.Margin = new System.Windows.Forms.Padding(4);
            this.ProcessUserStartTime.Name = "ProcessUserStartTime";
            this.ProcessUserStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ProcessUserStartTime.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.ProcessUserStartTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ProcessUserStartTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.ProcessUserStartTime.Properties.DisplayFormat.FormatString = "G";
            this.ProcessUserStartTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ProcessUserStartTime.Properties.EditFormat.FormatString = "G";
            this.ProcessUserStartTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ProcessUserStartTime.Properties.Mask.EditMask = "G";
            this.ProcessUserStartTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.ProcessUserStartTime.Size = new System.Drawing.Size(208, 24);
            this.ProcessUserStartTime.TabIndex = 371;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(340, 120);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(15, 18);
            this.labelControl9.TabIndex = 369;
            this.labelControl9.Text = "至";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(16, 120);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 18);
            this.labelControl10.TabIndex = 367;
            this.labelControl10.Text = "接单时间";
            // 
            // lueIsAccurateArrival
            // 
            this.lueIsAccurateArrival.Location = new System.Drawing.Point(1152, 86);
            this.lueIsAccurateArrival.Margin = new System.Windows.Forms.Padding(4);
            this.lueIsAccurateArrival.Name = "lueIsAccurateArrival";
            this.lueIsAccurateArrival.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueIsAccurateArrival.Properties.DisplayFormat.FormatString = "d";
            this.lueIsAccurateArrival.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lueIsAccurateArrival.Properties.EditFormat.FormatString = "d";
            this.lueIsAccurateArrival.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lueIsAccurateArrival.Properties.NullText = "";
            this.lueIsAccurateArrival.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lueIsAccurateArrival.Size = new System.Drawing.Size(147, 24);
            this.lueIsAccurateArrival.TabIndex = 366;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(1087, 90);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(60, 18);
            this.labelControl19.TabIndex = 365;
            this.labelControl19.Text = "订单标识";
            // 
            // lueServiceCharge
            // 
            this.lueServiceCharge.Location = new System.Drawing.Point(877, 86);
            this.lueServiceCharge.Margin = new System.Windows.Forms.Padding(4);
            this.lueServiceCharge.Name = "lueServiceCharge";
            this.lueServiceCharge.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueServiceCharge.Properties.DisplayFormat.FormatString = "d";
            this.lueServiceCharge.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lueServiceCharge.Properties.DropDownRows = 10;
            this.lueServiceCharge.Properties.EditFormat.FormatString = "d";
            this.lueServiceCharge.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lueServiceCharge.Properties.NullText = "";
            this.lueServiceCharge.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lueServiceCharge.Size = new System.Drawing.Size(195, 24);
            this.lueServiceCharge.TabIndex = 364;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(819, 90);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(45, 18);
            this.labelControl18.TabIndex = 363;
            this.labelControl18.Text = "手续费";
            // 
            // lueUrgeState
            // 
            this.lueUrgeState.Location = new System.Drawing.Point(1152, 59);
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
            this.lueUrgeState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lueUrgeState.Size = new System.Drawing.Size(147, 24);
            this.lueUrgeState.TabIndex = 358;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(1080, 64);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 18);
            this.labelControl8.TabIndex = 357;
            this.labelControl8.Text = "督办状态";
            // 
            // lueBillStatues
            // 
            this.lueBillStatues.Location = new System.Drawing.Point(1383, 59);
            this.lueBillStatues.Margin = new System.Windows.Forms.Padding(4);
            this.lueBillStatues.Name = "lueBillStatues";
            this.lueBillStatues.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBillStatues.Properties.DropDownRows = 20;
            this.lueBillStatues.Properties.NullText = "";
            this.lueBillStatues.Size = new System.Drawing.Size(153, 24);
            this.lueBillStatues.TabIndex = 356;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(1311, 62);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 18);
            this.labelControl7.TabIndex = 355;
            this.labelControl7.Text = "提交状态";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(1311, 35);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 18);
            this.labelControl6.TabIndex = 353;
            this.labelControl6.Text = "仲裁来源";
            // 
            // LpArbitrationType
            // 
            this.LpArbitrationType.Location = new System.Drawing.Point(1383, 31);
            this.LpArbitrationType.Margin = new System.Windows.Forms.Padding(4);
            this.LpArbitrationType.Name = "LpArbitrationType";
            this.LpArbitrationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpArbitrationType.Properties.DropDownRows = 15;
            this.LpArbitrationType.Properties.SelectAllItemCaption = "全部";
            this.LpArbitrationType.Size = new System.Drawing.Size(153, 24);
            this.LpArbitrationType.TabIndex = 352;
            // 
            // chkStation
            // 
            this.chkStation.Location = new System.Drawing.Point(1211, 118);
            this.chkStation.Margin = new System.Windows.Forms.Padding(4);
            this.chkStation.Name = "chkStation";
            this.chkStation.Properties.Caption = "禁用网点";
            this.chkStation.Size = new System.Drawing.Size(93, 22);
            this.chkStation.TabIndex = 326;
            // 
            // BigComplainTypeEdit
            // 
            this.BigComplainTypeEdit.Location = new System.Drawing.Point(644, 31);
            this.BigComplainTypeEdit.Margin = new System.Windows.Forms.Padding(4);
            this.BigComplainTypeEdit.Name = "BigComplainTypeEdit";
            this.BigComplainTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BigComplainTypeEdit.Properties.DropDownRows = 15;
            this.BigComplainTypeEdit.Size = new System.Drawing.Size(163, 24);
            this.BigComplainTypeEdit.TabIndex = 325;
            this.BigComplainTypeEdit.TextChanged += new System.EventHandler(this.BigComplainTypeEdit_TextChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(572, 35);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 18);
            this.labelControl4.TabIndex = 324;
            this.labelControl4.Text = "上报大类";
            // 
            // txtDesStation
            // 
            this.txtDesStation.ItemCount = 0;
            this.txtDesStation.Location = new System.Drawing.Point(644, 86);
            this.txtDesStation.Margin = new System.Windows.Forms.Padding(4);
            this.txtDesStation.Name = "txtDesStation";
            this.txtDesStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtDesStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtDesStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtDesStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.txtDesStation.SelectAll = false;
            this.txtDesStation.SelectItem = null;
            this.txtDesStation.SelectValue = null;
            this.txtDesStation.Size = new System.Drawing.Size(163, 24);
            this.txtDesStation.TabIndex = 323;
            this.txtDesStation.TriggersEnabled = true;
            this.txtDesStation.ItemSelected += new System.Action<object>(this.txtDesStation_ItemSelected);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(543, 90);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 18);
            this.labelControl1.TabIndex = 322;
            this.labelControl1.Text = "疑似责任网点";
            // 
            // txtStationCode
            // 
            this.txtStationCode.ItemCount = 0;
            this.txtStationCode.Location = new System.Drawing.Point(877, 59);
            this.txtStationCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtStationCode.Name = "txtStationCode";
            this.txtStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.txtStationCode.SelectAll = false;
            this.txtStationCode.SelectItem = null;
            this.txtStationCode.SelectValue = null;
            this.txtStationCode.Size = new System.Drawing.Size(195, 24);
            this.txtStationCode.TabIndex = 321;
            this.txtStationCode.TriggersEnabled = true;
            this.txtStationCode.ItemSelected += new System.Action<object>(this.txtStationCode_ItemSelected);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(813, 62);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 18);
            this.labelControl5.TabIndex = 320;
            this.labelControl5.Text = "上报网点";
            // 
            // chbActiveCurrentPage
            // 
            this.chbActiveCurrentPage.Location = new System.Drawing.Point(1071, 118);
            this.chbActiveCurrentPage.Margin = new System.Windows.Forms.Padding(4);
            this.chbActiveCurrentPage.Name = "chbActiveCurrentPage";
            this.chbActiveCurrentPage.Properties.Caption = "锁定当前界面";
            this.chbActiveCurrentPage.Size = new System.Drawing.Size(152, 22);
            this.chbActiveCurrentPage.TabIndex = 315;
            // 
            // DepartmentNameEdit
            // 
            this.DepartmentNameEdit.Location = new System.Drawing.Point(360, 31);
            this.DepartmentNameEdit.Margin = new System.Windows.Forms.Padding(4);
            this.DepartmentNameEdit.Name = "DepartmentNameEdit";
            this.DepartmentNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DepartmentNameEdit.Size = new System.Drawing.Size(168, 24);
            this.DepartmentNameEdit.TabIndex = 314;
            this.DepartmentNameEdit.TextChanged += new System.EventHandler(this.DepartmentNameEdit_TextChanged);
            // 
            // labelDepartment
            // 
            this.labelDepartment.Location = new System.Drawing.Point(297, 35);
            this.labelDepartment.Margin = new System.Windows.Forms.Padding(4);
            this.labelDepartment.Name = "labelDepartment";
            this.labelDepartment.Size = new System.Drawing.Size(60, 18);
            this.labelDepartment.TabIndex = 313;
            this.labelDepartment.Text = "部门名称";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(1412, 118);
            this.btnReset.Margin = new System.Windows.Forms.Padding(4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(87, 25);
            this.btnReset.TabIndex = 310;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // ProvinceStationEdit
            // 
            this.ProvinceStationEdit.Location = new System.Drawing.Point(644, 59);
            this.ProvinceStationEdit.Margin = new System.Windows.Forms.Padding(4);
            this.ProvinceStationEdit.Name = "ProvinceStationEdit";
            this.ProvinceStationEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ProvinceStationEdit.Properties.DropDownRows = 40;
            this.ProvinceStationEdit.Size = new System.Drawing.Size(163, 24);
            this.ProvinceStationEdit.TabIndex = 305;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(572, 64);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 18);
            this.labelControl16.TabIndex = 304;
            this.labelControl16.Text = "责任省份";
            // 
            // MyTreatmentEdit
            // 
            this.MyTreatmentEdit.Location = new System.Drawing.Point(963, 118);
            this.MyTreatmentEdit.Margin = new System.Windows.Forms.Padding(4);
            this.MyTreatmentEdit.Name = "MyTreatmentEdit";
            this.MyTreatmentEdit.Properties.Caption = "我的处理";
            this.MyTreatmentEdit.Size = new System.Drawing.Size(100, 22);
            this.MyTreatmentEdit.TabIndex = 303;
            // 
            // ArbitrationEnddate
            // 
            this.ArbitrationEnddate.EditValue = null;
            this.ArbitrationEnddate.EnterMoveNextControl = true;
            this.ArbitrationEnddate.Location = new System.Drawing.Point(360, 86);
            this.ArbitrationEnddate.Margin = new System.Windows.Forms.Padding(4);
            this.ArbitrationEnddate.Name = "ArbitrationEnddate";
            this.ArbitrationEnddate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ArbitrationEnddate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ArbitrationEnddate.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.ArbitrationEnddate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ArbitrationEnddate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.ArbitrationEnddate.Properties.DisplayFormat.FormatString = "G";
            this.ArbitrationEnddate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ArbitrationEnddate.Properties.EditFormat.FormatString = "G";
            this.ArbitrationEnddate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ArbitrationEnddate.Properties.Mask.EditMask = "";
            this.ArbitrationEnddate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.ArbitrationEnddate.Size = new System.Drawing.Size(168, 24);
            this.ArbitrationEnddate.TabIndex = 302;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(340, 90);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(15, 18);
            this.labelControl3.TabIndex = 301;
            this.labelControl3.Text = "至";
            // 
            // ArbitrationStartdate
            // 
            this.ArbitrationStartdate.EditValue = null;
            this.ArbitrationStartdate.EnterMoveNextControl = true;
            this.ArbitrationStartdate.Location = new System.Drawing.Point(80, 86);
            this.ArbitrationStartdate.Margin = new System.Windows.Forms.Padding(4);
            this.ArbitrationStartdate.Name = "ArbitrationStartdate";
            this.ArbitrationStartdate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ArbitrationStartdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ArbitrationStartdate.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.ArbitrationStartdate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ArbitrationStartdate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.ArbitrationStartdate.Properties.DisplayFormat.FormatString = "G";
            this.ArbitrationStartdate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ArbitrationStartdate.Properties.EditFormat.FormatString = "G";
            this.ArbitrationStartdate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ArbitrationStartdate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.ArbitrationStartdate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.ArbitrationStartdate.Size = new System.Drawing.Size(208, 24);
            this.ArbitrationStartdate.TabIndex = 300;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 90);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 18);
            this.labelControl2.TabIndex = 299;
            this.labelControl2.Text = "仲裁时间";
            // 
            // StatusEdit
            // 
            this.StatusEdit.Location = new System.Drawing.Point(1152, 31);
            this.StatusEdit.Margin = new System.Windows.Forms.Padding(4);
            this.StatusEdit.Name = "StatusEdit";
            this.StatusEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StatusEdit.Properties.DropDownRows = 25;
            this.StatusEdit.Size = new System.Drawing.Size(147, 24);
            this.StatusEdit.TabIndex = 298;
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(1112, 35);
            this.labelControl46.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(30, 18);
            this.labelControl46.TabIndex = 297;
            this.labelControl46.Text = "状态";
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(1317, 118);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(4);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(87, 25);
            this.btnSelect.TabIndex = 296;
            this.btnSelect.Text = "查询";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // ReportEndDate
            // 
            this.ReportEndDate.EditValue = null;
            this.ReportEndDate.EnterMoveNextControl = true;
            this.ReportEndDate.Location = new System.Drawing.Point(360, 59);
            this.ReportEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.ReportEndDate.Name = "ReportEndDate";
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
            this.ReportEndDate.Size = new System.Drawing.Size(168, 24);
            this.ReportEndDate.TabIndex = 295;
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(340, 62);
            this.labelControl42.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(15, 18);
            this.labelControl42.TabIndex = 294;
            this.labelControl42.Text = "至";
            // 
            // ReportStartDate
            // 
            this.ReportStartDate.EditValue = null;
            this.ReportStartDate.EnterMoveNextControl = true;
            this.ReportStartDate.Location = new System.Drawing.Point(80, 59);
            this.ReportStartDate.Margin = new System.Windows.Forms.Padding(4);
            this.ReportStartDate.Name = "ReportStartDate";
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
            this.ReportStartDate.Size = new System.Drawing.Size(208, 24);
            this.ReportStartDate.TabIndex = 293;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(16, 62);
            this.labelControl43.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(60, 18);
            this.labelControl43.TabIndex = 292;
            this.labelControl43.Text = "投诉时间";
            // 
            // ComplainTypeEdit
            // 
            this.ComplainTypeEdit.Location = new System.Drawing.Point(877, 31);
            this.ComplainTypeEdit.Margin = new System.Windows.Forms.Padding(4);
            this.ComplainTypeEdit.Name = "ComplainTypeEdit";
            this.ComplainTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComplainTypeEdit.Properties.DropDownRows = 15;
            this.ComplainTypeEdit.Size = new System.Drawing.Size(195, 24);
            this.ComplainTypeEdit.TabIndex = 291;
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(813, 35);
            this.labelControl44.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(60, 18);
            this.labelControl44.TabIndex = 290;
            this.labelControl44.Text = "上报小类";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(80, 31);
            this.txtWaybillNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(208, 24);
            this.txtWaybillNo.TabIndex = 289;
            this.txtWaybillNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWaybillNo_KeyPress);
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(32, 35);
            this.labelControl45.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(45, 18);
            this.labelControl45.TabIndex = 288;
            this.labelControl45.Text = "运单号";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl1);
            this.groupControl2.Controls.Add(this.dateEdit1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 149);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1728, 488);
            this.groupControl2.TabIndex = 281;
            this.groupControl2.Text = "数据列表";
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.EnterMoveNextControl = true;
            this.dateEdit1.Location = new System.Drawing.Point(400, -66);
            this.dateEdit1.Margin = new System.Windows.Forms.Padding(4);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.dateEdit1.Properties.DisplayFormat.FormatString = "G";
            this.dateEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Properties.EditFormat.FormatString = "G";
            this.dateEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit1.Properties.Mask.EditMask = "G";
            this.dateEdit1.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dateEdit1.Size = new System.Drawing.Size(168, 24);
            this.dateEdit1.TabIndex = 295;
            // 
            // UcOutletsComplainQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.ucBaseControl1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UcOutletsComplainQuery";
            this.Size = new System.Drawing.Size(1728, 676);
            this.Load += new System.EventHandler(this.UcOutletsComplainQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccRemovkType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApplyInfoSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lpIsSettlementMerchant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustomerLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustmerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessUserEndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessUserEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessUserStartTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessUserStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIsAccurateArrival.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueServiceCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUrgeState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBillStatues.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpArbitrationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BigComplainTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbActiveCurrentPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProvinceStationEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MyTreatmentEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArbitrationEnddate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArbitrationEnddate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArbitrationStartdate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArbitrationStartdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComplainTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private NORRAREL.Framework.Client.CoreManager.UcBaseControl ucBaseControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn WaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn ApplyerStationId;
        private DevExpress.XtraGrid.Columns.GridColumn ApplyerStationName;
        private DevExpress.XtraGrid.Columns.GridColumn ApplyDate;
        private DevExpress.XtraGrid.Columns.GridColumn ApplyType;
        private DevExpress.XtraGrid.Columns.GridColumn GoodsType;
        private DevExpress.XtraGrid.Columns.GridColumn SendStationName;
        private DevExpress.XtraGrid.Columns.GridColumn DestinationName;
        private DevExpress.XtraGrid.Columns.GridColumn ArbitrageDate;
        private DevExpress.XtraGrid.Columns.GridColumn ConfirmDate;
        private DevExpress.XtraGrid.Columns.GridColumn ArbitrageUserName;
        private DevExpress.XtraGrid.Columns.GridColumn State;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource ApplyInfoSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit UpState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit UpType;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LookUpEdit ProvinceStationEdit;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.CheckEdit MyTreatmentEdit;
        protected DevExpress.XtraEditors.DateEdit ArbitrationEnddate;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.DateEdit ArbitrationStartdate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit StatusEdit;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        protected DevExpress.XtraEditors.DateEdit ReportEndDate;
        protected DevExpress.XtraEditors.LabelControl labelControl42;
        protected DevExpress.XtraEditors.DateEdit ReportStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LookUpEdit ComplainTypeEdit;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.LookUpEdit DepartmentNameEdit;
        private DevExpress.XtraEditors.LabelControl labelDepartment;
        private DevExpress.XtraEditors.CheckEdit chbActiveCurrentPage;
        private DevExpress.XtraGrid.Columns.GridColumn Id;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        public NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtDesStation;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtStationCode;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.LookUpEdit BigComplainTypeEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccRemovkType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.CheckEdit chkStation;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckedComboBoxEdit LpArbitrationType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.LookUpEdit lueBillStatues;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private DevExpress.XtraEditors.LookUpEdit lueUrgeState;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit lueServiceCharge;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraEditors.LookUpEdit lueIsAccurateArrival;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        protected DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        protected DevExpress.XtraEditors.DateEdit ProcessUserStartTime;
        protected DevExpress.XtraEditors.DateEdit ProcessUserEndTime;
        protected DevExpress.XtraEditors.DateEdit dateEdit1;
        public NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtCustmerCode;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LookUpEdit lueCustomerLevel;
        private DevExpress.XtraEditors.LookUpEdit lpIsSettlementMerchant;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
    }
}
