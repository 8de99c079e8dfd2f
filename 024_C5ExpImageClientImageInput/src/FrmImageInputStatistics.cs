/*
 * A WinForms window, registered under a view path by its attribute, whose entire client area is
 * filled by one docked statistics user control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using C5.ExpImage.Client.ImageInput.UserControl;

namespace C5.ExpImage.Client.ImageInput
{
    [ViewAttribute("/ImageInput/FrmImageInputStatistics")]
    public class FrmImageInputStatistics : FrmBase
    {
        private C5.ExpImage.Client.ImageInput.UserControl.ucImageInputStatistics ucImageInputStatistics1;
        private System.ComponentModel.IContainer components = null;

        public FrmImageInputStatistics()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Frees designer-held components only on an explicit dispose, not during finalization,
        /// then lets the base form release everything else.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended while the child control is configured, so docking and sizing are
        /// applied once on resume.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucImageInputStatistics1 = new C5.ExpImage.Client.ImageInput.UserControl.ucImageInputStatistics();
            this.SuspendLayout();
            // 
            // ucImageInputStatistics1
            // 
            this.ucImageInputStatistics1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucImageInputStatistics1.FrmBase = null;
            this.ucImageInputStatistics1.Location = new System.Drawing.Point(0, 0);
            this.ucImageInputStatistics1.Name = "ucImageInputStatistics1";
            this.ucImageInputStatistics1.Size = new System.Drawing.Size(1146, 679);
            this.ucImageInputStatistics1.TabIndex = 0;
            // 
            // FrmImageInputStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1146, 679);
            this.Controls.Add(this.ucImageInputStatistics1);
            this.Name = "FrmImageInputStatistics";
            this.Text = "统计";
            this.ResumeLayout(false);

        }

    }
}
