using C5.CRM.Client.ComplaintConsult;

namespace C5.CRM.Client.StationComplaintConsult
{
    partial class FrmStationQueryByManagerArea
    {
        private System.ComponentModel.IContainer components;
        private UcStationQueryByManagerArea ucStationQueryByManagerArea1;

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
            this.ucStationQueryByManagerArea1 = new UcStationQueryByManagerArea();
            this.SuspendLayout();
            // 
            // ucStationQueryByManagerArea1
            // 
            this.ucStationQueryByManagerArea1.ComplaintProblemCriterion = null;
            this.ucStationQueryByManagerArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationQueryByManagerArea1.FrmBase = null;
            this.ucStationQueryByManagerArea1.Location = new System.Drawing.Point(0, 0);
            this.ucStationQueryByManagerArea1.Name = "ucStationQueryByManagerArea1";
            this.ucStationQueryByManagerArea1.RegisterStationCode = null;
            this.ucStationQueryByManagerArea1.Size = new System.Drawing.Size(1008, 722);
            this.ucStationQueryByManagerArea1.TabIndex = 0;
            // 
            // FrmStationQueryByManagerArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 722);
            this.Controls.Add(this.ucStationQueryByManagerArea1);
            this.Name = "FrmStationQueryByManagerArea";
            this.ResumeLayout(false);
        }
    }
}
