namespace CRM.Client.ArbitrationOffice.Report
{
    partial class FrmComplaintRate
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucComplaintRate1 = new UcComplaintRate();
            this.SuspendLayout();
            // 
            // ucComplaintRate1
            // 
            this.ucComplaintRate1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucComplaintRate1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucComplaintRate1.FrmBase = null;
            this.ucComplaintRate1.Location = new System.Drawing.Point(0, 0);
            this.ucComplaintRate1.Name = "ucComplaintRate1";
            this.ucComplaintRate1.Size = new System.Drawing.Size(1129, 659);
            this.ucComplaintRate1.TabIndex = 0;
            // 
            // FrmComplaintRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1129, 659);
            this.Controls.Add(this.ucComplaintRate1);
            this.Name = "FrmComplaintRate";
            this.Text = "客诉率报表";
            this.ResumeLayout(false);

        }

        #endregion

        private UcComplaintRate ucComplaintRate1;
    }
}
