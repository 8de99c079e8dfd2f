namespace CRM.Client.ArbitrationOffice.UI
{
    partial class FrmSendOutArbitrationInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region  Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucSendOutArbitration1 = new CRM.Client.ArbitrationOffice.UI.UcSendOutArbitration();
            this.SuspendLayout();
            // 
            // ucSendOutArbitration1
            // 
            this.ucSendOutArbitration1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSendOutArbitration1.Location = new System.Drawing.Point(0, 0);
            this.ucSendOutArbitration1.Name = "ucSendOutArbitration1";
            this.ucSendOutArbitration1.Size = new System.Drawing.Size(1173, 624);
            this.ucSendOutArbitration1.TabIndex = 0;
            // 
            // FrmSendOutArbitrationInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 554);
            this.Controls.Add(this.ucSendOutArbitration1);
            this.Name = "FrmSendOutArbitrationInfo";
            this.Text = "FrmSendOutArbitrationInfo";
            this.Load += new System.EventHandler(this.FrmSendOutArbitrationInfo_Load);
            this.ResumeLayout(false);

        }

        public UcSendOutArbitration ucSendOutArbitration1;

        #endregion
    }
}
