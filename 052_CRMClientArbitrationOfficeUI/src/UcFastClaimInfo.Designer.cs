namespace CRM.Client.ArbitrationOffice.UI
{
    partial class UcFastClaimInfo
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
            this.gcPay = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReportDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayState = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcPay
            // 
            this.gcPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPay.Location = new System.Drawing.Point(0, 0);
            this.gcPay.MainView = this.gridView1;
            this.gcPay.Name = "gcPay";
            this.gcPay.Size = new System.Drawing.Size(892, 300);
            this.gcPay.TabIndex = 0;
            this.gcPay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReportDate,
            this.colReportUserName,
            this.colProcessAmount,
            this.colProcessUserName,
            this.colProcessDate,
            this.colResult,
            this.colPayState});
            this.gridView1.GridControl = this.gcPay;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colReportDate
            // 
            this.colReportDate.Caption = "上报日期";
            this.colReportDate.FieldName = "ReportDate";
            this.colReportDate.Name = "colReportDate";
            this.colReportDate.Visible = true;
            this.colReportDate.VisibleIndex = 0;
            this.colReportDate.Width = 130;
            // 
            // colReportUserName
            // 
            this.colReportUserName.Caption = "上报人";
            this.colReportUserName.FieldName = "ReportUserName";
            this.colReportUserName.Name = "colReportUserName";
            this.colReportUserName.Visible = true;
            this.colReportUserName.VisibleIndex = 1;
            this.colReportUserName.Width = 90;
            // 
            // colProcessAmount
            // 
            this.colProcessAmount.Caption = "上报理赔金额";
            this.colProcessAmount.FieldName = "ProcessAmount";
            this.colProcessAmount.Name = "colProcessAmount";
            this.colProcessAmount.Visible = true;
            this.colProcessAmount.VisibleIndex = 2;
            this.colProcessAmount.Width = 100;
            // 
            // colProcessUserName
            // 
            this.colProcessUserName.Caption = "处理人";
            this.colProcessUserName.FieldName = "ProcessUserName";
            this.colProcessUserName.Name = "colProcessUserName";
            this.colProcessUserName.Visible = true;
            this.colProcessUserName.VisibleIndex = 3;
            this.colProcessUserName.Width = 90;
            // 
            // colProcessDate
            // 
            this.colProcessDate.Caption = "处理日期";
            this.colProcessDate.FieldName = "ProcessDate";
            this.colProcessDate.Name = "colProcessDate";
            this.colProcessDate.Visible = true;
            this.colProcessDate.VisibleIndex = 4;
            this.colProcessDate.Width = 130;
            // 
            // colResult
            // 
            this.colResult.Caption = "处理结果";
            this.colResult.FieldName = "Result";
            this.colResult.Name = "colResult";
            this.colResult.Visible = true;
            this.colResult.VisibleIndex = 5;
            this.colResult.Width = 200;
            // 
            // colPayState
            // 
            this.colPayState.Caption = "是否支付";
            this.colPayState.FieldName = "PayState";
            this.colPayState.Name = "colPayState";
            this.colPayState.Visible = true;
            this.colPayState.VisibleIndex = 6;
            this.colPayState.Width = 70;
            // 
            // UcFastClaimInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcPay);
            this.Name = "UcFastClaimInfo";
            this.Size = new System.Drawing.Size(892, 300);
            ((System.ComponentModel.ISupportInitialize)(this.gcPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gcPay;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colReportDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReportUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessDate;
        private DevExpress.XtraGrid.Columns.GridColumn colResult;
        private DevExpress.XtraGrid.Columns.GridColumn colPayState;
    }
}
