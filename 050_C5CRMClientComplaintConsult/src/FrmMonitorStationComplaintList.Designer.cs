namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmMonitorStationComplaintList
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
            this.ucComplaintQueryForMonitorStation1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintQueryForMonitorStation();
            this.SuspendLayout();
            // 
            // ucComplaintQueryForMonitorStation1
            // 
            this.ucComplaintQueryForMonitorStation1.ComplaintProblemCriterion = null;
            this.ucComplaintQueryForMonitorStation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucComplaintQueryForMonitorStation1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucComplaintQueryForMonitorStation1.FrmBase = null;
            this.ucComplaintQueryForMonitorStation1.Location = new System.Drawing.Point(0, 0);
            this.ucComplaintQueryForMonitorStation1.Name = "ucComplaintQueryForMonitorStation1";
            this.ucComplaintQueryForMonitorStation1.Size = new System.Drawing.Size(1008, 632);
            this.ucComplaintQueryForMonitorStation1.TabIndex = 0;
            // 
            // FrmMonitorStationComplaintList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 632);
            this.Controls.Add(this.ucComplaintQueryForMonitorStation1);
            this.Name = "FrmMonitorStationComplaintList";
            this.Text = "监控站投诉列表";
            this.Load += new System.EventHandler(this.FrmMonitorStationComplaintList_Load);
            this.ResumeLayout(false);
        }

        private C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintQueryForMonitorStation ucComplaintQueryForMonitorStation1;
    }
}
