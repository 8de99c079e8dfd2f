namespace C5.CRM.Client.InformationSearch
{
    partial class FrmNoticeDetail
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucIntNoticeDetails1 = new UcIntNoticeDetails();
            this.SuspendLayout();
            // 
            // ucIntNoticeDetails1
            // 
            this.ucIntNoticeDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucIntNoticeDetails1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucIntNoticeDetails1.FrmBase = (NORRAREL.Framework.Client.CoreManager.FrmBase)(null);
            this.ucIntNoticeDetails1.Location = new System.Drawing.Point(0, 0);
            this.ucIntNoticeDetails1.Name = "ucIntNoticeDetails1";
            this.ucIntNoticeDetails1.Size = new System.Drawing.Size(666, 554);
            this.ucIntNoticeDetails1.TabIndex = 0;
            // 
            // FrmNoticeDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 554);
            this.Controls.Add(this.ucIntNoticeDetails1);
            this.Name = "FrmNoticeDetail";
            this.Text = "FrmNoticeDetail";
            this.ResumeLayout(false);
        }

        #endregion

        private UcIntNoticeDetails ucIntNoticeDetails1;
    }
}
