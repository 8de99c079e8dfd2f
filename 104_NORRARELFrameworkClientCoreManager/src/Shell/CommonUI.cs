/*
 * Wraps Windows Forms message boxes, a one-line input dialog and a self-closing corner alert
 * around the main form exposed by FrmMainParent. The private Show helper handles thread switching
 * and owner choice for the notice, error and question boxes. The caption overloads call MessageBox
 * directly. HandleUIException logs an exception and then reports it through the error box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Core;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 界面公共方法：消息框、异常提示
    /// </summary>
    public static class CommonUI
    {
        private const string CAPTION = "系统提示";

        /// <summary>
        /// 主窗体
        /// </summary>
        public static Form MainForm
        {
            // This is null until FrmMainParent.GetFrmMain is set; Show and ShowAlertSurcess both
            // handle that case.
            get { return FrmMainParent.GetFrmMain; }
        }

        /// <summary>
        /// 提示信息
        /// </summary>
        public static void ShowNoticeMessageBox(string message)
        {
            Show(message, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 提示信息，关闭后焦点回到输入框
        /// </summary>
        public static void ShowNoticeMessageBox(string message, Control control)
        {
            // The message box is modal, so focus moves only after the user closes it. SelectAll on
            // a text box lets the user type over the rejected value straight away.
            ShowNoticeMessageBox(message);
            if (control != null)
            {
                control.Focus();
                TextBoxBase textBox = control as TextBoxBase;
                if (textBox != null)
                    textBox.SelectAll();
            }
        }

        /// <summary>
        /// 提示信息，关闭后焦点回到输入框
        /// </summary>
        public static void ShowNoticeMessageBoxFoucs(string message, Control control)
        {
            ShowNoticeMessageBox(message, control);
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public static void ShowErrorMessageBox(string message)
        {
            Show(message, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 询问
        /// </summary>
        /// <returns>Yes 或 No</returns>
        public static DialogResult ShowQuestionMessageBox(string message)
        {
            return Show(message, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static DialogResult ShowMessageBox(string message)
        {
            return Show(message, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowMessageBox(string message, string caption)
        {
            // Unlike the Show-based overloads, this passes MainForm straight to MessageBox.Show
            // with the caller's caption, without switching threads or checking visibility.
            return MessageBox.Show(MainForm, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowMessageBox(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(MainForm, message, caption, buttons, icon, defaultButton);
        }

        /// <summary>
        /// 输入对话框，返回输入的内容，取消返回 null
        /// </summary>
        public static string DiaShowMessageBox(string message)
        {
            // The using block disposes the dialog, but the return expression reads textBox.Text
            // before that happens. There is no cancel button: closing the window returns Cancel,
            // which maps to null, and Enter presses OK through AcceptButton.
            using (Form form = new Form())
            {
                TextBox textBox = new TextBox { Dock = DockStyle.Top };
                Label label = new Label { Text = message, Dock = DockStyle.Top, AutoSize = false, Height = 40 };
                Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Text = CAPTION;
                form.StartPosition = FormStartPosition.CenterParent;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.ClientSize = new Size(320, 100);
                // Docking lays out the last-added controls first. The button docks to the bottom,
                // then the label takes the top, and the text box sits just below the label.
                form.Controls.Add(textBox);
                form.Controls.Add(label);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                return form.ShowDialog(MainForm) == DialogResult.OK ? textBox.Text : null;
            }
        }

        /// <summary>
        /// 处理界面异常：记日志并提示，不再抛出
        /// </summary>
        public static void HandleUIException(this Exception ex)
        {
            // The log gets the full text including the stack trace, while the user sees only
            // ex.Message. A null exception is ignored.
            if (ex == null)
                return;
            Logger.Write(ex.ToString(), Logger.log_ERR);
            ShowErrorMessageBox(ex.Message);
        }

        /// <summary>
        /// 操作成功提示（右下角，3 秒后消失）
        /// </summary>
        public static void ShowAlertSurcess(Control owner)
        {
            ShowAlertSurcess(owner, "操作成功");
        }

        /// <summary>
        /// 提示（右下角，3 秒后消失）
        /// </summary>
        public static void ShowAlertSurcess(Control owner, string message)
        {
            Form ownerForm = owner == null ? null : owner.FindForm();
            Form alert = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
                Text = CAPTION,
                ClientSize = new Size(260, 70),
                TopMost = true
            };
            alert.Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            // Chooses the screen that holds owner, else the main form, else the alert itself. The
            // window is placed 8 pixels in from the bottom-right corner of that screen's working
            // area, using the alert's outer size.
            Rectangle area = Screen.FromControl(owner ?? MainForm ?? alert).WorkingArea;
            alert.Location = new Point(area.Right - alert.Width - 8, area.Bottom - alert.Height - 8);
            // This is the Windows Forms timer, so Tick runs on the UI thread. The timer disposes
            // itself on its first tick, so the alert closes once, about 3000 ms after it is shown.
            Timer timer = new Timer { Interval = 3000 };
            timer.Tick += (s, e) => { timer.Dispose(); alert.Close(); };
            alert.Show(ownerForm);
            timer.Start();
        }

        private static DialogResult Show(string message, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Form owner = MainForm;
            // A call from a worker thread is re-run on the main form's thread through Invoke.
            // Invoke blocks until the user answers and returns the box's result.
            if (owner != null && owner.InvokeRequired)
                return (DialogResult)owner.Invoke(new Func<DialogResult>(() => Show(message, buttons, icon)));
            // A main form that is missing or not yet visible is not used as the parent, so the box
            // is shown without an owner.
            return owner != null && owner.Visible
                ? MessageBox.Show(owner, message, CAPTION, buttons, icon)
                : MessageBox.Show(message, CAPTION, buttons, icon);
        }
    }
}
