namespace CRM.Client.ArbitrationOffice.Report
{
    partial class UcNetWorkManageStatistics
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
            this.btnReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.dtCompliantCompleteStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtCompliantCompleteEndDate = new DevExpress.XtraEditors.DateEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.gvWaybillSearch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReportDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeverRejectCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompliantCompleteEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWaybillSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(489, 25);
            this.btnReport.Name = "";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 261;
            this.btnReport.Text = "";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(398, 25);
            this.btnSearch.Name = "";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 260;
            this.btnSearch.Text = "";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtCompliantCompleteStartDate
            // 
            this.dtCompliantCompleteStartDate.EditValue = null;
            this.dtCompliantCompleteStartDate.Location = new System.Drawing.Point(68, 26);
            this.dtCompliantCompleteStartDate.Name = "";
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
            this.dtCompliantCompleteEndDate.Location = new System.Drawing.Point(238, 26);
            this.dtCompliantCompleteEndDate.Name = "";
            this.dtCompliantCompleteEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompliantCompleteEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtCompliantCompleteEndDate.Size = new System.Drawing.Size(146, 20);
            this.dtCompliantCompleteEndDate.TabIndex = 257;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(2, 21);
            this.gridControl2.MainView = this.gvWaybillSearch;
            this.gridControl2.Name = "";
            this.gridControl2.Size = new System.Drawing.Size(996, 492);
            this.gridControl2.TabIndex = 182;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWaybillSearch});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(CRM.Service.ArbitrationOffice.Contract.NetWorkManageDataStatosticsInfo);
            // 
            // gvWaybillSearch
            // 
            this.gvWaybillSearch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReportDate,
            this.colTotalCount,
            this.colProcessCount,
            this.colCompleteCount,
            this.colForeverRejectCount});
            this.gvWaybillSearch.GridControl = this.gridControl2;
            this.gvWaybillSearch.Name = "";
            this.gvWaybillSearch.OptionsView.ColumnAutoWidth = false;
            this.gvWaybillSearch.OptionsView.ShowGroupPanel = false;
            // 
            // colReportDate
            // 
            this.colReportDate.Caption = "";
            this.colReportDate.DisplayFormat.FormatString = "";
            this.colReportDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReportDate.FieldName = "";
            this.colReportDate.MinWidth = 87;
            this.colReportDate.Name = "";
            this.colReportDate.OptionsColumn.ReadOnly = true;
            this.colReportDate.Visible = true;
            this.colReportDate.VisibleIndex = 0;
            this.colReportDate.Width = 130;
            // 
            // colTotalCount
            // 
            this.colTotalCount.Caption = "";
            this.colTotalCount.FieldName = "";
            this.colTotalCount.MinWidth = 79;
            this.colTotalCount.Name = "";
            this.colTotalCount.OptionsColumn.AllowEdit = false;
            this.colTotalCount.OptionsColumn.ReadOnly = true;
            this.colTotalCount.Visible = true;
            this.colTotalCount.VisibleIndex = 1;
            this.colTotalCount.Width = 79;
            // 
            // colProcessCount
            // 
            this.colProcessCount.Caption = "";
            this.colProcessCount.FieldName = "";
            this.colProcessCount.Name = "";
            this.colProcessCount.OptionsColumn.AllowEdit = false;
            this.colProcessCount.OptionsColumn.ReadOnly = true;
            this.colProcessCount.Visible = true;
            this.colProcessCount.VisibleIndex = 2;
            // 
            // colCompleteCount
            // 
            this.colCompleteCount.Caption = "";
            this.colCompleteCount.FieldName = "";
            this.colCompleteCount.MinWidth = 74;
            this.colCompleteCount.Name = "";
            this.colCompleteCount.OptionsColumn.AllowEdit = false;
            this.colCompleteCount.OptionsColumn.ReadOnly = true;
            this.colCompleteCount.Visible = true;
            this.colCompleteCount.VisibleIndex = 3;
            this.colCompleteCount.Width = 74;
            // 
            // colForeverRejectCount
            // 
            this.colForeverRejectCount.Caption = "";
            this.colForeverRejectCount.FieldName = "";
            this.colForeverRejectCount.MinWidth = 95;
            this.colForeverRejectCount.Name = "";
            this.colForeverRejectCount.OptionsColumn.AllowEdit = false;
            this.colForeverRejectCount.OptionsColumn.ReadOnly = true;
            this.colForeverRejectCount.Visible = true;
            this.colForeverRejectCount.VisibleIndex = 4;
            this.colForeverRejectCount.Width = 103;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = this.bindingSource1;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 569);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "";
            this.pagerControl1.PageDisplayFormat = "";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1000, 31);
            this.pagerControl1.TabIndex = 183;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnReport);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dtCompliantCompleteStartDate);
            this.groupControl1.Controls.Add(this.dtCompliantCompleteEndDate);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "";
            this.groupControl1.Size = new System.Drawing.Size(1000, 54);
            this.groupControl1.TabIndex = 184;
            this.groupControl1.Text = "";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(583, 25);
            this.btnReset.Name = "";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 262;
            this.btnReset.Text = "";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(220, 29);
            this.labelControl6.Name = "";
            this.labelControl6.Size = new System.Drawing.Size(12, 14);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 29);
            this.labelControl3.Name = "";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 54);
            this.groupControl2.Name = "";
            this.groupControl2.Size = new System.Drawing.Size(1000, 515);
            this.groupControl2.TabIndex = 185;
            this.groupControl2.Text = "";
            // 
            // UcNetWorkManageStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pagerControl1);
            this.Font = new System.Drawing.Font("", 9F);
            this.Name = "";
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected DevExpress.XtraEditors.DateEdit dtCompliantCompleteStartDate;
        protected DevExpress.XtraEditors.DateEdit dtCompliantCompleteEndDate;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colReportDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCount;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleteCount;
        private DevExpress.XtraGrid.Columns.GridColumn colForeverRejectCount;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton btnReport;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessCount;
        public DevExpress.XtraGrid.Views.Grid.GridView gvWaybillSearch;
        private DevExpress.XtraEditors.SimpleButton btnReset;
    }
}
