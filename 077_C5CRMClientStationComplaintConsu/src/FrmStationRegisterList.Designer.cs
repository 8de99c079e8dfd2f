using C5.CRM.Client.Common;

namespace C5.CRM.Client.StationComplaintConsult {
    partial class FrmStationRegisterList {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.ucStationRegisterQuery1 = new C5.CRM.Client.StationComplaintConsult.UcStationRegisterQuery();
            this.SuspendLayout();
            // 
            // ucStationRegisterQuery1
            // 
            this.ucStationRegisterQuery1.ComplaintProblemCriterion = null;
            this.ucStationRegisterQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationRegisterQuery1.FrmBase = null;
            this.ucStationRegisterQuery1.Location = new System.Drawing.Point(0, 0);
            this.ucStationRegisterQuery1.Name = "ucStationRegisterQuery1";
            this.ucStationRegisterQuery1.RegisterStationCode = null;
            this.ucStationRegisterQuery1.Size = new System.Drawing.Size(1176, 737);
            this.ucStationRegisterQuery1.TabIndex = 0;
            // 
            // FrmStationRegisterList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 737);
            this.Controls.Add(this.ucStationRegisterQuery1);
            this.Name = "FrmStationRegisterList";
            this.Text = "驿站登记";
            this.ResumeLayout(false);

        }

        #endregion

        private UcStationRegisterQuery ucStationRegisterQuery1;

    }
}
