namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmTTSMsgComplaintProcess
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
            this.ucTTSMessageComplaint1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcTTSMessageComplaint();
            this.SuspendLayout();
            // 
            // ucTTSMessageComplaint1
            // 
            this.ucTTSMessageComplaint1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTTSMessageComplaint1.Location = new System.Drawing.Point(0, 0);
            this.ucTTSMessageComplaint1.Name = "ucTTSMessageComplaint1";
            this.ucTTSMessageComplaint1.Size = new System.Drawing.Size(580, 560);
            this.ucTTSMessageComplaint1.TabIndex = 0;
            // 
            // FrmTTSMsgComplaintProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 560);
            this.Controls.Add(this.ucTTSMessageComplaint1);
            this.Name = "FrmTTSMsgComplaintProcess";
            this.Text = "语音留言投诉处理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTTSMsgComplaintProcess_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion

        private C5.CRM.Client.ComplaintConsult.UserControls.UcTTSMessageComplaint ucTTSMessageComplaint1;
    }
}
