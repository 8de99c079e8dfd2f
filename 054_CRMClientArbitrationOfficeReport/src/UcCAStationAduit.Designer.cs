namespace CRM.Client.ArbitrationOffice.Report
{
    partial class UcCAStationAduit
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

        private void InitializeComponent()
        {
            this.btnReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.dtCompliantCompleteStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtCompliantCompleteEndDate = new DevExpress.XtraEditors.DateEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.gvWaybillSearch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colApplyerStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collArbitrageStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmercement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsReward = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecinct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.StationTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dtCompliantProcessEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtCompliantProcessStartDate = new DevExpress.XtraEditors.DateEdit();
            this.luDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.ccbReportStation = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lcReportStation = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWaybillSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StationTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccbReportStation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(496, 51);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 261;
            this.btnReport.Text = "导出";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(402, 51);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 260;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtCompliantCompleteStartDate
            // 
            this.dtCompliantCompleteStartDate.EditValue = null;
            this.dtCompliantCompleteStartDate.Location = new System.Drawing.Point(68, 51);
            this.dtCompliantCompleteStartDate.Name = "dtCompliantCompleteStartDate";
            this.dtCompliantCompleteStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantCompleteStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantCompleteStartDate.Size = new System.Drawing.Size(146, 20);
            this.dtCompliantCompleteStartDate.TabIndex = 256;
            // 
            // dtCompliantCompleteEndDate
            // 
            this.dtCompliantCompleteEndDate.EditValue = null;
            this.dtCompliantCompleteEndDate.Location = new System.Drawing.Point(238, 51);
            this.dtCompliantCompleteEndDate.Name = "dtCompliantCompleteEndDate";
            this.dtCompliantCompleteEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantCompleteEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantCompleteEndDate.Size = new System.Drawing.Size(147, 20);
            this.dtCompliantCompleteEndDate.TabIndex = 257;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(2, 21);
            this.gridControl2.MainView = this.gvWaybillSearch;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(996, 466);
            this.gridControl2.TabIndex = 182;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWaybillSearch});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(CRM.Service.ArbitrationOffice.Contract.StationAduitInfo);
            // 
            // gvWaybillSearch
            // 
            this.gvWaybillSearch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colApplyerStationName,
            this.colWaybillNo,
            this.colApplyDate,
            this.collArbitrageStationCode,
            this.colAmercement,
            this.colIsReward,
            this.colApplyTypeName,
            this.colArbitrageDate,
            this.colPrecinct,
            this.colApplyType});
            this.gvWaybillSearch.GridControl = this.gridControl2;
            this.gvWaybillSearch.Name = "gvWaybillSearch";
            this.gvWaybillSearch.OptionsView.ColumnAutoWidth = false;
            this.gvWaybillSearch.OptionsView.ShowGroupPanel = false;
            // 
            // colApplyerStationName
            // 
            this.colApplyerStationName.Caption = "申请站点";
            this.colApplyerStationName.FieldName = "ApplyerStationName";
            this.colApplyerStationName.MinWidth = 87;
            this.colApplyerStationName.Name = "colApplyerStationName";
            this.colApplyerStationName.OptionsColumn.ReadOnly = true;
            this.colApplyerStationName.Visible = true;
            this.colApplyerStationName.VisibleIndex = 0;
            this.colApplyerStationName.Width = 140;
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.Caption = "运单号";
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.MinWidth = 79;
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.OptionsColumn.AllowEdit = false;
            this.colWaybillNo.OptionsColumn.ReadOnly = true;
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 1;
            this.colWaybillNo.Width = 110;
            // 
            // colApplyDate
            // 
            this.colApplyDate.Caption = "申请时间";
            this.colApplyDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colApplyDate.FieldName = "ApplyDate";
            this.colApplyDate.MaxWidth = 130;
            this.colApplyDate.MinWidth = 60;
            this.colApplyDate.Name = "colApplyDate";
            this.colApplyDate.OptionsColumn.AllowEdit = false;
            this.colApplyDate.OptionsColumn.ReadOnly = true;
            this.colApplyDate.Visible = true;
            this.colApplyDate.VisibleIndex = 2;
            this.colApplyDate.Width = 130;
            // 
            // collArbitrageStationCode
            // 
            this.collArbitrageStationCode.Caption = "仲裁站点";
            this.collArbitrageStationCode.FieldName = "ArbitrageStationCode";
            this.collArbitrageStationCode.MinWidth = 74;
            this.collArbitrageStationCode.Name = "collArbitrageStationCode";
            this.collArbitrageStationCode.OptionsColumn.AllowEdit = false;
            this.collArbitrageStationCode.OptionsColumn.ReadOnly = true;
            this.collArbitrageStationCode.Visible = true;
            this.collArbitrageStationCode.VisibleIndex = 3;
            this.collArbitrageStationCode.Width = 140;
            // 
            // colAmercement
            // 
            this.colAmercement.Caption = "罚款金额";
            this.colAmercement.FieldName = "Amercement";
            this.colAmercement.MinWidth = 95;
            this.colAmercement.Name = "colAmercement";
            this.colAmercement.OptionsColumn.AllowEdit = false;
            this.colAmercement.OptionsColumn.ReadOnly = true;
            this.colAmercement.Visible = true;
            this.colAmercement.VisibleIndex = 4;
            this.colAmercement.Width = 103;
            // 
            // colIsReward
            // 
            this.colIsReward.Caption = "是否奖励";
            this.colIsReward.FieldName = "IsReward";
            this.colIsReward.MinWidth = 60;
            this.colIsReward.Name = "colIsReward";
            this.colIsReward.OptionsColumn.AllowEdit = false;
            this.colIsReward.OptionsColumn.ReadOnly = true;
            this.colIsReward.Visible = true;
            this.colIsReward.VisibleIndex = 5;
            this.colIsReward.Width = 103;
            // 
            // colApplyTypeName
            // 
            this.colApplyTypeName.Caption = "申请类型";
            this.colApplyTypeName.FieldName = "ApplyTypeName";
            this.colApplyTypeName.Name = "colApplyTypeName";
            this.colApplyTypeName.Visible = true;
            this.colApplyTypeName.VisibleIndex = 6;
            this.colApplyTypeName.Width = 140;
            // 
            // colArbitrageDate
            // 
            this.colArbitrageDate.Caption = "仲裁时间";
            this.colArbitrageDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colArbitrageDate.FieldName = "ArbitrageDate";
            this.colArbitrageDate.MaxWidth = 130;
            this.colArbitrageDate.MinWidth = 60;
            this.colArbitrageDate.Name = "colArbitrageDate";
            this.colArbitrageDate.OptionsColumn.AllowEdit = false;
            this.colArbitrageDate.OptionsColumn.ReadOnly = true;
            this.colArbitrageDate.Visible = true;
            this.colArbitrageDate.VisibleIndex = 7;
            this.colArbitrageDate.Width = 130;
            // 
            // colPrecinct
            // 
            this.colPrecinct.Caption = "辖区";
            this.colPrecinct.FieldName = "Precinct";
            this.colPrecinct.MinWidth = 150;
            this.colPrecinct.Name = "colPrecinct";
            this.colPrecinct.Visible = true;
            this.colPrecinct.VisibleIndex = 8;
            this.colPrecinct.Width = 150;
            // 
            // colApplyType
            // 
            this.colApplyType.Caption = "申请类型编码";
            this.colApplyType.FieldName = "ApplyType";
            this.colApplyType.Name = "colApplyType";
            this.colApplyType.Width = 120;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = this.bindingSource1;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 569);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1000, 31);
            this.pagerControl1.TabIndex = 183;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ccbReportStation);
            this.groupControl1.Controls.Add(this.lcReportStation);
            this.groupControl1.Controls.Add(this.StationTypeEdit);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.dtCompliantProcessEndDate);
            this.groupControl1.Controls.Add(this.dtCompliantProcessStartDate);
            this.groupControl1.Controls.Add(this.luDepartment);
            this.groupControl1.Controls.Add(this.btnReport);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtCompliantCompleteStartDate);
            this.groupControl1.Controls.Add(this.dtCompliantCompleteEndDate);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1000, 80);
            this.groupControl1.TabIndex = 184;
            this.groupControl1.Text = "查询条件";
            // 
            // StationTypeEdit
            // 
            this.StationTypeEdit.Location = new System.Drawing.Point(644, 26);
            this.StationTypeEdit.Name = "StationTypeEdit";
            this.StationTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StationTypeEdit.Size = new System.Drawing.Size(126, 20);
            this.StationTypeEdit.TabIndex = 308;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(590, 29);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 302;
            this.labelControl5.Text = "全部";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(590, 51);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 301;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(16, 29);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 265;
            this.labelControl4.Text = "仲裁时间";
            // 
            // dtCompliantProcessEndDate
            // 
            this.dtCompliantProcessEndDate.EditValue = null;
            this.dtCompliantProcessEndDate.Location = new System.Drawing.Point(238, 26);
            this.dtCompliantProcessEndDate.Name = "dtCompliantProcessEndDate";
            this.dtCompliantProcessEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantProcessEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantProcessEndDate.Size = new System.Drawing.Size(146, 20);
            this.dtCompliantProcessEndDate.TabIndex = 264;
            this.dtCompliantProcessEndDate.EditValueChanged += new System.EventHandler(this.dtCompliantProcessEndDate_EditValueChanged);
            // 
            // dtCompliantProcessStartDate
            // 
            this.dtCompliantProcessStartDate.EditValue = null;
            this.dtCompliantProcessStartDate.Location = new System.Drawing.Point(68, 26);
            this.dtCompliantProcessStartDate.Name = "dtCompliantProcessStartDate";
            this.dtCompliantProcessStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantProcessStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantProcessStartDate.Size = new System.Drawing.Size(146, 20);
            this.dtCompliantProcessStartDate.TabIndex = 263;
            this.dtCompliantProcessStartDate.EditValueChanged += new System.EventHandler(this.dtCompliantProcessStartDate_EditValueChanged);
            // 
            // luDepartment
            // 
            this.luDepartment.Location = new System.Drawing.Point(453, 26);
            this.luDepartment.Name = "luDepartment";
            this.luDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luDepartment.Size = new System.Drawing.Size(120, 20);
            this.luDepartment.TabIndex = 262;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(220, 54);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(12, 14);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "至";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "确认时间";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(220, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "至";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(402, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "责任部门";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 80);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1000, 489);
            this.groupControl2.TabIndex = 185;
            this.groupControl2.Text = "查询结果";
            // 
            // ccbReportStation
            // 
            this.ccbReportStation.Location = new System.Drawing.Point(839, 26);
            this.ccbReportStation.Name = "ccbReportStation";
            this.ccbReportStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbReportStation.Properties.SelectAllItemCaption = "全选";
            this.ccbReportStation.Size = new System.Drawing.Size(140, 20);
            this.ccbReportStation.TabIndex = 341;
            // 
            // lcReportStation
            // 
            this.lcReportStation.Location = new System.Drawing.Point(785, 29);
            this.lcReportStation.Name = "lcReportStation";
            this.lcReportStation.Size = new System.Drawing.Size(48, 14);
            this.lcReportStation.TabIndex = 340;
            this.lcReportStation.Text = "责任站点";
            // 
            // UcCAStationAduit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcCAStationAduit";
            this.Size = new System.Drawing.Size(1000, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWaybillSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StationTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantProcessStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ccbReportStation.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraEditors.DateEdit dtCompliantCompleteStartDate;
        protected DevExpress.XtraEditors.DateEdit dtCompliantCompleteEndDate;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyerStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn collArbitrageStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAmercement;
        private DevExpress.XtraGrid.Columns.GridColumn colIsReward;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageDate;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton btnReport;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecinct;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LookUpEdit luDepartment;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dtCompliantProcessEndDate;
        private DevExpress.XtraEditors.DateEdit dtCompliantProcessStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyType;
        public DevExpress.XtraGrid.Views.Grid.GridView gvWaybillSearch;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit StationTypeEdit;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbReportStation;
        private DevExpress.XtraEditors.LabelControl lcReportStation;
    }
}
