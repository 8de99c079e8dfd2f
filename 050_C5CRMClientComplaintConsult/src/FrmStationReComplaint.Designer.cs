namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmStationReComplaint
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
            this.ucFrontStationReComplaint1 = new C5.CRM.Client.ComplaintConsult.UcFrontStationReComplaint();
            this.SuspendLayout();
            // 
            // ucFrontStationReComplaint1
            // 
            this.ucFrontStationReComplaint1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFrontStationReComplaint1.FrmBase = null;
            this.ucFrontStationReComplaint1.Location = new System.Drawing.Point(0, 0);
            this.ucFrontStationReComplaint1.Margin = new System.Windows.Forms.Padding(6);
            this.ucFrontStationReComplaint1.Name = "ucFrontStationReComplaint1";
            this.ucFrontStationReComplaint1.Size = new System.Drawing.Size(803, 492);
            this.ucFrontStationReComplaint1.TabIndex = 0;
            // 
            // FrmStationReComplaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 492);
            this.Controls.Add(this.ucFrontStationReComplaint1);
            this.Name = "FrmStationReComplaint";
            this.Text = "重复投诉";
            this.ResumeLayout(false);

        }

        #endregion

        private UcFrontStationReComplaint ucFrontStationReComplaint1;
    }
}
