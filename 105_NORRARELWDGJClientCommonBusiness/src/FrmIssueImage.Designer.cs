namespace NORRAREL.WDGJ.Client.CommonBusiness
{
    partial class FrmIssueImage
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
            this.flpImages = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flpImages
            // 
            this.flpImages.AutoScroll = true;
            this.flpImages.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // FrmIssueImage
            // 
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.flpImages);
            this.Name = "FrmIssueImage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flpImages;
    }
}
