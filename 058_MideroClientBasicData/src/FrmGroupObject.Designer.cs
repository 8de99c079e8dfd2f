namespace Midero.Client.BasicData
{
    partial class FrmGroupObject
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
            this.lblAccount = new DevExpress.XtraEditors.LabelControl();
            this.txtAccount = new DevExpress.XtraEditors.TextEdit();
            this.lblValue = new DevExpress.XtraEditors.LabelControl();
            this.txtValue = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblAccount
            // 
            this.lblAccount.Location = new System.Drawing.Point(12, 15);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Text = "账户：";
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(90, 12);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(210, 20);
            this.txtAccount.ReadOnly = true;
            // 
            // lblValue
            // 
            this.lblValue.Location = new System.Drawing.Point(12, 45);
            this.lblValue.Name = "lblValue";
            this.lblValue.Text = "结算组：";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(90, 42);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(210, 20);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(230, 80);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmGroupObject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 120);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.txtAccount);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.btnSave);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGroupObject";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "结算组";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblAccount;
        private DevExpress.XtraEditors.TextEdit txtAccount;
        private DevExpress.XtraEditors.LabelControl lblValue;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtValue;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
