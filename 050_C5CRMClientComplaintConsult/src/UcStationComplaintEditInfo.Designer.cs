namespace C5.CRM.Client.ComplaintConsult
{
    partial class UcStationComplaintEditInfo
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

        #region 组件设计器生成的代码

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
            this.webBrowser1.TabIndex = 1;
            // 
            // UcStationComplaintEditInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser1);
            this.Name = "UcStationComplaintEditInfo";
            this.Size = new System.Drawing.Size(460, 320);
            this.ResumeLayout(false);

        }

        #endregion

        private NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider getFocusChangeColorProvider1;
        private System.Windows.Forms.WebBrowser webBrowser1;
    }
}
