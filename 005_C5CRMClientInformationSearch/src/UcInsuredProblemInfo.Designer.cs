namespace C5.CRM.Client.InformationSearch
{
    partial class UcInsuredProblemInfo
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
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.gcInsured = new DevExpress.XtraGrid.GridControl();
            this.gvInsured = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelWaybillNo);
            this.panelTop.Controls.Add(this.txtWaybillNo);
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Height = 40;
            this.panelTop.Name = "panelTop";
            // 
            // labelWaybillNo
            // 
            this.labelWaybillNo.Location = new System.Drawing.Point(12, 13);
            this.labelWaybillNo.Name = "labelWaybillNo";
            this.labelWaybillNo.Text = "运单号：";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(80, 10);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(160, 20);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(250, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // gcInsured
            // 
            this.gcInsured.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInsured.MainView = this.gvInsured;
            this.gcInsured.Name = "gcInsured";
            this.gcInsured.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvInsured });
            // 
            // gvInsured
            // 
            this.gvInsured.GridControl = this.gcInsured;
            this.gvInsured.Name = "gvInsured";
            this.gvInsured.OptionsBehavior.Editable = false;
            // 
            // UcInsuredProblemInfo
            // 
            this.Controls.Add(this.gcInsured);
            this.Controls.Add(this.panelTop);
            this.Name = "UcInsuredProblemInfo";
            this.Size = new System.Drawing.Size(700, 300);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private DevExpress.XtraEditors.LabelControl labelWaybillNo;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraGrid.GridControl gcInsured;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInsured;
    }
}
