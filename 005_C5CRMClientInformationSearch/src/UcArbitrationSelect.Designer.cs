namespace C5.CRM.Client.InformationSearch
{
    partial class UcArbitrationSelect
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gcArbitration = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJobNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyerStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyerStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmercement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArbitrageResult = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcArbitration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcArbitration
            // 
            this.gcArbitration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcArbitration.Location = new System.Drawing.Point(0, 0);
            this.gcArbitration.MainView = this.gridView1;
            this.gcArbitration.Name = "gcArbitration";
            this.gcArbitration.Size = new System.Drawing.Size(968, 199);
            this.gcArbitration.TabIndex = 0;
            this.gcArbitration.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colJobNo,
            this.colApplyerStationCode,
            this.colApplyerStationName,
            this.colApplyDate,
            this.colApplyTypeName,
            this.colArbitrageDate,
            this.colLiabilityStationCode,
            this.colLiabilityStationName,
            this.colLiabilityDescription,
            this.colAmercement,
            this.colStateName,
            this.colArbitrageResult});
            this.gridView1.GridControl = this.gcArbitration;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // colJobNo
            // 
            this.colJobNo.Caption = "运单号";
            this.colJobNo.FieldName = "JobNo";
            this.colJobNo.Name = "colJobNo";
            this.colJobNo.OptionsColumn.ReadOnly = true;
            this.colJobNo.Visible = true;
            this.colJobNo.VisibleIndex = 0;
            this.colJobNo.Width = 100;
            // 
            // colApplyerStationCode
            // 
            this.colApplyerStationCode.Caption = "申请网点编码";
            this.colApplyerStationCode.FieldName = "ApplyerStationCode";
            this.colApplyerStationCode.Name = "colApplyerStationCode";
            this.colApplyerStationCode.OptionsColumn.AllowEdit = false;
            this.colApplyerStationCode.OptionsColumn.ReadOnly = true;
            this.colApplyerStationCode.Width = 90;
            // 
            // colApplyerStationName
            // 
            this.colApplyerStationName.Caption = "申请网点";
            this.colApplyerStationName.FieldName = "ApplyerStationName";
            this.colApplyerStationName.Name = "colApplyerStationName";
            this.colApplyerStationName.OptionsColumn.AllowEdit = false;
            this.colApplyerStationName.OptionsColumn.ReadOnly = true;
            this.colApplyerStationName.Visible = true;
            this.colApplyerStationName.VisibleIndex = 3;
            this.colApplyerStationName.Width = 150;
            // 
            // colApplyDate
            // 
            this.colApplyDate.Caption = "申请时间";
            this.colApplyDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colApplyDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colApplyDate.FieldName = "ApplyDate";
            this.colApplyDate.Name = "colApplyDate";
            this.colApplyDate.OptionsColumn.AllowEdit = false;
            this.colApplyDate.OptionsColumn.ReadOnly = true;
            this.colApplyDate.Visible = true;
            this.colApplyDate.VisibleIndex = 4;
            this.colApplyDate.Width = 133;
            // 
            // colApplyTypeName
            // 
            this.colApplyTypeName.Caption = "申请类型";
            this.colApplyTypeName.FieldName = "ApplyTypeName";
            this.colApplyTypeName.Name = "colApplyTypeName";
            this.colApplyTypeName.OptionsColumn.AllowEdit = false;
            this.colApplyTypeName.OptionsColumn.ReadOnly = true;
            this.colApplyTypeName.Visible = true;
            this.colApplyTypeName.VisibleIndex = 2;
            this.colApplyTypeName.Width = 120;
            // 
            // colArbitrageDate
            // 
            this.colArbitrageDate.Caption = "仲裁时间";
            this.colArbitrageDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colArbitrageDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colArbitrageDate.FieldName = "ArbitrageDate";
            this.colArbitrageDate.Name = "colArbitrageDate";
            this.colArbitrageDate.OptionsColumn.AllowEdit = false;
            this.colArbitrageDate.OptionsColumn.ReadOnly = true;
            this.colArbitrageDate.Visible = true;
            this.colArbitrageDate.VisibleIndex = 5;
            this.colArbitrageDate.Width = 133;
            // 
            // colLiabilityStationCode
            // 
            this.colLiabilityStationCode.Caption = "责任网点编码";
            this.colLiabilityStationCode.FieldName = "LiabilityStationCode";
            this.colLiabilityStationCode.Name = "colLiabilityStationCode";
            this.colLiabilityStationCode.OptionsColumn.AllowEdit = false;
            this.colLiabilityStationCode.OptionsColumn.ReadOnly = true;
            this.colLiabilityStationCode.Width = 90;
            // 
            // colLiabilityStationName
            // 
            this.colLiabilityStationName.Caption = "责任网点";
            this.colLiabilityStationName.FieldName = "LiabilityStationName";
            this.colLiabilityStationName.Name = "colLiabilityStationName";
            this.colLiabilityStationName.OptionsColumn.AllowEdit = false;
            this.colLiabilityStationName.OptionsColumn.ReadOnly = true;
            this.colLiabilityStationName.Visible = true;
            this.colLiabilityStationName.VisibleIndex = 1;
            this.colLiabilityStationName.Width = 120;
            // 
            // colLiabilityDescription
            // 
            this.colLiabilityDescription.Caption = "责任描述";
            this.colLiabilityDescription.FieldName = "LiabilityDescription";
            this.colLiabilityDescription.Name = "colLiabilityDescription";
            this.colLiabilityDescription.OptionsColumn.AllowEdit = false;
            this.colLiabilityDescription.OptionsColumn.ReadOnly = true;
            this.colLiabilityDescription.Visible = true;
            this.colLiabilityDescription.VisibleIndex = 8;
            this.colLiabilityDescription.Width = 325;
            // 
            // colAmercement
            // 
            this.colAmercement.Caption = "罚款";
            this.colAmercement.FieldName = "Amercement";
            this.colAmercement.Name = "colAmercement";
            this.colAmercement.OptionsColumn.AllowEdit = false;
            this.colAmercement.OptionsColumn.ReadOnly = true;
            this.colAmercement.Visible = true;
            this.colAmercement.VisibleIndex = 6;
            this.colAmercement.Width = 80;
            // 
            // colStateName
            // 
            this.colStateName.Caption = "状态";
            this.colStateName.FieldName = "StateName";
            this.colStateName.Name = "colStateName";
            this.colStateName.OptionsColumn.AllowEdit = false;
            this.colStateName.OptionsColumn.ReadOnly = true;
            this.colStateName.Visible = true;
            this.colStateName.VisibleIndex = 7;
            this.colStateName.Width = 91;
            // 
            // colArbitrageResult
            // 
            this.colArbitrageResult.Caption = "仲裁结果";
            this.colArbitrageResult.FieldName = "ArbitrageResult";
            this.colArbitrageResult.Name = "colArbitrageResult";
            this.colArbitrageResult.OptionsColumn.AllowEdit = false;
            this.colArbitrageResult.OptionsColumn.ReadOnly = true;
            this.colArbitrageResult.Visible = true;
            this.colArbitrageResult.VisibleIndex = 9;
            this.colArbitrageResult.Width = 300;
            // 
            // UcArbitrationSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcArbitration);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcArbitrationSelect";
            this.Size = new System.Drawing.Size(968, 199);
            this.Load += new System.EventHandler(this.UcArbitrationSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcArbitration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcArbitration;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNo;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyerStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyerStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAmercement;
        private DevExpress.XtraGrid.Columns.GridColumn colStateName;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageResult;
    }
}
