namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmTaobaoComplaintProcess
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
            this.ucTaobaoComplaint1 = new C5.CRM.Client.ComplaintConsult.UserControls.UcTaobaoComplaint();
            this.SuspendLayout();
            // 
            // ucTaobaoComplaint1
            // 
            this.ucTaobaoComplaint1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTaobaoComplaint1.Location = new System.Drawing.Point(0, 0);
            this.ucTaobaoComplaint1.Name = "ucTaobaoComplaint1";
            this.ucTaobaoComplaint1.Size = new System.Drawing.Size(878, 633);
            this.ucTaobaoComplaint1.TabIndex = 0;
            // 
            // FrmTaobaoComplaintProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 633);
            this.Controls.Add(this.ucTaobaoComplaint1);
            this.Name = "FrmTaobaoComplaintProcess";
            this.Text = "淘宝投诉处理";
            this.ResumeLayout(false);
        }

        #endregion

        private C5.CRM.Client.ComplaintConsult.UserControls.UcTaobaoComplaint ucTaobaoComplaint1;
    }
}
