namespace CRM.Client.ArbitrationOffice.UI
{
    partial class UcInsuredInformation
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
            this.gcProcess = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProcessStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmercement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResultContent = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcProcess
            // 
            this.gcProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProcess.Location = new System.Drawing.Point(0, 0);
            this.gcProcess.MainView = this.gridView1;
            this.gcProcess.Name = "gcProcess";
            this.gcProcess.Size = new System.Drawing.Size(892, 300);
            this.gcProcess.TabIndex = 0;
            this.gcProcess.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProcessStationName,
            this.colProcessUserCode,
            this.colProcessUserName,
            this.colProcessDate,
            this.colStateName,
            this.colAmercement,
            this.colResultContent});
            this.gridView1.GridControl = this.gcProcess;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colProcessStationName
            // 
            this.colProcessStationName.Caption = "处理网点";
            this.colProcessStationName.FieldName = "ProcessStationName";
            this.colProcessStationName.Name = "colProcessStationName";
            this.colProcessStationName.Visible = true;
            this.colProcessStationName.VisibleIndex = 0;
            this.colProcessStationName.Width = 120;
            // 
            // colProcessUserCode
            // 
            this.colProcessUserCode.Caption = "处理人编号";
            this.colProcessUserCode.FieldName = "ProcessUserCode";
            this.colProcessUserCode.Name = "colProcessUserCode";
            this.colProcessUserCode.Visible = true;
            this.colProcessUserCode.VisibleIndex = 1;
            this.colProcessUserCode.Width = 90;
            // 
            // colProcessUserName
            // 
            this.colProcessUserName.Caption = "处理人";
            this.colProcessUserName.FieldName = "ProcessUserName";
            this.colProcessUserName.Name = "colProcessUserName";
            this.colProcessUserName.Visible = true;
            this.colProcessUserName.VisibleIndex = 2;
            this.colProcessUserName.Width = 90;
            // 
            // colProcessDate
            // 
            this.colProcessDate.Caption = "处理时间";
            this.colProcessDate.FieldName = "ProcessDate";
            this.colProcessDate.Name = "colProcessDate";
            this.colProcessDate.Visible = true;
            this.colProcessDate.VisibleIndex = 3;
            this.colProcessDate.Width = 130;
            // 
            // colStateName
            // 
            this.colStateName.Caption = "处理状态";
            this.colStateName.FieldName = "StateName";
            this.colStateName.Name = "colStateName";
            this.colStateName.Visible = true;
            this.colStateName.VisibleIndex = 4;
            this.colStateName.Width = 90;
            // 
            // colAmercement
            // 
            this.colAmercement.Caption = "金额";
            this.colAmercement.FieldName = "Amercement";
            this.colAmercement.Name = "colAmercement";
            this.colAmercement.Visible = true;
            this.colAmercement.VisibleIndex = 5;
            this.colAmercement.Width = 70;
            // 
            // colResultContent
            // 
            this.colResultContent.Caption = "处理内容";
            this.colResultContent.FieldName = "ResultContent";
            this.colResultContent.Name = "colResultContent";
            this.colResultContent.Visible = true;
            this.colResultContent.VisibleIndex = 6;
            this.colResultContent.Width = 400;
            // 
            // UcInsuredInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcProcess);
            this.Name = "UcInsuredInformation";
            this.Size = new System.Drawing.Size(892, 300);
            ((System.ComponentModel.ISupportInitialize)(this.gcProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gcProcess;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStateName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmercement;
        private DevExpress.XtraGrid.Columns.GridColumn colResultContent;
    }
}
