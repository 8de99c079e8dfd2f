namespace C5.CRM.Client.ComplaintConsult
{
    partial class UcStationMonitor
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gcMonitor = new DevExpress.XtraGrid.GridControl();
            this.gvMonitor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDistrictCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrganizationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcMonitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMonitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnQuery);
            this.pnlTop.Controls.Add(this.btnAdd);
            this.pnlTop.Controls.Add(this.btnDelete);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(700, 32);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(5, 4);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(60, 23);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(70, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(60, 23);
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(135, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 23);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gcMonitor
            // 
            this.gcMonitor.DataSource = this.bindingSource1;
            this.gcMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMonitor.MainView = this.gvMonitor;
            this.gcMonitor.Name = "gcMonitor";
            this.gcMonitor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMonitor});
            // 
            // gvMonitor
            // 
            this.gvMonitor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDistrictCode,
            this.colOrganizationCode,
            this.colCreateUserName,
            this.colCreateTime});
            this.gvMonitor.GridControl = this.gcMonitor;
            this.gvMonitor.Name = "gvMonitor";
            this.gvMonitor.OptionsBehavior.Editable = false;
            this.gvMonitor.OptionsView.ShowGroupPanel = false;
            // 
            // columns
            // 
            this.colDistrictCode.Caption = "省份";
            this.colDistrictCode.FieldName = "DistrictCode";
            this.colDistrictCode.Name = "colDistrictCode";
            this.colDistrictCode.Visible = true;
            this.colDistrictCode.VisibleIndex = 0;
            this.colOrganizationCode.Caption = "网点";
            this.colOrganizationCode.FieldName = "OrganizationCode";
            this.colOrganizationCode.Name = "colOrganizationCode";
            this.colOrganizationCode.Visible = true;
            this.colOrganizationCode.VisibleIndex = 1;
            this.colCreateUserName.Caption = "创建人";
            this.colCreateUserName.FieldName = "CreateUserName";
            this.colCreateUserName.Name = "colCreateUserName";
            this.colCreateUserName.Visible = true;
            this.colCreateUserName.VisibleIndex = 2;
            this.colCreateTime.Caption = "创建时间";
            this.colCreateTime.FieldName = "CreateTime";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 3;
            // 
            // pagerControl1
            // 
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}/{1}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            // 
            // UcStationMonitor
            // 
            this.Controls.Add(this.gcMonitor);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.pnlTop);
            this.Name = "UcStationMonitor";
            this.Size = new System.Drawing.Size(700, 300);
            ((System.ComponentModel.ISupportInitialize)(this.gcMonitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMonitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gcMonitor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMonitor;
        private DevExpress.XtraGrid.Columns.GridColumn colDistrictCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrganizationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private System.Windows.Forms.BindingSource bindingSource1;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
    }
}
