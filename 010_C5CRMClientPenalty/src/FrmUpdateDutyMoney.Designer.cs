namespace C5.CRM.Client.Penalty
{
    partial class FrmUpdateDutyMoney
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
            this.ucListUpdateDutyMoney1 = new C5.CRM.Client.Penalty.UserControls.UcListUpdateDutyMoney();
            this.SuspendLayout();
            // 
            // ucListUpdateDutyMoney1
            // 
            this.ucListUpdateDutyMoney1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucListUpdateDutyMoney1.Location = new System.Drawing.Point(0, 0);
            this.ucListUpdateDutyMoney1.Name = "ucListUpdateDutyMoney1";
            this.ucListUpdateDutyMoney1.Size = new System.Drawing.Size(210, 84);
            this.ucListUpdateDutyMoney1.TabIndex = 0;
            // 
            // FrmUpdateDutyMoney
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(210, 84);
            this.Controls.Add(this.ucListUpdateDutyMoney1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUpdateDutyMoney";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "调整责任金额";
            this.ResumeLayout(false);
        }

        #endregion

        private C5.CRM.Client.Penalty.UserControls.UcListUpdateDutyMoney ucListUpdateDutyMoney1;
    }
}
