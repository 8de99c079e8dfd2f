namespace C5.CRM.Client.Penalty
{
    partial class FrmDutyAppealProcess
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ucComplaintDutyInfo1 = new C5.CRM.Client.Penalty.UserControls.UcComplaintDutyInfo();
            this.ucDutyAppealProcess1 = new C5.CRM.Client.Penalty.UserControls.UcDutyAppealProcess();
            this.ucComplaintInfo1 = new C5.CRM.Client.Penalty.UserControls.UcComplaintInfo();
            this.ucDutyAppealList1 = new C5.CRM.Client.Penalty.UserControls.UcDutyAppealList();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ucComplaintDutyInfo1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 175);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(904, 95);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "责任网点信息";
            // 
            // ucComplaintDutyInfo1
            // 
            this.ucComplaintDutyInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucComplaintDutyInfo1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucComplaintDutyInfo1.FrmBase = null;
            this.ucComplaintDutyInfo1.Location = new System.Drawing.Point(2, 22);
            this.ucComplaintDutyInfo1.Name = "ucComplaintDutyInfo1";
            this.ucComplaintDutyInfo1.Size = new System.Drawing.Size(900, 71);
            this.ucComplaintDutyInfo1.TabIndex = 0;
            // 
            // ucDutyAppealProcess1
            // 
            this.ucDutyAppealProcess1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucDutyAppealProcess1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucDutyAppealProcess1.FrmBase = null;
            this.ucDutyAppealProcess1.Location = new System.Drawing.Point(0, 517);
            this.ucDutyAppealProcess1.Name = "ucDutyAppealProcess1";
            this.ucDutyAppealProcess1.Size = new System.Drawing.Size(904, 169);
            this.ucDutyAppealProcess1.TabIndex = 3;
            // 
            // ucComplaintInfo1
            // 
            this.ucComplaintInfo1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucComplaintInfo1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucComplaintInfo1.FrmBase = null;
            this.ucComplaintInfo1.Location = new System.Drawing.Point(0, 0);
            this.ucComplaintInfo1.Name = "ucComplaintInfo1";
            this.ucComplaintInfo1.Size = new System.Drawing.Size(904, 175);
            this.ucComplaintInfo1.TabIndex = 0;
            // 
            // ucDutyAppealList1
            // 
            this.ucDutyAppealList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDutyAppealList1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucDutyAppealList1.Location = new System.Drawing.Point(0, 270);
            this.ucDutyAppealList1.Name = "ucDutyAppealList1";
            this.ucDutyAppealList1.Size = new System.Drawing.Size(904, 247);
            this.ucDutyAppealList1.TabIndex = 4;
            // 
            // FrmDutyAppealProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 710);
            this.Controls.Add(this.ucDutyAppealList1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ucComplaintInfo1);
            this.Controls.Add(this.ucDutyAppealProcess1);
            this.MaximizeBox = false;
            this.Name = "FrmDutyAppealProcess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "责任网点申诉处理";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private UserControls.UcComplaintInfo ucComplaintInfo1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private UserControls.UcComplaintDutyInfo ucComplaintDutyInfo1;
        private C5.CRM.Client.Penalty.UserControls.UcDutyAppealProcess ucDutyAppealProcess1;
        private C5.CRM.Client.Penalty.UserControls.UcDutyAppealList ucDutyAppealList1;
    }
}
