namespace C5.CRM.Client.Statistics
{
    partial class FrmBusinessTraffic
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkContainsDownOrg = new DevExpress.XtraEditors.CheckEdit();
            this.btnXiaZai = new DevExpress.XtraEditors.SimpleButton();
            this.txtBusinessName = new DevExpress.XtraEditors.TextEdit();
            this.lblJobNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.actxtStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.businessTrafficInfoBindingSource = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSessionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSessionLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageSessionLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageNumberNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnlineDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusyDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeaveDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbStation = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBusinessName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkContainsDownOrg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actxtStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessTrafficInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).BeginInit();
            this.SuspendLayout();
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 626);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(984, 36);
            this.pagerControl1.TabIndex = 8;
            this.pagerControl1.TotalRecords = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkContainsDownOrg);
            this.groupControl1.Controls.Add(this.btnXiaZai);
            this.groupControl1.Controls.Add(this.txtBusinessName);
            this.groupControl1.Controls.Add(this.lblJobNo);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.actxtStationCode);
            this.groupControl1.Controls.Add(this.btnImport);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.dtStartDate);
            this.groupControl1.Controls.Add(this.dtEndDate);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(984, 73);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "查询条件";
            // 
            // chkContainsDownOrg
            // 
            this.chkContainsDownOrg.Location = new System.Drawing.Point(537, 24);
            this.chkContainsDownOrg.Name = "chkContainsDownOrg";
            this.chkContainsDownOrg.Properties.Caption = "包含下属网点";
            this.chkContainsDownOrg.Size = new System.Drawing.Size(95, 19);
            this.chkContainsDownOrg.TabIndex = 244;
            // 
            // btnXiaZai
            // 
            this.btnXiaZai.Location = new System.Drawing.Point(288, 47);
            this.btnXiaZai.Name = "btnXiaZai";
            this.btnXiaZai.Size = new System.Drawing.Size(84, 23);
            this.btnXiaZai.TabIndex = 243;
            this.btnXiaZai.Text = "导入模板下载";
            this.btnXiaZai.Click += new System.EventHandler(this.btnXiaZai_Click);
            // 
            // txtBusinessName
            // 
            this.txtBusinessName.EditValue = "";
            this.txtBusinessName.EnterMoveNextControl = true;
            this.txtBusinessName.Location = new System.Drawing.Point(703, 24);
            this.txtBusinessName.Name = "txtBusinessName";
            this.txtBusinessName.Size = new System.Drawing.Size(130, 20);
            this.txtBusinessName.TabIndex = 241;
            // 
            // lblJobNo
            // 
            this.lblJobNo.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.lblJobNo.Location = new System.Drawing.Point(638, 27);
            this.lblJobNo.Name = "lblJobNo";
            this.lblJobNo.Size = new System.Drawing.Size(60, 14);
            this.lblJobNo.TabIndex = 242;
            this.lblJobNo.Text = "商务通名称";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(352, 27);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 239;
            this.labelControl17.Text = "网点名称";
            // 
            // actxtStationCode
            // 
            this.actxtStationCode.ItemCount = 0;
            this.actxtStationCode.Location = new System.Drawing.Point(405, 24);
            this.actxtStationCode.Name = "actxtStationCode";
            this.actxtStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.actxtStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.actxtStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.actxtStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)8, "", -1, true, false, false, (DevExpress.XtraEditors.ImageLocation)2, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.actxtStationCode.SelectAll = false;
            this.actxtStationCode.SelectItem = null;
            this.actxtStationCode.SelectValue = null;
            this.actxtStationCode.Size = new System.Drawing.Size(130, 20);
            this.actxtStationCode.TabIndex = 240;
            this.actxtStationCode.TriggersEnabled = true;
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(197, 47);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 234;
            this.btnImport.Text = "导入";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 232;
            this.labelControl1.Text = "时间";
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = null;
            this.dtStartDate.EnterMoveNextControl = true;
            this.dtStartDate.Location = new System.Drawing.Point(55, 24);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStartDate.Size = new System.Drawing.Size(125, 20);
            this.dtStartDate.TabIndex = 230;
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.EnterMoveNextControl = true;
            this.dtEndDate.Location = new System.Drawing.Point(221, 24);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEndDate.Size = new System.Drawing.Size(125, 20);
            this.dtEndDate.TabIndex = 231;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(203, 27);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 233;
            this.labelControl5.Text = "至";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(105, 47);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 131;
            this.btnExport.Text = "导出";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(15, 47);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 130;
            this.btnSearch.Text = "查询";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.businessTrafficInfoBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 73);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbStation});
            this.gridControl1.Size = new System.Drawing.Size(984, 553);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // businessTrafficInfoBindingSource
            // 
            this.businessTrafficInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.BusinessTrafficInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSessionNumber,
            this.colSessionLength,
            this.colAverageSessionLength,
            this.colAverageNumberNumber,
            this.colOnlineDuration,
            this.colBusyDuration,
            this.colLeaveDuration,
            this.colAccessTime,
            this.colStationCode,
            this.colBusinessName});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAccessTime, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // colSessionNumber
            // 
            this.colSessionNumber.Caption = "对话数";
            this.colSessionNumber.FieldName = "SessionNumber";
            this.colSessionNumber.Name = "colSessionNumber";
            this.colSessionNumber.Visible = true;
            this.colSessionNumber.VisibleIndex = 3;
            this.colSessionNumber.Width = 96;
            // 
            // colSessionLength
            // 
            this.colSessionLength.Caption = "总对话时长";
            this.colSessionLength.FieldName = "SessionLengthString";
            this.colSessionLength.Name = "colSessionLength";
            this.colSessionLength.Visible = true;
            this.colSessionLength.VisibleIndex = 4;
            this.colSessionLength.Width = 96;
            // 
            // colAverageSessionLength
            // 
            this.colAverageSessionLength.Caption = "平均对话时间";
            this.colAverageSessionLength.FieldName = "AverageSessionLengthString";
            this.colAverageSessionLength.Name = "colAverageSessionLength";
            this.colAverageSessionLength.Visible = true;
            this.colAverageSessionLength.VisibleIndex = 5;
            this.colAverageSessionLength.Width = 96;
            // 
            // colAverageNumberNumber
            // 
            this.colAverageNumberNumber.Caption = "平均讯息数";
            this.colAverageNumberNumber.FieldName = "AverageNumberNumber";
            this.colAverageNumberNumber.Name = "colAverageNumberNumber";
            this.colAverageNumberNumber.Visible = true;
            this.colAverageNumberNumber.VisibleIndex = 6;
            this.colAverageNumberNumber.Width = 96;
            // 
            // colOnlineDuration
            // 
            this.colOnlineDuration.Caption = "在线时长";
            this.colOnlineDuration.FieldName = "OnlineDurationString";
            this.colOnlineDuration.Name = "colOnlineDuration";
            this.colOnlineDuration.Visible = true;
            this.colOnlineDuration.VisibleIndex = 7;
            this.colOnlineDuration.Width = 96;
            // 
            // colBusyDuration
            // 
            this.colBusyDuration.Caption = "繁忙时长";
            this.colBusyDuration.FieldName = "BusyDurationString";
            this.colBusyDuration.Name = "colBusyDuration";
            this.colBusyDuration.Visible = true;
            this.colBusyDuration.VisibleIndex = 8;
            this.colBusyDuration.Width = 96;
            // 
            // colLeaveDuration
            // 
            this.colLeaveDuration.Caption = "离开时长";
            this.colLeaveDuration.FieldName = "LeaveDurationString";
            this.colLeaveDuration.Name = "colLeaveDuration";
            this.colLeaveDuration.Visible = true;
            this.colLeaveDuration.VisibleIndex = 9;
            this.colLeaveDuration.Width = 122;
            // 
            // colAccessTime
            // 
            this.colAccessTime.Caption = "日期";
            this.colAccessTime.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colAccessTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAccessTime.FieldName = "AccessTime";
            this.colAccessTime.Name = "colAccessTime";
            this.colAccessTime.OptionsColumn.AllowEdit = false;
            this.colAccessTime.OptionsColumn.ReadOnly = true;
            this.colAccessTime.Visible = true;
            this.colAccessTime.VisibleIndex = 2;
            this.colAccessTime.Width = 91;
            // 
            // colStationCode
            // 
            this.colStationCode.Caption = "网点名称";
            this.colStationCode.ColumnEdit = this.gccbStation;
            this.colStationCode.FieldName = "StationCode";
            this.colStationCode.Name = "colStationCode";
            this.colStationCode.Visible = true;
            this.colStationCode.VisibleIndex = 0;
            this.colStationCode.Width = 140;
            // 
            // gccbStation
            // 
            this.gccbStation.AutoHeight = false;
            this.gccbStation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbStation.Name = "gccbStation";
            // 
            // colBusinessName
            // 
            this.colBusinessName.Caption = "商务通名称";
            this.colBusinessName.FieldName = "BusinessName";
            this.colBusinessName.Name = "colBusinessName";
            this.colBusinessName.Visible = true;
            this.colBusinessName.VisibleIndex = 1;
            this.colBusinessName.Width = 165;
            // 
            // FrmBusinessTraffic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmBusinessTraffic";
            this.Text = "商务通在线时长明细";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkContainsDownOrg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actxtStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessTrafficInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbStation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtStartDate;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource businessTrafficInfoBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSessionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSessionLength;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageSessionLength;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageNumberNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOnlineDuration;
        private DevExpress.XtraGrid.Columns.GridColumn colBusyDuration;
        private DevExpress.XtraGrid.Columns.GridColumn colLeaveDuration;
        private DevExpress.XtraGrid.Columns.GridColumn colAccessTime;
        private DevExpress.XtraGrid.Columns.GridColumn colStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccbStation;
        private DevExpress.XtraEditors.TextEdit txtBusinessName;
        private DevExpress.XtraEditors.LabelControl lblJobNo;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox actxtStationCode;
        private DevExpress.XtraEditors.SimpleButton btnXiaZai;
        private DevExpress.XtraEditors.CheckEdit chkContainsDownOrg;
    }
}
