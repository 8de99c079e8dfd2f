namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice
{
    partial class UcStationReport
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
            this.gcReport = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReportStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcReport
            // 
            this.gcReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReport.Location = new System.Drawing.Point(0, 0);
            this.gcReport.MainView = this.gridView1;
            this.gcReport.Name = "gcReport";
            this.gcReport.Size = new System.Drawing.Size(892, 300);
            this.gcReport.TabIndex = 0;
            this.gcReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReportStationName,
            this.colReportUserCode,
            this.colReportUserName,
            this.colReportDate,
            this.colApplyTypeName,
            this.colRemark});
            this.gridView1.GridControl = this.gcReport;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colReportStationName
            // 
            this.colReportStationName.Caption = "上报网点";
            this.colReportStationName.FieldName = "ReportStationName";
            this.colReportStationName.Name = "colReportStationName";
            this.colReportStationName.Visible = true;
            this.colReportStationName.VisibleIndex = 0;
            this.colReportStationName.Width = 120;
            // 
            // colReportUserCode
            // 
            this.colReportUserCode.Caption = "上报人编号";
            this.colReportUserCode.FieldName = "ReportUserCode";
            this.colReportUserCode.Name = "colReportUserCode";
            this.colReportUserCode.Visible = true;
            this.colReportUserCode.VisibleIndex = 1;
            this.colReportUserCode.Width = 90;
            // 
            // colReportUserName
            // 
            this.colReportUserName.Caption = "上报人";
            this.colReportUserName.FieldName = "ReportUserName";
            this.colReportUserName.Name = "colReportUserName";
            this.colReportUserName.Visible = true;
            this.colReportUserName.VisibleIndex = 2;
            this.colReportUserName.Width = 90;
            // 
            // colReportDate
            // 
            this.colReportDate.Caption = "上报时间";
            this.colReportDate.FieldName = "ReportDate";
            this.colReportDate.Name = "colReportDate";
            this.colReportDate.Visible = true;
            this.colReportDate.VisibleIndex = 3;
            this.colReportDate.Width = 130;
            // 
            // colApplyTypeName
            // 
            this.colApplyTypeName.Caption = "申诉类型";
            this.colApplyTypeName.FieldName = "ApplyTypeName";
            this.colApplyTypeName.Name = "colApplyTypeName";
            this.colApplyTypeName.Visible = true;
            this.colApplyTypeName.VisibleIndex = 4;
            this.colApplyTypeName.Width = 110;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "上报内容";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 5;
            this.colRemark.Width = 400;
            // 
            // UcStationReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcReport);
            this.Name = "UcStationReport";
            this.Size = new System.Drawing.Size(892, 300);
            ((System.ComponentModel.ISupportInitialize)(this.gcReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gcReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colReportStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colReportUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colReportUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colReportDate;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
    }
}
