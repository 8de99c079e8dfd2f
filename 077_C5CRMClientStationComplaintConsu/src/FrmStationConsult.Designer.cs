namespace C5.CRM.Client.StationComplaintConsult
{
    partial class FrmStationConsult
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
        /// Windows 窗体设计器生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            this.ucStationConsult1 = new C5.CRM.Client.StationComplaintConsult.UcStationConsult();
            this.SuspendLayout();
            // 
            // ucStationConsult1
            // 
            this.ucStationConsult1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationConsult1.Location = new System.Drawing.Point(0, 0);
            this.ucStationConsult1.Name = "ucStationConsult1";
            this.ucStationConsult1.Size = new System.Drawing.Size(580, 238);
            this.ucStationConsult1.TabIndex = 0;
            // 
            // FrmStationConsult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 238);
            this.Controls.Add(this.ucStationConsult1);
            this.Name = "FrmStationConsult";
            this.Text = "咨询处理";
            this.ResumeLayout(false);

        }
        #endregion

        private UcStationConsult ucStationConsult1;
    }
}
