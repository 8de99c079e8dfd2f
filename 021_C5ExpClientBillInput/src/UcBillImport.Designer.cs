namespace C5.Exp.Client.BillInput
{
    partial class UcBillImport
    {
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btn_exportExecl = new DevExpress.XtraEditors.SimpleButton();
            this.btnForeignExport = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ImportExecl = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lbl_ErrorList = new DevExpress.XtraEditors.ListBoxControl();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btn_exportExecl);
            this.groupControl1.Controls.Add(this.btnForeignExport);
            this.groupControl1.Controls.Add(this.btn_ImportExecl);
            this.groupControl1.Controls.Add(this.btn_Save);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1000, 110);
            this.groupControl1.Text = "运单导入";
            // 
            // btn_exportExecl
            // 
            this.btn_exportExecl.Location = new System.Drawing.Point(12, 30);
            this.btn_exportExecl.Name = "btn_exportExecl";
            this.btn_exportExecl.Size = new System.Drawing.Size(100, 27);
            this.btn_exportExecl.TabIndex = 0;
            this.btn_exportExecl.Text = "导出模板";
            this.btn_exportExecl.Click += new System.EventHandler(this.btn_exportExecl_Click);
            // 
            // btnForeignExport
            // 
            this.btnForeignExport.Location = new System.Drawing.Point(122, 30);
            this.btnForeignExport.Name = "btnForeignExport";
            this.btnForeignExport.Size = new System.Drawing.Size(100, 27);
            this.btnForeignExport.TabIndex = 1;
            this.btnForeignExport.Text = "导出国际件模板";
            this.btnForeignExport.Click += new System.EventHandler(this.btnForeignExport_Click);
            // 
            // btn_ImportExecl
            // 
            this.btn_ImportExecl.Location = new System.Drawing.Point(232, 30);
            this.btn_ImportExecl.Name = "btn_ImportExecl";
            this.btn_ImportExecl.Size = new System.Drawing.Size(100, 27);
            this.btn_ImportExecl.TabIndex = 2;
            this.btn_ImportExecl.Text = "导入Execl";
            this.btn_ImportExecl.Click += new System.EventHandler(this.btn_ImportExecl_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(342, 30);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(100, 27);
            this.btn_Save.TabIndex = 3;
            this.btn_Save.Text = "检查并保存";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // labelControl1 ~ labelControl6
            // 
            this.labelControl1.Location = new System.Drawing.Point(460, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "操作说明：";
            this.labelControl2.Location = new System.Drawing.Point(460, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "1.导出模板，按列填写运单；";
            this.labelControl3.Location = new System.Drawing.Point(460, 66);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "2.导入Execl后点“检查并保存”；";
            this.labelControl4.Location = new System.Drawing.Point(460, 84);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "3.红色为出错行，双击右侧错误信息定位到行；";
            this.labelControl5.Location = new System.Drawing.Point(720, 48);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "4.有“代理公司”列的表格按国际件导入；";
            this.labelControl6.Location = new System.Drawing.Point(720, 66);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "5.保存成功的行从表格中移除。";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // lbl_ErrorList
            // 
            this.lbl_ErrorList.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_ErrorList.Name = "lbl_ErrorList";
            this.lbl_ErrorList.Size = new System.Drawing.Size(320, 400);
            this.lbl_ErrorList.DoubleClick += new System.EventHandler(this.lbl_ErrorList_DoubleClick);
            // 
            // UcBillImport
            // 
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.lbl_ErrorList);
            this.Controls.Add(this.groupControl1);
            this.Name = "UcBillImport";
            this.Size = new System.Drawing.Size(1000, 520);
            this.Load += new System.EventHandler(this.UcBillImport_Load);
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
