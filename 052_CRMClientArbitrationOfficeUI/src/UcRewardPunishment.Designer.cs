namespace CRM.Client.ArbitrationOffice.UI
{
    partial class UcRewardPunishment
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
            this.gcLiability = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLiabilityStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmercement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityStationReply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcLiability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcLiability
            // 
            this.gcLiability.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLiability.Location = new System.Drawing.Point(0, 0);
            this.gcLiability.MainView = this.gridView1;
            this.gcLiability.Name = "gcLiability";
            this.gcLiability.Size = new System.Drawing.Size(682, 228);
            this.gcLiability.TabIndex = 0;
            this.gcLiability.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLiabilityStationName,
            this.colLiabilityDescription,
            this.colAmercement,
            this.colArbitrageUserName,
            this.colArbitrageDate,
            this.colLiabilityStationReply});
            this.gridView1.GridControl = this.gcLiability;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colLiabilityStationName
            // 
            this.colLiabilityStationName.Caption = "责任网点";
            this.colLiabilityStationName.FieldName = "LiabilityStationName";
            this.colLiabilityStationName.Name = "colLiabilityStationName";
            this.colLiabilityStationName.Visible = true;
            this.colLiabilityStationName.VisibleIndex = 0;
            this.colLiabilityStationName.Width = 120;
            // 
            // colLiabilityDescription
            // 
            this.colLiabilityDescription.Caption = "责任描述";
            this.colLiabilityDescription.FieldName = "LiabilityDescription";
            this.colLiabilityDescription.Name = "colLiabilityDescription";
            this.colLiabilityDescription.Visible = true;
            this.colLiabilityDescription.VisibleIndex = 1;
            this.colLiabilityDescription.Width = 220;
            // 
            // colAmercement
            // 
            this.colAmercement.Caption = "金额";
            this.colAmercement.FieldName = "Amercement";
            this.colAmercement.Name = "colAmercement";
            this.colAmercement.Visible = true;
            this.colAmercement.VisibleIndex = 2;
            this.colAmercement.Width = 70;
            // 
            // colArbitrageUserName
            // 
            this.colArbitrageUserName.Caption = "仲裁人";
            this.colArbitrageUserName.FieldName = "ArbitrageUserName";
            this.colArbitrageUserName.Name = "colArbitrageUserName";
            this.colArbitrageUserName.Visible = true;
            this.colArbitrageUserName.VisibleIndex = 3;
            this.colArbitrageUserName.Width = 90;
            // 
            // colArbitrageDate
            // 
            this.colArbitrageDate.Caption = "仲裁时间";
            this.colArbitrageDate.FieldName = "ArbitrageDate";
            this.colArbitrageDate.Name = "colArbitrageDate";
            this.colArbitrageDate.Visible = true;
            this.colArbitrageDate.VisibleIndex = 4;
            this.colArbitrageDate.Width = 130;
            // 
            // colLiabilityStationReply
            // 
            this.colLiabilityStationReply.Caption = "网点回复";
            this.colLiabilityStationReply.FieldName = "LiabilityStationReply";
            this.colLiabilityStationReply.Name = "colLiabilityStationReply";
            this.colLiabilityStationReply.Visible = true;
            this.colLiabilityStationReply.VisibleIndex = 5;
            this.colLiabilityStationReply.Width = 200;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "奖罚信息";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(682, 24);
            this.Controls.Add(this.barDockControlTop);
            // 
            // UcRewardPunishment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcLiability);
            this.Name = "UcRewardPunishment";
            this.Size = new System.Drawing.Size(682, 228);
            ((System.ComponentModel.ISupportInitialize)(this.gcLiability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gcLiability;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAmercement;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityStationReply;
        private DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
    }
}
