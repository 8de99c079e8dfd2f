namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmManagerAreaComplaintList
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
            this.ucComplaintQueryForManageArea1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintQueryForManageArea();
            this.SuspendLayout();
            // 
            // ucComplaintQueryForManageArea1
            // 
            this.ucComplaintQueryForManageArea1.ComplaintProblemCriterion = null;
            this.ucComplaintQueryForManageArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucComplaintQueryForManageArea1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucComplaintQueryForManageArea1.FrmBase = null;
            this.ucComplaintQueryForManageArea1.Location = new System.Drawing.Point(0, 0);
            this.ucComplaintQueryForManageArea1.Name = "ucComplaintQueryForManageArea1";
            this.ucComplaintQueryForManageArea1.Size = new System.Drawing.Size(1008, 632);
            this.ucComplaintQueryForManageArea1.TabIndex = 0;
            // 
            // FrmManagerAreaComplaintList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 632);
            this.Controls.Add(this.ucComplaintQueryForManageArea1);
            this.Name = "FrmManagerAreaComplaintList";
            this.Text = "管理区投诉列表";
            this.Load += new System.EventHandler(this.FrmManagerAreaComplaintList_Load);
            this.ResumeLayout(false);
        }

        private C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintQueryForManageArea ucComplaintQueryForManageArea1;
    }
}
