namespace C5.CRM.Client.ComplaintConsult
{
    partial class WaybillSearchReportForlead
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lbCompleteTime = new DevExpress.XtraEditors.LabelControl();
            this.dtCompliantCompleteStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtCompliantCompleteEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.autoRegisterStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.cbbComplaintSource = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gvWaybillSearch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessTypeCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colComplaintSourceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbComplaintSource = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessBigProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessBigProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessSmallProblemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbBusinessSmallProblemId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRegisUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendStationProv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbRegisStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCompleteTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbSendStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.gccbProvName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoRegisterStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWaybillSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSendStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProvName)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnReport);
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Controls.Add(this.lbCompleteTime);
            this.panelControl1.Controls.Add(this.dtCompliantCompleteStartDate);
            this.panelControl1.Controls.Add(this.dtCompliantCompleteEndDate);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.autoRegisterStation);
            this.panelControl1.Controls.Add(this.cbbComplaintSource);
            this.panelControl1.Controls.Add(this.labelControl43);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1000, 74);
            this.panelControl1.TabIndex = 0;
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(113, 42);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 261;
            this.btnReport.Text = "报表";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(19, 42);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 260;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lbCompleteTime
            // 
            this.lbCompleteTime.Location = new System.Drawing.Point(21, 15);
            this.lbCompleteTime.Name = "lbCompleteTime";
            this.lbCompleteTime.Size = new System.Drawing.Size(48, 14);
            this.lbCompleteTime.TabIndex = 259;
            this.lbCompleteTime.Text = "完成时间";
            // 
            // dtCompliantCompleteStartDate
            // 
            this.dtCompliantCompleteStartDate.EditValue = null;
            this.dtCompliantCompleteStartDate.Location = new System.Drawing.Point(74, 12);
            this.dtCompliantCompleteStartDate.Name = "dtCompliantCompleteStartDate";
            this.dtCompliantCompleteStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantCompleteStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantCompleteStartDate.Size = new System.Drawing.Size(136, 20);
            this.dtCompliantCompleteStartDate.TabIndex = 256;
            // 
            // dtCompliantCompleteEndDate
            // 
            this.dtCompliantCompleteEndDate.EditValue = null;
            this.dtCompliantCompleteEndDate.Location = new System.Drawing.Point(261, 12);
            this.dtCompliantCompleteEndDate.Name = "dtCompliantCompleteEndDate";
            this.dtCompliantCompleteEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantCompleteEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantCompleteEndDate.Size = new System.Drawing.Size(136, 20);
            this.dtCompliantCompleteEndDate.TabIndex = 257;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(244, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 258;
            this.labelControl5.Text = "至";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(438, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 255;
            this.labelControl4.Text = "揽件网点";
            // 
            // autoRegisterStation
            // 
            this.autoRegisterStation.Enabled = false;
            this.autoRegisterStation.ItemCount = 0;
            this.autoRegisterStation.Location = new System.Drawing.Point(491, 12);
            this.autoRegisterStation.Name = "autoRegisterStation";
            this.autoRegisterStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoRegisterStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoRegisterStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoRegisterStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autoRegisterStation.SelectAll = false;
            this.autoRegisterStation.SelectItem = null;
            this.autoRegisterStation.SelectValue = null;
            this.autoRegisterStation.Size = new System.Drawing.Size(136, 20);
            this.autoRegisterStation.TabIndex = 254;
            this.autoRegisterStation.TriggersEnabled = true;
            // 
            // cbbComplaintSource
            // 
            this.cbbComplaintSource.EditValue = "";
            this.cbbComplaintSource.Location = new System.Drawing.Point(729, 12);
            this.cbbComplaintSource.Name = "cbbComplaintSource";
            this.cbbComplaintSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbComplaintSource.Properties.NullText = "";
            this.cbbComplaintSource.Properties.PopupSizeable = false;
            this.cbbComplaintSource.Size = new System.Drawing.Size(136, 20);
            this.cbbComplaintSource.TabIndex = 246;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl43.Location = new System.Drawing.Point(674, 15);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(48, 14);
            this.labelControl43.TabIndex = 247;
            this.labelControl43.Text = "投诉来源";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 74);
            this.gridControl2.MainView = this.gvWaybillSearch;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbBusinessTypeCode,
            this.gccbComplaintSource,
            this.gccbBusinessBigProblemId,
            this.gccbBusinessSmallProblemId,
            this.gccbRegisStationCode,
            this.gccbSendStationCode,
            this.gccbProvName});
            this.gridControl2.Size = new System.Drawing.Size(1000, 526);
            this.gridControl2.TabIndex = 182;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWaybillSearch});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(C5.CRM.Service.Contract.Model.ComplaintProblemInfo);
            // 
            // gvWaybillSearch
            // 
            this.gvWaybillSearch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colJobNo,
            this.colTypeCode,
            this.colComplaintSourceId,
            this.colBusinessBigProblemId,
            this.colBusinessSmallProblemId,
            this.colRegisUserName,
            this.colSendStationProv,
            this.colRegisStationCode,
            this.colRegisStationName,
            this.colCompleteTime,
            this.colSendStationCode,
            this.colSendStationName});
            this.gvWaybillSearch.GridControl = this.gridControl2;
            this.gvWaybillSearch.Name = "gvWaybillSearch";
            this.gvWaybillSearch.OptionsView.ColumnAutoWidth = false;
            this.gvWaybillSearch.OptionsView.ShowGroupPanel = false;
            // 
            // colJobNo
            // 
            this.colJobNo.Caption = "运单号";
            this.colJobNo.FieldName = "JobNo";
            this.colJobNo.MinWidth = 87;
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 0;
            this.colJobNo.Width = 87;
            // 
            // colTypeCode
            // 
            this.colTypeCode.Caption = "业务范围";
            this.colTypeCode.ColumnEdit = this.gccbBusinessTypeCode;
            this.colTypeCode.FieldName = "TypeCode";
            this.colTypeCode.MinWidth = 79;
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.OptionsColumn.AllowEdit = false;
            this.colTypeCode.OptionsColumn.ReadOnly = true;
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 1;
            this.colTypeCode.Width = 79;
            // 
            // gccbBusinessTypeCode
            // 
            this.gccbBusinessTypeCode.AutoHeight = false;
            this.gccbBusinessTypeCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessTypeCode.Name = "gccbBusinessTypeCode";
            // 
            // colComplaintSourceId
            // 
            this.colComplaintSourceId.Caption = "投诉来源";
            this.colComplaintSourceId.ColumnEdit = this.gccbComplaintSource;
            this.colComplaintSourceId.FieldName = "ComplaintSourceId";
            this.colComplaintSourceId.MinWidth = 74;
            this.colComplaintSourceId.Name = "colComplaintSourceId";
            this.colComplaintSourceId.OptionsColumn.AllowEdit = false;
            this.colComplaintSourceId.OptionsColumn.ReadOnly = true;
            this.colComplaintSourceId.Visible = true;
            this.colComplaintSourceId.VisibleIndex = 11;
            this.colComplaintSourceId.Width = 74;
            // 
            // gccbComplaintSource
            // 
            this.gccbComplaintSource.AutoHeight = false;
            this.gccbComplaintSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbComplaintSource.Name = "gccbComplaintSource";
            // 
            // colBusinessBigProblemId
            // 
            this.colBusinessBigProblemId.Caption = "问题大类";
            this.colBusinessBigProblemId.ColumnEdit = this.gccbBusinessBigProblemId;
            this.colBusinessBigProblemId.FieldName = "BusinessBigProblemId";
            this.colBusinessBigProblemId.MinWidth = 95;
            this.colBusinessBigProblemId.Name = "colBusinessBigProblemId";
            this.colBusinessBigProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessBigProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessBigProblemId.Visible = true;
            this.colBusinessBigProblemId.VisibleIndex = 9;
            this.colBusinessBigProblemId.Width = 95;
            // 
            // gccbBusinessBigProblemId
            // 
            this.gccbBusinessBigProblemId.AutoHeight = false;
            this.gccbBusinessBigProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessBigProblemId.Name = "gccbBusinessBigProblemId";
            // 
            // colBusinessSmallProblemId
            // 
            this.colBusinessSmallProblemId.Caption = "问题小类";
            this.colBusinessSmallProblemId.ColumnEdit = this.gccbBusinessSmallProblemId;
            this.colBusinessSmallProblemId.FieldName = "BusinessSmallProblemId";
            this.colBusinessSmallProblemId.MinWidth = 60;
            this.colBusinessSmallProblemId.Name = "colBusinessSmallProblemId";
            this.colBusinessSmallProblemId.OptionsColumn.AllowEdit = false;
            this.colBusinessSmallProblemId.OptionsColumn.ReadOnly = true;
            this.colBusinessSmallProblemId.Visible = true;
            this.colBusinessSmallProblemId.VisibleIndex = 10;
            this.colBusinessSmallProblemId.Width = 103;
            // 
            // gccbBusinessSmallProblemId
            // 
            this.gccbBusinessSmallProblemId.AutoHeight = false;
            this.gccbBusinessSmallProblemId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbBusinessSmallProblemId.Name = "gccbBusinessSmallProblemId";
            // 
            // colRegisUserName
            // 
            this.colRegisUserName.Caption = "登记人";
            this.colRegisUserName.FieldName = "RegisUserName";
            this.colRegisUserName.MaxWidth = 80;
            this.colRegisUserName.MinWidth = 60;
            this.colRegisUserName.Name = "colRegisUserName";
            this.colRegisUserName.OptionsColumn.AllowEdit = false;
            this.colRegisUserName.OptionsColumn.ReadOnly = true;
            this.colRegisUserName.Visible = true;
            this.colRegisUserName.VisibleIndex = 5;
            // 
            // colSendStationProv
            // 
            this.colSendStationProv.Caption = "发件网点省份";
            this.colSendStationProv.ColumnEdit = this.gccbProvName;
            this.colSendStationProv.FieldName = "SendStationProv";
            this.colSendStationProv.MinWidth = 150;
            this.colSendStationProv.Name = "colSendStationProv";
            this.colSendStationProv.Visible = true;
            this.colSendStationProv.VisibleIndex = 4;
            this.colSendStationProv.Width = 150;
            // 
            // colRegisStationCode
            // 
            this.colRegisStationCode.Caption = "揽件网点编号";
            this.colRegisStationCode.FieldName = "RegisStationCode";
            this.colRegisStationCode.MaxWidth = 100;
            this.colRegisStationCode.MinWidth = 100;
            this.colRegisStationCode.Name = "colRegisStationCode";
            this.colRegisStationCode.OptionsColumn.ReadOnly = true;
            this.colRegisStationCode.Visible = true;
            this.colRegisStationCode.VisibleIndex = 6;
            this.colRegisStationCode.Width = 100;
            // 
            // colRegisStationName
            // 
            this.colRegisStationName.Caption = "揽件网点";
            this.colRegisStationName.ColumnEdit = this.gccbRegisStationCode;
            this.colRegisStationName.FieldName = "RegisStationCode";
            this.colRegisStationName.MaxWidth = 280;
            this.colRegisStationName.MinWidth = 180;
            this.colRegisStationName.Name = "colRegisStationName";
            this.colRegisStationName.OptionsColumn.AllowEdit = false;
            this.colRegisStationName.OptionsColumn.ReadOnly = true;
            this.colRegisStationName.Visible = true;
            this.colRegisStationName.VisibleIndex = 7;
            this.colRegisStationName.Width = 180;
            // 
            // gccbRegisStationCode
            // 
            this.gccbRegisStationCode.AutoHeight = false;
            this.gccbRegisStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbRegisStationCode.Name = "gccbRegisStationCode";
            // 
            // colCompleteTime
            // 
            this.colCompleteTime.Caption = "完成时间";
            this.colCompleteTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCompleteTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCompleteTime.FieldName = "CompleteTime";
            this.colCompleteTime.MinWidth = 121;
            this.colCompleteTime.Name = "colCompleteTime";
            this.colCompleteTime.OptionsColumn.AllowEdit = false;
            this.colCompleteTime.OptionsColumn.ReadOnly = true;
            this.colCompleteTime.Visible = true;
            this.colCompleteTime.VisibleIndex = 8;
            this.colCompleteTime.Width = 139;
            // 
            // colSendStationCode
            // 
            this.colSendStationCode.Caption = "发件网点编号";
            this.colSendStationCode.FieldName = "SendStationCode";
            this.colSendStationCode.MaxWidth = 100;
            this.colSendStationCode.MinWidth = 100;
            this.colSendStationCode.Name = "colSendStationCode";
            this.colSendStationCode.OptionsColumn.ReadOnly = true;
            this.colSendStationCode.Visible = true;
            this.colSendStationCode.VisibleIndex = 2;
            this.colSendStationCode.Width = 100;
            // 
            // colSendStationName
            // 
            this.colSendStationName.Caption = "发件网点";
            this.colSendStationName.ColumnEdit = this.gccbSendStationCode;
            this.colSendStationName.FieldName = "SendStationCode";
            this.colSendStationName.MaxWidth = 280;
            this.colSendStationName.MinWidth = 180;
            this.colSendStationName.Name = "colSendStationName";
            this.colSendStationName.OptionsColumn.AllowEdit = false;
            this.colSendStationName.OptionsColumn.ReadOnly = true;
            this.colSendStationName.Visible = true;
            this.colSendStationName.VisibleIndex = 3;
            this.colSendStationName.Width = 200;
            // 
            // gccbSendStationCode
            // 
            this.gccbSendStationCode.AutoHeight = false;
            this.gccbSendStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbSendStationCode.Name = "gccbSendStationCode";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 558);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}/{1}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "共{0}条记录";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1000, 42);
            this.pagerControl1.TabIndex = 183;
            this.pagerControl1.TotalRecords = 0;
            // 
            // gccbProvName
            // 
            this.gccbProvName.AutoHeight = false;
            this.gccbProvName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbProvName.Name = "gccbProvName";
            // 
            // WaybillSearchReportForlead
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.panelControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "WaybillSearchReportForlead";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new System.EventHandler(this.WaybillSearchReportForlead_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoRegisterStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWaybillSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbComplaintSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessBigProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbBusinessSmallProblemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegisStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbSendStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProvName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LookUpEdit cbbComplaintSource;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoRegisterStation;
        protected DevExpress.XtraEditors.LabelControl lbCompleteTime;
        protected DevExpress.XtraEditors.DateEdit dtCompliantCompleteStartDate;
        protected DevExpress.XtraEditors.DateEdit dtCompliantCompleteEndDate;
        protected DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWaybillSearch;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintSourceId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbComplaintSource;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessBigProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessBigProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessSmallProblemId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbBusinessSmallProblemId;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleteTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbRegisStationCode;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton btnReport;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbSendStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisStationCode;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStationProv;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbProvName;
    }
}
