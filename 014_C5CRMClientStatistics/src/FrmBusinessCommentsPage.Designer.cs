namespace C5.CRM.Client.Statistics
{
    partial class FrmBusinessCommentsPage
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.businessCommentsInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerySatisfiedWith = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatisfiedWithThe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInGeneral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVeryDissatisfiedWith = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessCommentsInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.businessCommentsInfoBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(784, 425);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // businessCommentsInfoBindingSource
            // 
            this.businessCommentsInfoBindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.BusinessCommentsInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStationCode,
            this.colStationName,
            this.colCustomerName,
            this.colBusinessTime,
            this.colVerySatisfiedWith,
            this.colSatisfiedWithThe,
            this.colInGeneral,
            this.colVeryDissatisfiedWith,
            this.colRemark});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colStationCode
            // 
            this.colStationCode.Caption = "网点编码";
            this.colStationCode.FieldName = "StationCode";
            this.colStationCode.Name = "colStationCode";
            this.colStationCode.Visible = true;
            this.colStationCode.VisibleIndex = 0;
            // 
            // colStationName
            // 
            this.colStationName.Caption = "网点名称";
            this.colStationName.FieldName = "StationName";
            this.colStationName.Name = "colStationName";
            this.colStationName.Visible = true;
            this.colStationName.VisibleIndex = 1;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "客户姓名";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            // 
            // colBusinessTime
            // 
            this.colBusinessTime.Caption = "评价时间";
            this.colBusinessTime.FieldName = "BusinessTime";
            this.colBusinessTime.Name = "colBusinessTime";
            this.colBusinessTime.Visible = true;
            this.colBusinessTime.VisibleIndex = 3;
            // 
            // colVerySatisfiedWith
            // 
            this.colVerySatisfiedWith.Caption = "非常满意";
            this.colVerySatisfiedWith.FieldName = "VerySatisfiedWith";
            this.colVerySatisfiedWith.Name = "colVerySatisfiedWith";
            this.colVerySatisfiedWith.Visible = true;
            this.colVerySatisfiedWith.VisibleIndex = 4;
            // 
            // colSatisfiedWithThe
            // 
            this.colSatisfiedWithThe.Caption = "满意";
            this.colSatisfiedWithThe.FieldName = "SatisfiedWithThe";
            this.colSatisfiedWithThe.Name = "colSatisfiedWithThe";
            this.colSatisfiedWithThe.Visible = true;
            this.colSatisfiedWithThe.VisibleIndex = 5;
            // 
            // colInGeneral
            // 
            this.colInGeneral.Caption = "一般";
            this.colInGeneral.FieldName = "InGeneral";
            this.colInGeneral.Name = "colInGeneral";
            this.colInGeneral.Visible = true;
            this.colInGeneral.VisibleIndex = 6;
            // 
            // colVeryDissatisfiedWith
            // 
            this.colVeryDissatisfiedWith.Caption = "非常不满意";
            this.colVeryDissatisfiedWith.FieldName = "VeryDissatisfiedWith";
            this.colVeryDissatisfiedWith.Name = "colVeryDissatisfiedWith";
            this.colVeryDissatisfiedWith.Visible = true;
            this.colVeryDissatisfiedWith.VisibleIndex = 7;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 8;
            // 
            // pagerControl1
            // 
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 425);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.Size = new System.Drawing.Size(784, 36);
            this.pagerControl1.TabIndex = 1;
            // 
            // FrmBusinessCommentsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Name = "FrmBusinessCommentsPage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商务通客户评价明细";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessCommentsInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource businessCommentsInfoBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessTime;
        private DevExpress.XtraGrid.Columns.GridColumn colVerySatisfiedWith;
        private DevExpress.XtraGrid.Columns.GridColumn colSatisfiedWithThe;
        private DevExpress.XtraGrid.Columns.GridColumn colInGeneral;
        private DevExpress.XtraGrid.Columns.GridColumn colVeryDissatisfiedWith;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
    }
}
