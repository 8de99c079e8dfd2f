namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmGuoJiaDataChek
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
            this.btnImport = new System.Windows.Forms.Button();
            this.gcComplaint = new DevExpress.XtraGrid.GridControl();
            this.gvComplaint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox1 = new DevExpress.XtraEditors.PanelControl();
            this.chkWaybillNo = new System.Windows.Forms.CheckBox();
            this.chkC5Complaint = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(31, 24);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(113, 27);
            this.btnImport.TabIndex = 0;
            this.btnImport.Text = "";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // gcComplaint
            // 
            this.gcComplaint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcComplaint.Location = new System.Drawing.Point(0, 76);
            this.gcComplaint.MainView = this.gvComplaint;
            this.gcComplaint.Name = "gcComplaint";
            this.gcComplaint.Size = new System.Drawing.Size(730, 385);
            this.gcComplaint.TabIndex = 59;
            this.gcComplaint.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComplaint});
            // 
            // gvComplaint
            // 
            this.gvComplaint.GridControl = this.gcComplaint;
            this.gvComplaint.Name = "gvComplaint";
            this.gvComplaint.OptionsView.ColumnAutoWidth = false;
            this.gvComplaint.OptionsView.ShowGroupPanel = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkC5Complaint);
            this.groupBox1.Controls.Add(this.chkWaybillNo);
            this.groupBox1.Controls.Add(this.btnImport);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(730, 76);
            this.groupBox1.TabIndex = 60;
            // 
            // chkWaybillNo
            // 
            this.chkWaybillNo.AutoSize = true;
            this.chkWaybillNo.Checked = true;
            this.chkWaybillNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWaybillNo.Location = new System.Drawing.Point(158, 29);
            this.chkWaybillNo.Name = "chkWaybillNo";
            this.chkWaybillNo.Size = new System.Drawing.Size(122, 18);
            this.chkWaybillNo.TabIndex = 1;
            this.chkWaybillNo.Text = "";
            this.chkWaybillNo.UseVisualStyleBackColor = true;
            this.chkWaybillNo.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // chkC5Complaint
            // 
            this.chkC5Complaint.AutoSize = true;
            this.chkC5Complaint.Checked = true;
            this.chkC5Complaint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkC5Complaint.Location = new System.Drawing.Point(282, 29);
            this.chkC5Complaint.Name = "chkC5Complaint";
            this.chkC5Complaint.Size = new System.Drawing.Size(112, 18);
            this.chkC5Complaint.TabIndex = 2;
            this.chkC5Complaint.Text = "";
            this.chkC5Complaint.UseVisualStyleBackColor = true;
            // 
            // FrmGuoJiaDataChek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 461);
            this.Controls.Add(this.gcComplaint);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmGuoJiaDataChek";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.gcComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnImport;
        private DevExpress.XtraGrid.GridControl gcComplaint;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComplaint;
        private DevExpress.XtraEditors.PanelControl groupBox1;
        private System.Windows.Forms.CheckBox chkWaybillNo;
        private System.Windows.Forms.CheckBox chkC5Complaint;
    }
}
