namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmExceptionDamageProcess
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
            this.ucExceptionDamageInfo1 = new C5.CRM.Client.ComplaintConsult.UcExceptionDamageInfo();
            this.SuspendLayout();
            // 
            // ucExceptionDamageInfo1
            // 
            this.ucExceptionDamageInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucExceptionDamageInfo1.Location = new System.Drawing.Point(0, 0);
            this.ucExceptionDamageInfo1.Name = "ucExceptionDamageInfo1";
            this.ucExceptionDamageInfo1.Size = new System.Drawing.Size(900, 560);
            this.ucExceptionDamageInfo1.TabIndex = 0;
            // 
            // FrmExceptionDamageProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.ucExceptionDamageInfo1);
            this.Name = "FrmExceptionDamageProcess";
            this.Text = "异常破损处理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmExceptionDamageProcess_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion

        private C5.CRM.Client.ComplaintConsult.UcExceptionDamageInfo ucExceptionDamageInfo1;
    }
}
