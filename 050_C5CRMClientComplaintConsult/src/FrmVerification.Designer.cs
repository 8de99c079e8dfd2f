namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmVerification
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
            this.lblUserMobile = new DevExpress.XtraEditors.LabelControl();
            this.txtUserMobile = new DevExpress.XtraEditors.TextEdit();
            this.btnSendCode = new DevExpress.XtraEditors.SimpleButton();
            this.lblVerifyCode = new DevExpress.XtraEditors.LabelControl();
            this.txtVerifyCode = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblUserMobile
            // 
            this.lblUserMobile.Location = new System.Drawing.Point(12, 15);
            this.lblUserMobile.Name = "lblUserMobile";
            this.lblUserMobile.Text = "验证手机：";
            // 
            // txtUserMobile
            // 
            this.txtUserMobile.Location = new System.Drawing.Point(84, 12);
            this.txtUserMobile.Name = "txtUserMobile";
            this.txtUserMobile.Size = new System.Drawing.Size(130, 20);
            this.txtUserMobile.TabIndex = 0;
            this.txtUserMobile.Properties.ReadOnly = true;
            // 
            // btnSendCode
            // 
            this.btnSendCode.Location = new System.Drawing.Point(222, 10);
            this.btnSendCode.Name = "btnSendCode";
            this.btnSendCode.Size = new System.Drawing.Size(85, 23);
            this.btnSendCode.TabIndex = 1;
            this.btnSendCode.Text = "重发验证码";
            this.btnSendCode.Click += new System.EventHandler(this.btnSendCode_Click);
            // 
            // lblVerifyCode
            // 
            this.lblVerifyCode.Location = new System.Drawing.Point(12, 43);
            this.lblVerifyCode.Name = "lblVerifyCode";
            this.lblVerifyCode.Text = "验证码：";
            // 
            // txtVerifyCode
            // 
            this.txtVerifyCode.Location = new System.Drawing.Point(84, 40);
            this.txtVerifyCode.Name = "txtVerifyCode";
            this.txtVerifyCode.Size = new System.Drawing.Size(130, 20);
            this.txtVerifyCode.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(70, 85);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(170, 85);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmVerification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 130);
            this.Controls.Add(this.lblUserMobile);
            this.Controls.Add(this.txtUserMobile);
            this.Controls.Add(this.btnSendCode);
            this.Controls.Add(this.lblVerifyCode);
            this.Controls.Add(this.txtVerifyCode);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmVerification";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "短信验证";
            this.Load += new System.EventHandler(this.FrmVerification_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblUserMobile;
        private DevExpress.XtraEditors.TextEdit txtUserMobile;
        private DevExpress.XtraEditors.SimpleButton btnSendCode;
        private DevExpress.XtraEditors.LabelControl lblVerifyCode;
        private DevExpress.XtraEditors.TextEdit txtVerifyCode;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
