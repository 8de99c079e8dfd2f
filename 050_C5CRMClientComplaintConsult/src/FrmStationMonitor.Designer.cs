namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmStationMonitor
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
            this.ucStationMonitor1 = new C5.CRM.Client.ComplaintConsult.UcStationMonitor();
            this.SuspendLayout();
            // 
            // ucStationMonitor1
            // 
            this.ucStationMonitor1.ComplaintStationMonitorCriterion = null;
            this.ucStationMonitor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationMonitor1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucStationMonitor1.FrmBase = null;
            this.ucStationMonitor1.Location = new System.Drawing.Point(0, 0);
            this.ucStationMonitor1.Name = "ucStationMonitor1";
            this.ucStationMonitor1.ProvinceStationCode = null;
            this.ucStationMonitor1.Size = new System.Drawing.Size(992, 594);
            this.ucStationMonitor1.TabIndex = 0;
            // 
            // FrmStationMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 594);
            this.Controls.Add(this.ucStationMonitor1);
            this.Name = "FrmStationMonitor";
            this.Text = "监管网点配置";
            this.ResumeLayout(false);
        }

        #endregion

        private UcStationMonitor ucStationMonitor1;
    }
}
