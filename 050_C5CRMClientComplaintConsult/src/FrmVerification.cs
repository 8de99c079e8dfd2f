/*
 * SMS verification dialog whose caller sets IssueMobileInfo and IssueExpressInfo before showing
 * it. Load displays the target phone, the resend button requests a new code for that phone, and OK
 * submits the entered code with the issue to VerifyCode. On a zero Status the returned phone list
 * goes into MobileList and the dialog closes with OK; otherwise the server message is shown and
 * the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 查看问题件电话的短信验证：输入发到登录用户手机的验证码，通过后 MobileList 为可查看的电话
    /// </summary>
    public partial class FrmVerification : FrmBase
    {
        /// <summary>
        /// 查看电话的结果（UserMobile 为验证码发送到的手机）
        /// </summary>
        public IssueMobileInfo IssueMobileInfo { get; set; }

        /// <summary>
        /// 查看的问题件
        /// </summary>
        public IssueExpressInfo IssueExpressInfo { get; set; }

        /// <summary>
        /// 要查看的电话；验证通过后为服务端返回的电话
        /// </summary>
        public List<string> MobileList { get; set; }

        public FrmVerification()
        {
            InitializeComponent();
        }

        private void FrmVerification_Load(object sender, EventArgs e)
        {
            // Load tolerates an unset IssueMobileInfo and leaves the read-only box empty.
            if (IssueMobileInfo != null)
                txtUserMobile.Text = IssueMobileInfo.UserMobile;
        }

        private void btnSendCode_Click(object sender, EventArgs e)
        {
            IssueMobileInfo ret = IssueExepressClientHelper.SendMessageToLoginUser(IssueMobileInfo.UserMobile);
            // Shows only a non-empty message; a null reply shows nothing.
            if (ret != null && !string.IsNullOrEmpty(ret.Message))
                CommonUI.ShowMessageBox(ret.Message);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtVerifyCode.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("请输入验证码");
                txtVerifyCode.Focus();
                return;
            }
            IssueMobileInfo.VerifyCode = txtVerifyCode.Text.Trim();
            IssueMobileInfo ret = IssueExepressClientHelper.VerifyCode(IssueMobileInfo, IssueExpressInfo);
            // A null reply returns silently and leaves the dialog open.
            if (ret == null)
                return;
            // Any nonzero Status counts as failure and keeps MobileList unchanged.
            if (ret.Status != 0)
            {
                CommonUI.ShowMessageBox(ret.Message);
                return;
            }
            MobileList = ret.MobileList;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
