namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice
{
    partial class UcRemark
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
            this.gcRemark = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProcessRemarkCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessRemarkName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessRemarkDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcRemark
            // 
            this.gcRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRemark.Location = new System.Drawing.Point(0, 0);
            this.gcRemark.MainView = this.gridView1;
            this.gcRemark.Name = "gcRemark";
            this.gcRemark.Size = new System.Drawing.Size(892, 300);
            this.gcRemark.TabIndex = 0;
            this.gcRemark.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProcessRemarkCode,
            this.colProcessRemarkName,
            this.colProcessRemarkDate,
            this.colProcessRemark});
            this.gridView1.GridControl = this.gcRemark;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colProcessRemarkCode
            // 
            this.colProcessRemarkCode.Caption = "处理人编号";
            this.colProcessRemarkCode.FieldName = "ProcessRemarkCode";
            this.colProcessRemarkCode.Name = "colProcessRemarkCode";
            this.colProcessRemarkCode.Visible = true;
            this.colProcessRemarkCode.VisibleIndex = 0;
            this.colProcessRemarkCode.Width = 90;
            // 
            // colProcessRemarkName
            // 
            this.colProcessRemarkName.Caption = "处理人";
            this.colProcessRemarkName.FieldName = "ProcessRemarkName";
            this.colProcessRemarkName.Name = "colProcessRemarkName";
            this.colProcessRemarkName.Visible = true;
            this.colProcessRemarkName.VisibleIndex = 1;
            this.colProcessRemarkName.Width = 90;
            // 
            // colProcessRemarkDate
            // 
            this.colProcessRemarkDate.Caption = "处理时间";
            this.colProcessRemarkDate.FieldName = "ProcessRemarkDate";
            this.colProcessRemarkDate.Name = "colProcessRemarkDate";
            this.colProcessRemarkDate.Visible = true;
            this.colProcessRemarkDate.VisibleIndex = 2;
            this.colProcessRemarkDate.Width = 130;
            // 
            // colProcessRemark
            // 
            this.colProcessRemark.Caption = "处理意见";
            this.colProcessRemark.FieldName = "ProcessRemark";
            this.colProcessRemark.Name = "colProcessRemark";
            this.colProcessRemark.Visible = true;
            this.colProcessRemark.VisibleIndex = 3;
            this.colProcessRemark.Width = 500;
            // 
            // UcRemark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcRemark);
            this.Name = "UcRemark";
            this.Size = new System.Drawing.Size(892, 300);
            ((System.ComponentModel.ISupportInitialize)(this.gcRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gcRemark;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessRemarkCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessRemarkName;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessRemarkDate;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessRemark;
    }
}
