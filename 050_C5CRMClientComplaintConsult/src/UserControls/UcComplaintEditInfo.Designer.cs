namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    partial class UcComplaintEditInfo
    {
        private NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider getFocusChangeColorProvider1;
        private System.Windows.Forms.WebBrowser webBrowser1;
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
            this.components = new System.ComponentModel.Container();
            this.getFocusChangeColorProvider1 = new NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider(this.components);
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(460, 320);
            this.webBrowser1.TabIndex = 0;
            // 
            // UcComplaintEditInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.webBrowser1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcComplaintEditInfo";
            this.Size = new System.Drawing.Size(460, 320);
            this.ResumeLayout(false);
        }
    }
}
