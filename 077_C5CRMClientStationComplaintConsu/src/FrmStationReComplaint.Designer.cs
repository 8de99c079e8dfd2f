namespace C5.CRM.Client.StationComplaintConsult
{
    partial class FrmStationReComplaint
    {
        private System.ComponentModel.IContainer components;
        private UcFrontStationReComplaint ucFrontStationReComplaint1;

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
            this.ucFrontStationReComplaint1 = new UcFrontStationReComplaint();
            this.SuspendLayout();
            // 
            // ucFrontStationReComplaint1
            // 
            this.ucFrontStationReComplaint1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFrontStationReComplaint1.FrmBase = null;
            this.ucFrontStationReComplaint1.Location = new System.Drawing.Point(0, 0);
            this.ucFrontStationReComplaint1.Name = "ucFrontStationReComplaint1";
            this.ucFrontStationReComplaint1.Size = new System.Drawing.Size(803, 492);
            this.ucFrontStationReComplaint1.TabIndex = 0;
            // 
            // FrmStationReComplaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 492);
            this.Controls.Add(this.ucFrontStationReComplaint1);
            this.Name = "FrmStationReComplaint";
            this.ResumeLayout(false);
        }
    }
}
