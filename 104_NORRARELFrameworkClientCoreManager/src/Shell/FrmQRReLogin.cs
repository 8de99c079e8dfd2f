/*
 * Shows a small dialog where the current user types the password again after a login timeout. The
 * login name and station code come from AuthManager, which already holds them. While the form is
 * shown, it marks itself through the static IsShowFrmReLogin flag and
 * FrmMainParent.GetFormReLogin, and it clears both when it closes, so other code can tell that a
 * re-login is open. The OK button calls AuthManager.Login and ends the dialog with DialogResult.OK
 * only on success. Otherwise the dialog stays open and the label shows the reason.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.SecurityCenter.Core;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 重新登录：登录超时后当前用户重新输入密码取得新票据
    /// </summary>
    public class FrmQRReLogin : XtraForm
    {
        private readonly TextEdit txtPassword;

        private readonly LabelControl labMessage;

        /// <summary>
        /// 重新登录窗体是否正在显示
        /// </summary>
        public static bool IsShowFrmReLogin { get; private set; }

        public FrmQRReLogin()
        {
            // The login name is read once, at construction, only for display; a null user shows an
            // empty name.
            AuthUserInfo user = AuthManager.AuthUserInfo;
            txtPassword = new TextEdit { Location = new Point(90, 50), Size = new Size(200, 24) };
            txtPassword.Properties.PasswordChar = '*';
            labMessage = new LabelControl { Location = new Point(20, 120), Size = new Size(280, 20) };
            SimpleButton btnOk = new SimpleButton { Text = "登录", Location = new Point(90, 85), Size = new Size(95, 28) };
            SimpleButton btnCancel = new SimpleButton { Text = "取消", Location = new Point(195, 85), Size = new Size(95, 28), DialogResult = DialogResult.Cancel };
            btnOk.Click += BtnOk_Click;

            Controls.Add(new LabelControl { Text = "登录已超时，请重新输入密码", Location = new Point(20, 15) });
            Controls.Add(new LabelControl { Text = user == null ? "" : user.LoginName, Location = new Point(20, 53) });
            Controls.AddRange(new Control[] { txtPassword, btnOk, btnCancel, labMessage });
            Text = "重新登录";
            ClientSize = new Size(320, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Set on Shown, not in the constructor, so the flag is true only while the window is
            // actually displayed.
            IsShowFrmReLogin = true;
            FrmMainParent.GetFormReLogin = this;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            IsShowFrmReLogin = false;
            // Cleared before base.OnFormClosed, so FormClosed handlers already see that no
            // re-login form is open.
            FrmMainParent.GetFormReLogin = null;
            base.OnFormClosed(e);
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            try
            {
                AuthUserInfo user = AuthManager.AuthUserInfo;
                AuthResult result = AuthManager.Login(user.LoginName, txtPassword.Text, user.StationCode);
                if (result != null && result.Success)
                {
                    // When the form is shown with ShowDialog, setting DialogResult closes it with
                    // OK; the cancel button closes it with Cancel through its own DialogResult.
                    DialogResult = DialogResult.OK;
                    return;
                }
                // A null result gives a generic failure text and a failed result shows its
                // Message; the typed password stays in the box for another try.
                labMessage.Text = result == null ? "登录失败" : result.Message;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
