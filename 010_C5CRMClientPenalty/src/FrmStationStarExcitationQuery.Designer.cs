namespace C5.CRM.Client.Penalty
{
    partial class FrmStationStarExcitationQuery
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportBill = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.tsEnd = new DevExpress.XtraEditors.TimeEdit();
            this.tsStart = new DevExpress.XtraEditors.TimeEdit();
            this.lbComplaintTime = new DevExpress.XtraEditors.LabelControl();
            this.dtPayTimeStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtPayTimeEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblDeliveryUser = new DevExpress.XtraEditors.LabelControl();
            this.atxtDeliveryUser = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labAccept = new DevExpress.XtraEditors.LabelControl();
            this.autoRewardStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.cmbBillState = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblBillDate = new DevExpress.XtraEditors.LabelControl();
            this.dtBillDate = new DevExpress.XtraEditors.DateEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryManId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryManName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAwardMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierWorkYears = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierComplaintNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierTaobaoNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStarLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPraiseRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayTimeStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayTimeStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayTimeEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayTimeEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtDeliveryUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoRewardStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBillState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(C5.CRM.Client.Penalty.CrmStarStimulationBillResponse);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnExportBill);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.tsEnd);
            this.groupControl1.Controls.Add(this.tsStart);
            this.groupControl1.Controls.Add(this.lbComplaintTime);
            this.groupControl1.Controls.Add(this.dtPayTimeStart);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.dtPayTimeEnd);
            this.groupControl1.Controls.Add(this.lblDeliveryUser);
            this.groupControl1.Controls.Add(this.atxtDeliveryUser);
            this.groupControl1.Controls.Add(this.labAccept);
            this.groupControl1.Controls.Add(this.autoRewardStation);
            this.groupControl1.Controls.Add(this.cmbBillState);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lblBillDate);
            this.groupControl1.Controls.Add(this.dtBillDate);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 95);
            this.groupControl1.TabIndex = 16;
            this.groupControl1.Text = "查询条件";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(108, 66);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 424;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnExportBill
            // 
            this.btnExportBill.Location = new System.Drawing.Point(205, 66);
            this.btnExportBill.Name = "btnExportBill";
            this.btnExportBill.Size = new System.Drawing.Size(75, 23);
            this.btnExportBill.TabIndex = 421;
            this.btnExportBill.Text = "导出";
            this.btnExportBill.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(12, 66);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 419;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tsEnd
            // 
            this.tsEnd.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.tsEnd.Location = new System.Drawing.Point(403, 41);
            this.tsEnd.Name = "tsEnd";
            this.tsEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tsEnd.Size = new System.Drawing.Size(69, 20);
            this.tsEnd.TabIndex = 418;
            // 
            // tsStart
            // 
            this.tsStart.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.tsStart.Location = new System.Drawing.Point(183, 41);
            this.tsStart.Name = "tsStart";
            this.tsStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tsStart.Size = new System.Drawing.Size(72, 20);
            this.tsStart.TabIndex = 417;
            // 
            // lbComplaintTime
            // 
            this.lbComplaintTime.Location = new System.Drawing.Point(15, 44);
            this.lbComplaintTime.Name = "lbComplaintTime";
            this.lbComplaintTime.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintTime.TabIndex = 416;
            this.lbComplaintTime.Text = "打款时间";
            // 
            // dtPayTimeStart
            // 
            this.dtPayTimeStart.EditValue = null;
            this.dtPayTimeStart.EnterMoveNextControl = true;
            this.dtPayTimeStart.Location = new System.Drawing.Point(66, 41);
            this.dtPayTimeStart.Name = "dtPayTimeStart";
            this.dtPayTimeStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPayTimeStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtPayTimeStart.Size = new System.Drawing.Size(117, 20);
            this.dtPayTimeStart.TabIndex = 413;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(269, 44);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 415;
            this.labelControl14.Text = "至";
            // 
            // dtPayTimeEnd
            // 
            this.dtPayTimeEnd.EditValue = null;
            this.dtPayTimeEnd.EnterMoveNextControl = true;
            this.dtPayTimeEnd.Location = new System.Drawing.Point(286, 41);
            this.dtPayTimeEnd.Name = "dtPayTimeEnd";
            this.dtPayTimeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPayTimeEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtPayTimeEnd.Size = new System.Drawing.Size(117, 20);
            this.dtPayTimeEnd.TabIndex = 414;
            // 
            // lblDeliveryUser
            // 
            this.lblDeliveryUser.Location = new System.Drawing.Point(658, 21);
            this.lblDeliveryUser.Name = "lblDeliveryUser";
            this.lblDeliveryUser.Size = new System.Drawing.Size(48, 14);
            this.lblDeliveryUser.TabIndex = 406;
            this.lblDeliveryUser.Text = "考核员工";
            // 
            // atxtDeliveryUser
            // 
            this.atxtDeliveryUser.ItemCount = 0;
            this.atxtDeliveryUser.Location = new System.Drawing.Point(709, 18);
            this.atxtDeliveryUser.Name = "atxtDeliveryUser";
            this.atxtDeliveryUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtDeliveryUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtDeliveryUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtDeliveryUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)8, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.atxtDeliveryUser.SelectAll = false;
            this.atxtDeliveryUser.SelectItem = null;
            this.atxtDeliveryUser.SelectValue = null;
            this.atxtDeliveryUser.Size = new System.Drawing.Size(117, 20);
            this.atxtDeliveryUser.TabIndex = 405;
            this.atxtDeliveryUser.TriggersEnabled = true;
            this.atxtDeliveryUser.ItemSelected += new System.Action<object>(this.atxtDeliveryUser_ItemSelected);
            this.atxtDeliveryUser.EditValueChanged += new System.EventHandler(this.atxtDeliveryUser_EditValueChanged);
            // 
            // labAccept
            // 
            this.labAccept.Location = new System.Drawing.Point(449, 21);
            this.labAccept.Name = "labAccept";
            this.labAccept.Size = new System.Drawing.Size(48, 14);
            this.labAccept.TabIndex = 404;
            this.labAccept.Text = "考核网点";
            // 
            // autoRewardStation
            // 
            this.autoRewardStation.ItemCount = 0;
            this.autoRewardStation.Location = new System.Drawing.Point(500, 18);
            this.autoRewardStation.Name = "autoRewardStation";
            this.autoRewardStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoRewardStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoRewardStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoRewardStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)8, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.autoRewardStation.SelectAll = false;
            this.autoRewardStation.SelectItem = null;
            this.autoRewardStation.SelectValue = null;
            this.autoRewardStation.Size = new System.Drawing.Size(117, 20);
            this.autoRewardStation.TabIndex = 403;
            this.autoRewardStation.TriggersEnabled = true;
            this.autoRewardStation.ItemSelected += new System.Action<object>(this.autoRewardStation_ItemSelected);
            this.autoRewardStation.EditValueChanged += new System.EventHandler(this.autoRewardStation_EditValueChanged);
            // 
            // cmbBillState
            // 
            this.cmbBillState.EnterMoveNextControl = true;
            this.cmbBillState.Location = new System.Drawing.Point(283, 18);
            this.cmbBillState.Name = "cmbBillState";
            this.cmbBillState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBillState.Properties.NullText = "";
            this.cmbBillState.Size = new System.Drawing.Size(130, 20);
            this.cmbBillState.TabIndex = 273;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(232, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 274;
            this.labelControl1.Text = "账单状态";
            // 
            // lblBillDate
            // 
            this.lblBillDate.Location = new System.Drawing.Point(15, 21);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(48, 14);
            this.lblBillDate.TabIndex = 194;
            this.lblBillDate.Text = "账单时间";
            // 
            // dtBillDate
            // 
            this.dtBillDate.EditValue = null;
            this.dtBillDate.EnterMoveNextControl = true;
            this.dtBillDate.Location = new System.Drawing.Point(66, 18);
            this.dtBillDate.Name = "dtBillDate";
            this.dtBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBillDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtBillDate.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.dtBillDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtBillDate.Properties.DrawCellLines = true;
            this.dtBillDate.Properties.EditFormat.FormatString = "yyyy-MM";
            this.dtBillDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtBillDate.Properties.Mask.EditMask = "yyyy-MM";
            this.dtBillDate.Size = new System.Drawing.Size(130, 20);
            this.dtBillDate.TabIndex = 193;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 613);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1008, 49);
            this.pagerControl1.TabIndex = 17;
            this.pagerControl1.TotalRecords = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 95);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1008, 518);
            this.gridControl1.TabIndex = 18;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colPaymentState,
            this.colBillNo,
            this.colBillDate,
            this.colDeliveryStationCode,
            this.colDeliveryStationName,
            this.colDeliveryManId,
            this.colDeliveryManName,
            this.colPackageNum,
            this.colAwardMoney,
            this.colPaymentTime,
            this.colPaymentDesc,
            this.colCourierWorkYears,
            this.colCourierComplaintNum,
            this.colCourierTaobaoNum,
            this.colStarLevel,
            this.colScore,
            this.colPraiseRatio});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colPaymentState
            // 
            this.colPaymentState.Caption = "打款状态";
            this.colPaymentState.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colPaymentState.FieldName = "BillState";
            this.colPaymentState.Name = "colPaymentState";
            this.colPaymentState.OptionsColumn.ReadOnly = true;
            this.colPaymentState.Visible = true;
            this.colPaymentState.VisibleIndex = 0;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "账单号";
            this.colBillNo.FieldName = "BillOrderCode";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 1;
            this.colBillNo.Width = 200;
            // 
            // colBillDate
            // 
            this.colBillDate.Caption = "账单日期";
            this.colBillDate.FieldName = "BillDate";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.ReadOnly = true;
            this.colBillDate.Visible = true;
            this.colBillDate.VisibleIndex = 2;
            // 
            // colDeliveryStationCode
            // 
            this.colDeliveryStationCode.Caption = "网点代码";
            this.colDeliveryStationCode.FieldName = "DeliveryManStationId";
            this.colDeliveryStationCode.Name = "colDeliveryStationCode";
            this.colDeliveryStationCode.Visible = true;
            this.colDeliveryStationCode.VisibleIndex = 3;
            // 
            // colDeliveryStationName
            // 
            this.colDeliveryStationName.Caption = "网点名称";
            this.colDeliveryStationName.FieldName = "DeliveryManStationName";
            this.colDeliveryStationName.Name = "colDeliveryStationName";
            this.colDeliveryStationName.Width = 120;
            // 
            // colDeliveryManId
            // 
            this.colDeliveryManId.Caption = "员工工号";
            this.colDeliveryManId.FieldName = "DeliveryManId";
            this.colDeliveryManId.Name = "colDeliveryManId";
            this.colDeliveryManId.OptionsColumn.ReadOnly = true;
            this.colDeliveryManId.Visible = true;
            this.colDeliveryManId.VisibleIndex = 4;
            // 
            // colDeliveryManName
            // 
            this.colDeliveryManName.Caption = "员工姓名";
            this.colDeliveryManName.FieldName = "DeliveryManName";
            this.colDeliveryManName.Name = "colDeliveryManName";
            this.colDeliveryManName.OptionsColumn.ReadOnly = true;
            this.colDeliveryManName.Visible = true;
            this.colDeliveryManName.VisibleIndex = 5;
            // 
            // colPackageNum
            // 
            this.colPackageNum.Caption = "签收量";
            this.colPackageNum.FieldName = "PackageNum";
            this.colPackageNum.Name = "colPackageNum";
            this.colPackageNum.OptionsColumn.ReadOnly = true;
            this.colPackageNum.Visible = true;
            this.colPackageNum.VisibleIndex = 7;
            // 
            // colAwardMoney
            // 
            this.colAwardMoney.Caption = "嘉奖金额(元)";
            this.colAwardMoney.FieldName = "AwardMoney";
            this.colAwardMoney.Name = "colAwardMoney";
            this.colAwardMoney.OptionsColumn.ReadOnly = true;
            this.colAwardMoney.Visible = true;
            this.colAwardMoney.VisibleIndex = 10;
            this.colAwardMoney.Width = 110;
            // 
            // colPaymentTime
            // 
            this.colPaymentTime.Caption = "打款时间";
            this.colPaymentTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colPaymentTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPaymentTime.FieldName = "PaymentTime";
            this.colPaymentTime.Name = "colPaymentTime";
            this.colPaymentTime.OptionsColumn.ReadOnly = true;
            this.colPaymentTime.Visible = true;
            this.colPaymentTime.VisibleIndex = 11;
            this.colPaymentTime.Width = 130;
            // 
            // colPaymentDesc
            // 
            this.colPaymentDesc.Caption = "失败原因";
            this.colPaymentDesc.FieldName = "PaymentStateDesc";
            this.colPaymentDesc.Name = "colPaymentDesc";
            this.colPaymentDesc.OptionsColumn.ReadOnly = true;
            this.colPaymentDesc.Visible = true;
            this.colPaymentDesc.VisibleIndex = 12;
            this.colPaymentDesc.Width = 98;
            // 
            // colCourierWorkYears
            // 
            this.colCourierWorkYears.Caption = "员工工龄";
            this.colCourierWorkYears.FieldName = "CourierWorkYears";
            this.colCourierWorkYears.Name = "colCourierWorkYears";
            this.colCourierWorkYears.Visible = true;
            this.colCourierWorkYears.VisibleIndex = 6;
            // 
            // colCourierComplaintNum
            // 
            this.colCourierComplaintNum.Caption = "1月内有责投诉量";
            this.colCourierComplaintNum.FieldName = "CourierComplaintNum";
            this.colCourierComplaintNum.Name = "colCourierComplaintNum";
            this.colCourierComplaintNum.OptionsColumn.AllowEdit = false;
            this.colCourierComplaintNum.Visible = true;
            this.colCourierComplaintNum.VisibleIndex = 8;
            this.colCourierComplaintNum.Width = 111;
            // 
            // colCourierTaobaoNum
            // 
            this.colCourierTaobaoNum.Caption = "日均淘系件量";
            this.colCourierTaobaoNum.FieldName = "CourierTaobaoNum";
            this.colCourierTaobaoNum.Name = "colCourierTaobaoNum";
            this.colCourierTaobaoNum.Visible = true;
            this.colCourierTaobaoNum.VisibleIndex = 9;
            this.colCourierTaobaoNum.Width = 92;
            // 
            // colStarLevel
            // 
            this.colStarLevel.Caption = "星级";
            this.colStarLevel.FieldName = "StarLevel";
            this.colStarLevel.Name = "colStarLevel";
            this.colStarLevel.Visible = true;
            this.colStarLevel.VisibleIndex = 13;
            // 
            // colScore
            // 
            this.colScore.Caption = "分数";
            this.colScore.FieldName = "Score";
            this.colScore.Name = "colScore";
            this.colScore.Visible = true;
            this.colScore.VisibleIndex = 14;
            // 
            // colPraiseRatio
            // 
            this.colPraiseRatio.Caption = "好评率";
            this.colPraiseRatio.FieldName = "PraiseRatio";
            this.colPraiseRatio.Name = "colPraiseRatio";
            this.colPraiseRatio.Visible = true;
            this.colPraiseRatio.VisibleIndex = 15;
            // 
            // FrmStationStarExcitationQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 662);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmStationStarExcitationQuery";
            this.Text = "星激励数据";
            this.Load += new System.EventHandler(this.FrmNORRARELIncentivePlanDataQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayTimeStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayTimeStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayTimeEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPayTimeEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtDeliveryUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoRewardStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBillState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryManId;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryManName;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageNum;
        private DevExpress.XtraGrid.Columns.GridColumn colAwardMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentTime;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentDesc;
        private DevExpress.XtraEditors.LabelControl lblBillDate;
        private DevExpress.XtraEditors.DateEdit dtBillDate;
        private DevExpress.XtraEditors.LookUpEdit cmbBillState;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.LabelControl labAccept;
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoRewardStation;
        protected DevExpress.XtraEditors.LabelControl lblDeliveryUser;
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtDeliveryUser;
        private DevExpress.XtraEditors.TimeEdit tsEnd;
        private DevExpress.XtraEditors.TimeEdit tsStart;
        protected DevExpress.XtraEditors.LabelControl lbComplaintTime;
        protected DevExpress.XtraEditors.DateEdit dtPayTimeStart;
        protected DevExpress.XtraEditors.LabelControl labelControl14;
        protected DevExpress.XtraEditors.DateEdit dtPayTimeEnd;
        private DevExpress.XtraEditors.SimpleButton btnExportBill;
        protected DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryStationName;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierWorkYears;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierComplaintNum;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierTaobaoNum;
        private DevExpress.XtraGrid.Columns.GridColumn colStarLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colScore;
        private DevExpress.XtraGrid.Columns.GridColumn colPraiseRatio;
    }
}
