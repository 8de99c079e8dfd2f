namespace C5.CRM.Client.MalfunctionRepair
{
    partial class UcMalfunctionHandle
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtFaultNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dteStartApplyTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dteEndApplyTime = new DevExpress.XtraEditors.DateEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFaultNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFaultOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProblemDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHastenCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtFaultNumber);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.dteStartApplyTime);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.dteEndApplyTime);
            this.panelControl1.Controls.Add(this.btnQuery);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1296, 40);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Text = "故障单号：";
            // 
            // txtFaultNumber
            // 
            this.txtFaultNumber.Location = new System.Drawing.Point(80, 9);
            this.txtFaultNumber.Name = "txtFaultNumber";
            this.txtFaultNumber.Size = new System.Drawing.Size(140, 21);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(240, 12);
            this.labelControl2.Text = "申请时间：";
            // 
            // dteStartApplyTime
            // 
            this.dteStartApplyTime.Location = new System.Drawing.Point(308, 9);
            this.dteStartApplyTime.Name = "dteStartApplyTime";
            this.dteStartApplyTime.Size = new System.Drawing.Size(120, 21);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(434, 12);
            this.labelControl3.Text = "至";
            // 
            // dteEndApplyTime
            // 
            this.dteEndApplyTime.Location = new System.Drawing.Point(452, 9);
            this.dteEndApplyTime.Name = "dteEndApplyTime";
            this.dteEndApplyTime.Size = new System.Drawing.Size(120, 21);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(592, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFaultNumber,
            this.colApplyOrgName,
            this.colFaultOrgName,
            this.colProblemDesc,
            this.colApplyTime,
            this.colHastenCount});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // columns
            // 
            this.colFaultNumber.Caption = "故障单号";
            this.colFaultNumber.FieldName = "FaultNumber";
            this.colFaultNumber.Visible = true;
            this.colFaultNumber.VisibleIndex = 0;
            this.colApplyOrgName.Caption = "申请部门";
            this.colApplyOrgName.FieldName = "ApplyOrgName";
            this.colApplyOrgName.Visible = true;
            this.colApplyOrgName.VisibleIndex = 1;
            this.colFaultOrgName.Caption = "故障点";
            this.colFaultOrgName.FieldName = "FaultOrgName";
            this.colFaultOrgName.Visible = true;
            this.colFaultOrgName.VisibleIndex = 2;
            this.colProblemDesc.Caption = "问题描述";
            this.colProblemDesc.FieldName = "ProblemDesc";
            this.colProblemDesc.Visible = true;
            this.colProblemDesc.VisibleIndex = 3;
            this.colApplyTime.Caption = "申请时间";
            this.colApplyTime.FieldName = "ApplyTime";
            this.colApplyTime.Visible = true;
            this.colApplyTime.VisibleIndex = 4;
            this.colHastenCount.Caption = "催促次数";
            this.colHastenCount.FieldName = "HastenCount";
            this.colHastenCount.Visible = true;
            this.colHastenCount.VisibleIndex = 5;
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = this.bindingSource1;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageSize = 20;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // UcMalfunctionHandle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "UcMalfunctionHandle";
            this.Size = new System.Drawing.Size(1296, 657);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtFaultNumber;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dteStartApplyTime;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dteEndApplyTime;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colFaultNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colFaultOrgName;
        private DevExpress.XtraGrid.Columns.GridColumn colProblemDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyTime;
        private DevExpress.XtraGrid.Columns.GridColumn colHastenCount;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
    }
}
