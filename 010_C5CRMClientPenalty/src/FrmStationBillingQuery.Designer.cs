namespace C5.CRM.Client.Penalty
{
    partial class FrmStationBillingQuery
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
            this.ucBillingQuery1 = new C5.CRM.Client.Penalty.UserControls.UcBillingQuery();
            this.SuspendLayout();
            // 
            // ucBillingQuery1
            // 
            this.ucBillingQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBillingQuery1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucBillingQuery1.FrmBase = null;
            this.ucBillingQuery1.Location = new System.Drawing.Point(0, 0);
            this.ucBillingQuery1.Name = "ucBillingQuery1";
            this.ucBillingQuery1.Size = new System.Drawing.Size(1020, 656);
            this.ucBillingQuery1.TabIndex = 0;
            // 
            // FrmStationBillingQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 656);
            this.Controls.Add(this.ucBillingQuery1);
            this.Name = "FrmStationBillingQuery";
            this.Text = "责任网点账单查询";
            this.ResumeLayout(false);

        }

        #endregion

        private UserControls.UcBillingQuery ucBillingQuery1;
    }
}
