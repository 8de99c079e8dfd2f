namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmWaitComplaintProcess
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
            this.ucOutWebComplaint1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcOutWebComplaint();
            this.SuspendLayout();
            // 
            // ucOutWebComplaint1
            // 
            this.ucOutWebComplaint1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOutWebComplaint1.Location = new System.Drawing.Point(0, 0);
            this.ucOutWebComplaint1.Name = "ucOutWebComplaint1";
            this.ucOutWebComplaint1.Size = new System.Drawing.Size(580, 560);
            this.ucOutWebComplaint1.TabIndex = 0;
            // 
            // FrmWaitComplaintProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 560);
            this.Controls.Add(this.ucOutWebComplaint1);
            this.Name = "FrmWaitComplaintProcess";
            this.Text = "外网投诉处理";
            this.ResumeLayout(false);
        }

        #endregion

        private C5.CRM.Client.ComplaintConsult.UserControls.UcOutWebComplaint ucOutWebComplaint1;
    }
}
