namespace C5.CRM.Client.StationComplaintConsult
{
    partial class FrmStationComplaintQueryList
    {
        private System.ComponentModel.IContainer components;
        private UcStationComplaintQuery ucStationComplaintQuery1;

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
            this.ucStationComplaintQuery1 = new UcStationComplaintQuery();
            this.SuspendLayout();
            // 
            // ucStationComplaintQuery1
            // 
            this.ucStationComplaintQuery1.ComplaintProblemCriterion = null;
            this.ucStationComplaintQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationComplaintQuery1.FrmBase = null;
            this.ucStationComplaintQuery1.LiabilityStationCode = null;
            this.ucStationComplaintQuery1.Location = new System.Drawing.Point(0, 0);
            this.ucStationComplaintQuery1.Name = "ucStationComplaintQuery1";
            this.ucStationComplaintQuery1.RegisterStationCode = null;
            this.ucStationComplaintQuery1.Size = new System.Drawing.Size(1051, 566);
            this.ucStationComplaintQuery1.TabIndex = 0;
            this.ucStationComplaintQuery1.Load += new System.EventHandler(this.FrmStationComplaintList_Load);
            // 
            // FrmStationComplaintQueryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1051, 566);
            this.Controls.Add(this.ucStationComplaintQuery1);
            this.Name = "FrmStationComplaintQueryList";
            this.ResumeLayout(false);
        }
    }
}
