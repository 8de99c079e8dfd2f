namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmExam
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
            this.SuspendLayout();
            // 
            // FrmExam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(947, 726);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExam";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "考试";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmExam_FormClosing);
            this.Load += new System.EventHandler(this.FrmExam_Load);
            this.ResumeLayout(false);
        }
    }
}
