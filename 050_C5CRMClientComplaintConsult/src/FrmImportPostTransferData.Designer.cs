namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmImportPostTransferData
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lb_SaveStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ImportExecl = new DevExpress.XtraEditors.SimpleButton();
            this.btn_exportExecl = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_ErrorList = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ErrorList)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 153);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(909, 443);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lb_SaveStatus);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.btn_Save);
            this.groupControl1.Controls.Add(this.btn_ImportExecl);
            this.groupControl1.Controls.Add(this.btn_exportExecl);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lbl_ErrorList);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(909, 153);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "";
            // 
            // lb_SaveStatus
            // 
            this.lb_SaveStatus.Location = new System.Drawing.Point(532, 83);
            this.lb_SaveStatus.Name = "lb_SaveStatus";
            this.lb_SaveStatus.Size = new System.Drawing.Size(108, 14);
            this.lb_SaveStatus.TabIndex = 26;
            this.lb_SaveStatus.Text = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(478, 83);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 25;
            this.labelControl6.Text = "";
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(635, 123);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 22);
            this.btn_Save.TabIndex = 24;
            this.btn_Save.Text = "";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_ImportExecl
            // 
            this.btn_ImportExecl.Location = new System.Drawing.Point(554, 123);
            this.btn_ImportExecl.Name = "btn_ImportExecl";
            this.btn_ImportExecl.Size = new System.Drawing.Size(75, 22);
            this.btn_ImportExecl.TabIndex = 23;
            this.btn_ImportExecl.Text = "";
            this.btn_ImportExecl.Click += new System.EventHandler(this.btn_ImportExecl_Click);
            // 
            // btn_exportExecl
            // 
            this.btn_exportExecl.Location = new System.Drawing.Point(473, 123);
            this.btn_exportExecl.Name = "btn_exportExecl";
            this.btn_exportExecl.Size = new System.Drawing.Size(75, 22);
            this.btn_exportExecl.TabIndex = 22;
            this.btn_exportExecl.Text = "";
            this.btn_exportExecl.Click += new System.EventHandler(this.btn_exportExecl_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 72);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "";
            // 
            // lbl_ErrorList
            // 
            this.lbl_ErrorList.Location = new System.Drawing.Point(66, 25);
            this.lbl_ErrorList.Name = "lbl_ErrorList";
            this.lbl_ErrorList.Size = new System.Drawing.Size(395, 120);
            this.lbl_ErrorList.TabIndex = 9;
            // 
            // FrmImportPostTransferData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 596);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmImportPostTransferData";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmImpostPostFilterData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ErrorList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lb_SaveStatus;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_ImportExecl;
        private DevExpress.XtraEditors.SimpleButton btn_exportExecl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ListBoxControl lbl_ErrorList;
    }
}
