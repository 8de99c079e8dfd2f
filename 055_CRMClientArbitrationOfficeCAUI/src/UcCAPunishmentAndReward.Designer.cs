namespace CRM.Client.ArbitrationOffice.CAUI
{
    partial class UcCAPunishmentAndReward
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.LiabilitysSource = new System.Windows.Forms.BindingSource();
            this.ucBaseControl1 = new NORRAREL.Framework.Client.CoreManager.UcBaseControl();
            this.pagerControl2 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkIsCentralizedGroup = new DevExpress.XtraEditors.CheckEdit();
            this.txtCustomerCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lpLiabilityUserState = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCustomerLevel = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lpBillState = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.chkDisCen = new DevExpress.XtraEditors.CheckEdit();
            this.lueIsAccurateArrival = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lueUrgeState = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.LpArbitrationType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.LpBigApplyType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ComplaintType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.ccbReportStation = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lcReportStation = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.MemoEdit();
            this.checkYesOrNo = new DevExpress.XtraEditors.CheckEdit();
            this.AppealCountEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.ReportEndDate = new DevExpress.XtraEditors.DateEdit();
            this.StatusEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.RewardPunishEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.ReportStartDate = new DevExpress.XtraEditors.DateEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.LiabilitysView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.WaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ArbitrageDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ApplyerStationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ApplyerStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ApplyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LiabilityStationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LiabilityStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Amercement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ArbitrageUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AppealAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ConfirmDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.State = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.LiabilitysSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCentralizedGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lpLiabilityUserState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustomerLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lpBillState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisCen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIsAccurateArrival.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUrgeState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpArbitrationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpBigApplyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComplaintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbReportStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkYesOrNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppealCountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RewardPunishEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LiabilitysView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LiabilitysSource
            // 
            this.LiabilitysSource.DataSource = typeof(CRM.Service.ArbitrationOffice.Contract.LiabilitysInfo);
            // 
            // ucBaseControl1
            // 
            this.ucBaseControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBaseControl1.FrmBase = null;
            this.ucBaseControl1.Location = new System.Drawing.Point(0, 0);
            this.ucBaseControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ucBaseControl1.Name = "ucBaseControl1";
            this.ucBaseControl1.Size = new System.Drawing.Size(1708, 654);
            this.ucBaseControl1.TabIndex = 289;
            // 
            // pagerControl2
            // 
            this.pagerControl2.BindingSource = null;
            this.pagerControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl2.Location = new System.Drawing.Point(0, 615);
            this.pagerControl2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pagerControl2.Marked = false;
            this.pagerControl2.Name = "pagerControl2";
            this.pagerControl2.PageDisplayFormat = "页,共{0}页";
            this.pagerControl2.PageIndex = 1;
            this.pagerControl2.PageSize = 15;
            this.pagerControl2.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl2.RecordSimpleDisplayFormat = null;
            this.pagerControl2.Size = new System.Drawing.Size(1708, 39);
            this.pagerControl2.TabIndex = 290;
            this.pagerControl2.TotalRecords = 0;
            this.pagerControl2.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl2_LoadData);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkIsCentralizedGroup);
            this.groupControl1.Controls.Add(this.txtCustomerCode);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.lpLiabilityUserState);
            this.groupControl1.Controls.Add(this.lueCustomerLevel);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.lpBillState);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.chkDisCen);
            this.groupControl1.Controls.Add(this.lueIsAccurateArrival);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.lueUrgeState);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.LpArbitrationType);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.LpBigApplyType);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.ComplaintType);
            this.groupControl1.Controls.Add(this.labelControl44);
            this.groupControl1.Controls.Add(this.ccbReportStation);
            this.groupControl1.Controls.Add(this.lcReportStation);
            this.groupControl1.Controls.Add(this.txtWaybillNo);
            this.groupControl1.Controls.Add(this.checkYesOrNo);
            this.groupControl1.Controls.Add(this.AppealCountEdit);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.ReportEndDate);
            this.groupControl1.Controls.Add(this.StatusEdit);
            this.groupControl1.Controls.Add(this.labelControl47);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.RewardPunishEdit);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.btnQuery);
            this.groupControl1.Controls.Add(this.labelControl55);
            this.groupControl1.Controls.Add(this.labelControl52);
            this.groupControl1.Controls.Add(this.labelControl53);
            this.groupControl1.Controls.Add(this.ReportStartDate);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1708, 161);
            this.groupControl1.TabIndex = 292;
            this.groupControl1.Text = "查询条件";
            // 
            // chkIsCentralizedGroup
            // 
            this.chkIsCentralizedGroup.Location = new System.Drawing.Point(1416, 96);
            this.chkIsCentralizedGroup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkIsCentralizedGroup.Name = "chkIsCentralizedGroup";
            this.chkIsCentralizedGroup.Properties.Caption = "直营客户";
            this.chkIsCentralizedGroup.Size = new System.Drawing.Size(96, 22);
            this.chkIsCentralizedGroup.TabIndex = 371;
            this.chkIsCentralizedGroup.CheckedChanged += new System.EventHandler(this.chkIsCentralizedGroup_CheckedChanged);
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.Location = new System.Drawing.Point(1051, 98);
            this.txtCustomerCode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.Size = new System.Drawing.Size(157, 24);
            this.txtCustomerCode.TabIndex = 370;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(985, 101);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(54, 18);
            this.labelControl12.TabIndex = 369;
            this.labelControl12.Text = "客户K码";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(1231, 38);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 18);
            this.labelControl16.TabIndex = 367;
            this.labelControl16.Text = "赔付状态";
            // 
            // lpLiabilityUserState
            // 
            this.lpLiabilityUserState.Location = new System.Drawing.Point(1297, 98);
            this.lpLiabilityUserState.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lpLiabilityUserState.Name = "lpLiabilityUserState";
            this.lpLiabilityUserState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lpLiabilityUserState.Properties.NullText = "";
            this.lpLiabilityUserState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lpLiabilityUserState.Size = new System.Drawing.Size(109, 24);
            this.lpLiabilityUserState.TabIndex = 364;
            // 
            // lueCustomerLevel
            // 
            this.lueCustomerLevel.Location = new System.Drawing.Point(1297, 65);
            this.lueCustomerLevel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lueCustomerLevel.Name = "lueCustomerLevel";
            this.lueCustomerLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCustomerLevel.Properties.NullText = "";
            this.lueCustomerLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueCustomerLevel.Size = new System.Drawing.Size(109, 24);
            this.lueCustomerLevel.TabIndex = 362;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(1263, 69);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(30, 18);
            this.labelControl10.TabIndex = 361;
            this.labelControl10.Text = "星级";
            // 
            // lpBillState
            // 
            this.lpBillState.Location = new System.Drawing.Point(1297, 35);
            this.lpBillState.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lpBillState.Name = "lpBillState";
            this.lpBillState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lpBillState.Properties.DropDownRows = 10;
            this.lpBillState.Properties.SelectAllItemCaption = "全部";
            this.lpBillState.Size = new System.Drawing.Size(111, 24);
            this.lpBillState.TabIndex = 368;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(1213, 100);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(75, 18);
            this.labelControl11.TabIndex = 363;
            this.labelControl11.Text = "责任人状态";
            // 
            // chkDisCen
            // 
            this.chkDisCen.Location = new System.Drawing.Point(1416, 36);
            this.chkDisCen.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkDisCen.Name = "chkDisCen";
            this.chkDisCen.Properties.Caption = "具体网点";
            this.chkDisCen.Size = new System.Drawing.Size(100, 22);
            this.chkDisCen.TabIndex = 357;
            // 
            // lueIsAccurateArrival
            // 
            this.lueIsAccurateArrival.Location = new System.Drawing.Point(825, 98);
            this.lueIsAccurateArrival.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lueIsAccurateArrival.Name = "lueIsAccurateArrival";
            this.lueIsAccurateArrival.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueIsAccurateArrival.Properties.DisplayFormat.FormatString = "d";
            this.lueIsAccurateArrival.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lueIsAccurateArrival.Properties.EditFormat.FormatString = "d";
            this.lueIsAccurateArrival.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lueIsAccurateArrival.Properties.NullText = "";
            this.lueIsAccurateArrival.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueIsAccurateArrival.Size = new System.Drawing.Size(140, 24);
            this.lueIsAccurateArrival.TabIndex = 356;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(757, 100);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 18);
            this.labelControl9.TabIndex = 355;
            this.labelControl9.Text = "订单标识";
            // 
            // lueUrgeState
            // 
            this.lueUrgeState.Location = new System.Drawing.Point(349, 98);
            this.lueUrgeState.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.lueUrgeState.Size = new System.Drawing.Size(157, 24);
            this.lueUrgeState.TabIndex = 354;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(277, 100);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 18);
            this.labelControl6.TabIndex = 353;
            this.labelControl6.Text = "督办状态";
            // 
            // LpArbitrationType
            // 
            this.LpArbitrationType.Location = new System.Drawing.Point(825, 65);
            this.LpArbitrationType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.LpArbitrationType.Name = "LpArbitrationType";
            this.LpArbitrationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpArbitrationType.Properties.DropDownRows = 10;
            this.LpArbitrationType.Properties.SelectAllItemCaption = "全部";
            this.LpArbitrationType.Size = new System.Drawing.Size(140, 24);
            this.LpArbitrationType.TabIndex = 352;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(753, 68);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(64, 18);
            this.labelControl7.TabIndex = 351;
            this.labelControl7.Text = "仲裁类型";
            // 
            // LpBigApplyType
            // 
            this.LpBigApplyType.Location = new System.Drawing.Point(825, 35);
            this.LpBigApplyType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.LpBigApplyType.Name = "LpBigApplyType";
            this.LpBigApplyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LpBigApplyType.Properties.DropDownRows = 15;
            this.LpBigApplyType.Size = new System.Drawing.Size(140, 24);
            this.LpBigApplyType.TabIndex = 350;
            this.LpBigApplyType.TextChanged += new System.EventHandler(this.LpBigApplyType_TextChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(753, 38);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 18);
            this.labelControl5.TabIndex = 349;
            this.labelControl5.Text = "上报大类";
            // 
            // ComplaintType
            // 
            this.ComplaintType.Location = new System.Drawing.Point(1051, 35);
            this.ComplaintType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.ComplaintType.Size = new System.Drawing.Size(157, 24);
            this.ComplaintType.TabIndex = 348;
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(979, 38);
            this.labelControl44.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(60, 18);
            this.labelControl44.TabIndex = 347;
            this.labelControl44.Text = "上报小类";
            // 
            // ccbReportStation
            // 
            this.ccbReportStation.Location = new System.Drawing.Point(1051, 65);
            this.ccbReportStation.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ccbReportStation.Name = "ccbReportStation";
            this.ccbReportStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbReportStation.Properties.DropDownRows = 20;
            this.ccbReportStation.Properties.SelectAllItemCaption = "全部";
            this.ccbReportStation.Size = new System.Drawing.Size(157, 24);
            this.ccbReportStation.TabIndex = 343;
            // 
            // lcReportStation
            // 
            this.lcReportStation.Location = new System.Drawing.Point(979, 68);
            this.lcReportStation.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lcReportStation.Name = "lcReportStation";
            this.lcReportStation.Size = new System.Drawing.Size(60, 18);
            this.lcReportStation.TabIndex = 342;
            this.lcReportStation.Text = "收支网点";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(84, 29);
            this.txtWaybillNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(187, 124);
            this.txtWaybillNo.TabIndex = 335;
            // 
            // checkYesOrNo
            // 
            this.checkYesOrNo.Location = new System.Drawing.Point(1415, 64);
            this.checkYesOrNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkYesOrNo.Name = "checkYesOrNo";
            this.checkYesOrNo.Properties.Caption = "系统判责";
            this.checkYesOrNo.Size = new System.Drawing.Size(95, 22);
            this.checkYesOrNo.TabIndex = 315;
            // 
            // AppealCountEdit
            // 
            this.AppealCountEdit.Location = new System.Drawing.Point(589, 98);
            this.AppealCountEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.AppealCountEdit.Name = "AppealCountEdit";
            this.AppealCountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AppealCountEdit.Size = new System.Drawing.Size(155, 24);
            this.AppealCountEdit.TabIndex = 311;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(520, 100);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 18);
            this.labelControl2.TabIndex = 310;
            this.labelControl2.Text = "申诉次数";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1345, 132);
            this.btnExport.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(63, 25);
            this.btnExport.TabIndex = 314;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // ReportEndDate
            // 
            this.ReportEndDate.EditValue = null;
            this.ReportEndDate.EnterMoveNextControl = true;
            this.ReportEndDate.Location = new System.Drawing.Point(589, 65);
            this.ReportEndDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.ReportEndDate.Size = new System.Drawing.Size(155, 24);
            this.ReportEndDate.TabIndex = 313;
            // 
            // StatusEdit
            // 
            this.StatusEdit.Location = new System.Drawing.Point(349, 35);
            this.StatusEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.StatusEdit.Name = "StatusEdit";
            this.StatusEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StatusEdit.Properties.DropDownRows = 25;
            this.StatusEdit.Size = new System.Drawing.Size(157, 24);
            this.StatusEdit.TabIndex = 274;
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(309, 38);
            this.labelControl47.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(30, 18);
            this.labelControl47.TabIndex = 273;
            this.labelControl47.Text = "状态";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(1264, 132);
            this.btnReset.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 25);
            this.btnReset.TabIndex = 277;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // RewardPunishEdit
            // 
            this.RewardPunishEdit.Location = new System.Drawing.Point(589, 35);
            this.RewardPunishEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.RewardPunishEdit.Name = "RewardPunishEdit";
            this.RewardPunishEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RewardPunishEdit.Size = new System.Drawing.Size(155, 24);
            this.RewardPunishEdit.TabIndex = 276;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(517, 38);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 18);
            this.labelControl1.TabIndex = 275;
            this.labelControl1.Text = "处理结果";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(1184, 132);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(72, 25);
            this.btnQuery.TabIndex = 272;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(28, 36);
            this.labelControl55.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(45, 18);
            this.labelControl55.TabIndex = 0;
            this.labelControl55.Text = "运单号";
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(563, 68);
            this.labelControl52.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(15, 18);
            this.labelControl52.TabIndex = 257;
            this.labelControl52.Text = "至";
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(277, 68);
            this.labelControl53.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(60, 18);
            this.labelControl53.TabIndex = 5;
            this.labelControl53.Text = "仲裁时间";
            // 
            // ReportStartDate
            // 
            this.ReportStartDate.EditValue = null;
            this.ReportStartDate.EnterMoveNextControl = true;
            this.ReportStartDate.Location = new System.Drawing.Point(349, 65);
            this.ReportStartDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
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
            this.ReportStartDate.TabIndex = 255;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl2);
            this.groupControl2.Controls.Add(this.panelControl3);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 161);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1708, 454);
            this.groupControl2.TabIndex = 293;
            this.groupControl2.Text = "数据列表";
            this.groupControl2.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl2_Paint);
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.LiabilitysSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControl2.Location = new System.Drawing.Point(2, 27);
            this.gridControl2.MainView = this.LiabilitysView;
            this.gridControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemButtonEdit3,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemLookUpEdit4,
            this.repositoryItemLookUpEdit5,
            this.repositoryItemButtonEdit1});
            this.gridControl2.Size = new System.Drawing.Size(1704, 297);
            this.gridControl2.TabIndex = 381;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.LiabilitysView});
            // 
            // LiabilitysView
            // 
            this.LiabilitysView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12,
            this.WaybillNo,
            this.ArbitrageDate,
            this.gridColumn4,
            this.ApplyerStationId,
            this.ApplyerStationName,
            this.ApplyType,
            this.gridColumn3,
            this.LiabilityStationId,
            this.LiabilityStationName,
            this.Amercement,
            this.ArbitrageUserName,
            this.AppealAmount,
            this.ConfirmDate,
            this.State,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.col_remark,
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
            this.gridColumn27});
            this.LiabilitysView.GridControl = this.gridControl2;
            this.LiabilitysView.Name = "LiabilitysView";
            this.LiabilitysView.OptionsCustomization.AllowColumnMoving = false;
            this.LiabilitysView.OptionsView.ColumnAutoWidth = false;
            this.LiabilitysView.OptionsView.ShowGroupPanel = false;
            this.LiabilitysView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn16, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.LiabilitysView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.LiabilitysView_CustomDrawCell);
            this.LiabilitysView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.LiabilitysView_CellValueChanged);
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "操作";
            this.gridColumn12.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn12.FieldName = "State";
            this.gridColumn12.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            this.gridColumn12.Width = 124;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "处理", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "修改", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "详情", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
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
            this.WaybillNo.VisibleIndex = 1;
            this.WaybillNo.Width = 170;
            // 
            // ArbitrageDate
            // 
            this.ArbitrageDate.Caption = "仲裁日期";
            this.ArbitrageDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ArbitrageDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ArbitrageDate.FieldName = "ArbitrageDate";
            this.ArbitrageDate.Name = "ArbitrageDate";
            this.ArbitrageDate.OptionsColumn.AllowEdit = false;
            this.ArbitrageDate.OptionsColumn.ReadOnly = true;
            this.ArbitrageDate.OptionsFilter.AllowAutoFilter = false;
            this.ArbitrageDate.OptionsFilter.AllowFilter = false;
            this.ArbitrageDate.Visible = true;
            this.ArbitrageDate.VisibleIndex = 5;
            this.ArbitrageDate.Width = 177;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "是否系统判责";
            this.gridColumn4.FieldName = "YesOrNoBranch";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 32;
            this.gridColumn4.Width = 84;
            // 
            // ApplyerStationId
            // 
            this.ApplyerStationId.Caption = "上报网点编号";
            this.ApplyerStationId.FieldName = "ApplyerStationId";
            this.ApplyerStationId.Name = "ApplyerStationId";
            this.ApplyerStationId.OptionsColumn.AllowEdit = false;
            this.ApplyerStationId.Visible = true;
            this.ApplyerStationId.VisibleIndex = 13;
            this.ApplyerStationId.Width = 94;
            // 
            // ApplyerStationName
            // 
            this.ApplyerStationName.Caption = "上报网点名称";
            this.ApplyerStationName.FieldName = "ApplyerStationName";
            this.ApplyerStationName.Name = "ApplyerStationName";
            this.ApplyerStationName.OptionsColumn.AllowEdit = false;
            this.ApplyerStationName.Visible = true;
            this.ApplyerStationName.VisibleIndex = 14;
            this.ApplyerStationName.Width = 130;
            // 
            // ApplyType
            // 
            this.ApplyType.Caption = "上报类型";
            this.ApplyType.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.ApplyType.FieldName = "ApplyType";
            this.ApplyType.Name = "ApplyType";
            this.ApplyType.OptionsColumn.AllowEdit = false;
            this.ApplyType.Visible = true;
            this.ApplyType.VisibleIndex = 8;
            this.ApplyType.Width = 120;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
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
            this.gridColumn3.VisibleIndex = 17;
            this.gridColumn3.Width = 130;
            // 
            // LiabilityStationId
            // 
            this.LiabilityStationId.Caption = "收支网点编号";
            this.LiabilityStationId.FieldName = "LiabilityStationId";
            this.LiabilityStationId.Name = "LiabilityStationId";
            this.LiabilityStationId.OptionsColumn.AllowEdit = false;
            this.LiabilityStationId.Visible = true;
            this.LiabilityStationId.VisibleIndex = 21;
            this.LiabilityStationId.Width = 88;
            // 
            // LiabilityStationName
            // 
            this.LiabilityStationName.Caption = "收支网点名称";
            this.LiabilityStationName.FieldName = "LiabilityStationName";
            this.LiabilityStationName.Name = "LiabilityStationName";
            this.LiabilityStationName.OptionsColumn.AllowEdit = false;
            this.LiabilityStationName.Visible = true;
            this.LiabilityStationName.VisibleIndex = 22;
            this.LiabilityStationName.Width = 130;
            // 
            // Amercement
            // 
            this.Amercement.Caption = "处理金额";
            this.Amercement.FieldName = "Amercement";
            this.Amercement.Name = "Amercement";
            this.Amercement.OptionsColumn.AllowEdit = false;
            this.Amercement.Visible = true;
            this.Amercement.VisibleIndex = 9;
            this.Amercement.Width = 70;
            // 
            // ArbitrageUserName
            // 
            this.ArbitrageUserName.Caption = "处理人姓名";
            this.ArbitrageUserName.FieldName = "ArbitrageUserName";
            this.ArbitrageUserName.Name = "ArbitrageUserName";
            this.ArbitrageUserName.OptionsColumn.AllowEdit = false;
            this.ArbitrageUserName.Visible = true;
            this.ArbitrageUserName.VisibleIndex = 25;
            this.ArbitrageUserName.Width = 70;
            // 
            // AppealAmount
            // 
            this.AppealAmount.Caption = "申诉次数";
            this.AppealAmount.FieldName = "AppealAmount";
            this.AppealAmount.Name = "AppealAmount";
            this.AppealAmount.OptionsColumn.AllowEdit = false;
            this.AppealAmount.Visible = true;
            this.AppealAmount.VisibleIndex = 26;
            this.AppealAmount.Width = 70;
            // 
            // ConfirmDate
            // 
            this.ConfirmDate.Caption = "完成时间";
            this.ConfirmDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ConfirmDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ConfirmDate.FieldName = "ConfirmDate";
            this.ConfirmDate.Name = "ConfirmDate";
            this.ConfirmDate.OptionsColumn.AllowEdit = false;
            this.ConfirmDate.OptionsFilter.AllowAutoFilter = false;
            this.ConfirmDate.OptionsFilter.AllowFilter = false;
            this.ConfirmDate.Visible = true;
            this.ConfirmDate.VisibleIndex = 27;
            this.ConfirmDate.Width = 130;
            // 
            // State
            // 
            this.State.Caption = "上报状态";
            this.State.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.State.FieldName = "State";
            this.State.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.State.Name = "State";
            this.State.OptionsColumn.AllowEdit = false;
            this.State.OptionsFilter.AllowAutoFilter = false;
            this.State.OptionsFilter.AllowFilter = false;
            this.State.Visible = true;
            this.State.VisibleIndex = 2;
            this.State.Width = 175;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "处理结果";
            this.gridColumn1.FieldName = "RewardPunish";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 20;
            this.gridColumn1.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.ColumnEdit = this.repositoryItemButtonEdit3;
            this.gridColumn2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 25;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit3_ButtonClick);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "操作网点";
            this.gridColumn5.FieldName = "OperationStationCode";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 28;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "操作网点名称";
            this.gridColumn6.FieldName = "OperationStationName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 29;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "仲裁人";
            this.gridColumn7.FieldName = "ArbitrageUserName";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 10;
            this.gridColumn7.Width = 97;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "督办状态";
            this.gridColumn8.ColumnEdit = this.repositoryItemLookUpEdit3;
            this.gridColumn8.FieldName = "UrgeState";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 11;
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "督办次数";
            this.gridColumn9.FieldName = "UrgeTimes";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 12;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "提交账单状态";
            this.gridColumn10.ColumnEdit = this.repositoryItemLookUpEdit4;
            this.gridColumn10.FieldName = "BillStatus";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 33;
            // 
            // repositoryItemLookUpEdit4
            // 
            this.repositoryItemLookUpEdit4.AutoHeight = false;
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "星级";
            this.gridColumn11.FieldName = "CustomerStarLevelName";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 34;
            this.gridColumn11.Width = 61;
            // 
            // col_remark
            // 
            this.col_remark.Caption = "备注";
            this.col_remark.FieldName = "Remark";
            this.col_remark.Name = "col_remark";
            this.col_remark.Visible = true;
            this.col_remark.VisibleIndex = 7;
            this.col_remark.Width = 117;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "剩余处理时间";
            this.gridColumn13.FieldName = "OverHoursString";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 6;
            this.gridColumn13.Width = 165;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "仲裁类型";
            this.gridColumn14.FieldName = "ApplySourceName";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            this.gridColumn14.Width = 107;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "添加责任人状态";
            this.gridColumn15.FieldName = "liabilityUserStateName";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 35;
            this.gridColumn15.Width = 91;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "赔付状态";
            this.gridColumn16.ColumnEdit = this.repositoryItemLookUpEdit5;
            this.gridColumn16.FieldName = "billState";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 23;
            this.gridColumn16.Width = 92;
            // 
            // repositoryItemLookUpEdit5
            // 
            this.repositoryItemLookUpEdit5.AutoHeight = false;
            this.repositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit5.Name = "repositoryItemLookUpEdit5";
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "上报人工号";
            this.gridColumn17.FieldName = "applyUserCode";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 15;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "上报人姓名";
            this.gridColumn18.FieldName = "applyUserName";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 16;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "是否结算商家";
            this.gridColumn19.FieldName = "payObjectTypeTag";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 24;
            this.gridColumn19.Width = 83;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "客户K码";
            this.gridColumn20.FieldName = "CustomerCode";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 18;
            this.gridColumn20.Width = 105;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "客户名称";
            this.gridColumn21.FieldName = "CustomerName";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 19;
            this.gridColumn21.Width = 130;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "预计是否结算商家";
            this.gridColumn22.FieldName = "isSettlementMerchantName";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 36;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "是否满意";
            this.gridColumn23.FieldName = "evaluateResult";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 37;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "不满意原因";
            this.gridColumn24.FieldName = "evaluateDescription";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.OptionsColumn.ReadOnly = true;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 38;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "评价时间";
            this.gridColumn25.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn25.FieldName = "evaluateDate";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.OptionsColumn.ReadOnly = true;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 39;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "评价状态";
            this.gridColumn26.FieldName = "evaStateName";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 30;
            this.gridColumn26.Width = 84;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = " ";
            this.gridColumn27.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn27.FieldName = "isEvaluate";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 31;
            this.gridColumn27.Width = 64;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "评价", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.labelControl8);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 324);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1704, 128);
            this.panelControl3.TabIndex = 380;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(11, 35);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(974, 44);
            this.labelControl3.TabIndex = 377;
            this.labelControl3.Text = "一、网点对处罚结果只可以进行一次申诉：遗失类仲裁在下发仲裁结果之时起48小时内未进行申诉，系统将自动超期确认；\r\n       延误类/费用类仲裁在下发仲裁结果5天内未进行" +
    "申诉，系统将自动超期确认；";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(11, 85);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(882, 22);
            this.labelControl4.TabIndex = 376;
            this.labelControl4.Text = "二、申诉时请提供签收底单，通话清单，收发件人以及代签人书面证明等有效凭证申诉，逾期则系统默认确认；";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Location = new System.Drawing.Point(11, 6);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(90, 22);
            this.labelControl8.TabIndex = 373;
            this.labelControl8.Text = "注意事项：";
            // 
            // UcCAPunishmentAndReward
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl2);
            this.Controls.Add(this.ucBaseControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "UcCAPunishmentAndReward";
            this.Size = new System.Drawing.Size(1708, 654);
            this.Load += new System.EventHandler(this.UcPunishmentAndReward_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LiabilitysSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCentralizedGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lpLiabilityUserState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustomerLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lpBillState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisCen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIsAccurateArrival.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUrgeState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpArbitrationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpBigApplyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbReportStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkYesOrNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppealCountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RewardPunishEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LiabilitysView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource LiabilitysSource;
        private NORRAREL.Framework.Client.CoreManager.UcBaseControl ucBaseControl1;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LookUpEdit StatusEdit;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        protected DevExpress.XtraEditors.LabelControl labelControl52;
        protected DevExpress.XtraEditors.DateEdit ReportStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LookUpEdit RewardPunishEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.LookUpEdit AppealCountEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.DateEdit ReportEndDate;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.CheckEdit checkYesOrNo;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView LiabilitysView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn WaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn ArbitrageDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn ApplyerStationId;
        private DevExpress.XtraGrid.Columns.GridColumn ApplyerStationName;
        private DevExpress.XtraGrid.Columns.GridColumn ApplyType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        public DevExpress.XtraGrid.Columns.GridColumn LiabilityStationId;
        public DevExpress.XtraGrid.Columns.GridColumn LiabilityStationName;
        public DevExpress.XtraGrid.Columns.GridColumn Amercement;
        private DevExpress.XtraGrid.Columns.GridColumn ArbitrageUserName;
        private DevExpress.XtraGrid.Columns.GridColumn AppealAmount;
        private DevExpress.XtraGrid.Columns.GridColumn ConfirmDate;
        private DevExpress.XtraGrid.Columns.GridColumn State;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit txtWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbReportStation;
        private DevExpress.XtraEditors.LabelControl lcReportStation;
        private DevExpress.XtraEditors.CheckedComboBoxEdit LpArbitrationType;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit LpBigApplyType;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit ComplaintType;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LookUpEdit lueUrgeState;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private DevExpress.XtraEditors.LookUpEdit lueIsAccurateArrival;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckEdit chkDisCen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn col_remark;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LookUpEdit lueCustomerLevel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.LookUpEdit lpLiabilityUserState;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.CheckedComboBoxEdit lpBillState;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.TextEdit txtCustomerCode;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CheckEdit chkIsCentralizedGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
    }
}
