namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmGuidebook
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.webGuidebook = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webGuidebook
            // 
            this.webGuidebook.Location = new System.Drawing.Point(0, 0);
            this.webGuidebook.Name = "webGuidebook";
            this.webGuidebook.Size = new System.Drawing.Size(800, 600);
            this.webGuidebook.TabIndex = 0;
            // 
            // FrmGuidebook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.webGuidebook);
            this.Name = "FrmGuidebook";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "投诉处理帮助";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.WebBrowser webGuidebook;
    }
}
