/*
 * Base login window that checks the entered user name and password, asks the subclass for a fresh
 * task list and runs the tasks in order. After that it runs the subclass's post-login step and
 * swaps itself for the main form. Subclasses override InitTask to fill tasks, DoOther for work
 * after success, and Config for the settings button. Each task gets the main form and sends its
 * progress text to labMessage while it runs. A task that sets IsStop ends the login with an error
 * box. The login form only hides on success and closes itself when the main form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Core;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 登录窗体基类：子类在 InitTask() 中准备任务列表，登录时依次执行，成功后 DoOther() 并显示主窗体
    /// </summary>
    public class FrmStationLoginBase : XtraForm
    {
        #region 配置项名

        /// <summary>
        /// 用户名配置项
        /// </summary>
        protected const string UserName = "UserName";

        /// <summary>
        /// 密码配置项
        /// </summary>
        protected const string Password = "Password";

        /// <summary>
        /// 网点配置项
        /// </summary>
        protected const string StationId = "StationId";

        #endregion

        #region 控件

        protected TextEdit txtUserName;
        protected TextEdit txtPassword;
        protected CheckEdit chkRememberPassword;
        protected CheckEdit chkShip;
        protected LookUpEdit cbbInputLaguage;
        protected LabelControl labVersion;
        protected LabelControl labMessage;
        protected SimpleButton btnLogin;
        protected SimpleButton btnCancel;
        protected SimpleButton btnConfig;

        #endregion

        /// <summary>
        /// 主窗体
        /// </summary>
        protected FrmMainBase frmMainBase;

        /// <summary>
        /// 登录任务
        /// </summary>
        protected List<InitTaskBase> tasks;

        /// <summary>
        /// This constructor leaves frmMainBase null, and ShowMain uses it, so a subclass built this
        /// way must assign it before a login can succeed.
        /// </summary>
        public FrmStationLoginBase()
        {
            InitializeComponent();
        }

        public FrmStationLoginBase(FrmMainBase frmMainBase)
            : this()
        {
            this.frmMainBase = frmMainBase;
        }

        private void InitializeComponent()
        {
            txtUserName = new TextEdit { Name = "txtUserName", Location = new Point(110, 70), Size = new Size(220, 24), TabIndex = 0 };
            txtPassword = new TextEdit { Name = "txtPassword", Location = new Point(110, 105), Size = new Size(220, 24), TabIndex = 1 };
            cbbInputLaguage = new LookUpEdit { Name = "cbbInputLaguage", Location = new Point(110, 140), Size = new Size(220, 24), TabIndex = 2 };
            chkRememberPassword = new CheckEdit { Name = "chkRememberPassword", Text = "记住密码", Location = new Point(110, 175), Size = new Size(100, 24), TabIndex = 3 };
            chkShip = new CheckEdit { Name = "chkShip", Text = "完整加载", Location = new Point(220, 175), Size = new Size(110, 24), TabIndex = 4 };
            btnLogin = new SimpleButton { Name = "btnLogin", Text = "登录", Location = new Point(110, 210), Size = new Size(70, 28), TabIndex = 5 };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "退出", Location = new Point(185, 210), Size = new Size(70, 28), TabIndex = 6 };
            btnConfig = new SimpleButton { Name = "btnConfig", Text = "设置", Location = new Point(260, 210), Size = new Size(70, 28), TabIndex = 7 };
            labMessage = new LabelControl { Name = "labMessage", Location = new Point(20, 250), Size = new Size(380, 20) };
            labVersion = new LabelControl { Name = "labVersion", Location = new Point(20, 275), Size = new Size(380, 20) };

            Controls.Add(new LabelControl { Text = "快递业务系统", Location = new Point(20, 20), Size = new Size(380, 30), Font = new Font(Font.FontFamily, 16f) });
            Controls.Add(new LabelControl { Text = "用户名", Location = new Point(30, 73) });
            Controls.Add(new LabelControl { Text = "密  码", Location = new Point(30, 108) });
            Controls.Add(new LabelControl { Text = "输入法", Location = new Point(30, 143) });
            Controls.AddRange(new Control[] { txtUserName, txtPassword, cbbInputLaguage, chkRememberPassword, chkShip, btnLogin, btnCancel, btnConfig, labMessage, labVersion });

            Text = "登录";
            ClientSize = new Size(420, 305);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            AcceptButton = btnLogin;
            CancelButton = btnCancel;

            txtPassword.Enter += TxtPassword_Enter;
            btnLogin.Click += BtnLogin_Click;
            btnCancel.Click += (s, e) => Close();
            btnConfig.Click += BtnConfig_Click;
        }

        #region 子类实现

        /// <summary>
        /// 登录：校验输入，执行任务列表，成功后 DoOther() 并显示主窗体
        /// </summary>
        /// <returns>是否登录成功</returns>
        protected virtual bool Login()
        {
            // Trimmed, so a name made only of spaces counts as empty; the password is not trimmed.
            if (string.IsNullOrEmpty(txtUserName.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("请输入用户名！", txtUserName);
                return false;
            }
            // A PasswordChar of '\0' means the box is still in its hint-text state (see
            // TxtPassword_Enter), so the text it shows is not taken as a password.
            if (string.IsNullOrEmpty(txtPassword.Text) || txtPassword.Properties.PasswordChar == '\0')
            {
                CommonUI.ShowNoticeMessageBox("请输入密码！", txtPassword);
                return false;
            }

            // InitTask runs on every attempt, so each login builds a new list instead of reusing
            // tasks from a failed try.
            InitTask();
            if (!RunTasks())
                return false;

            // A failure in DoOther is only logged; the main form still opens and Login still
            // returns true.
            try
            {
                DoOther();
            }
            catch (Exception ex)
            {
                Logger.Write("登录后处理失败：" + ex);
            }
            ShowMain();
            return true;
        }

        /// <summary>
        /// 回到初始状态
        /// </summary>
        protected virtual void Reset()
        {
        }

        /// <summary>
        /// 准备任务列表 tasks
        /// </summary>
        public virtual void InitTask()
        {
            // Overrides that call base.InitTask start from an empty list. Without any additions
            // RunTasks has nothing to run, and the login succeeds right after the input checks.
            tasks = new List<InitTaskBase>();
        }

        /// <summary>
        /// 登录成功后、显示主窗体前的处理
        /// </summary>
        public virtual void DoOther()
        {
        }

        /// <summary>
        /// 配置（维护口令在密码框中输入）
        /// </summary>
        public virtual void Config()
        {
        }

        #endregion

        /// <summary>
        /// 依次执行任务；任务要求终止时提示原因并返回 false，任务异常记日志后继续
        /// </summary>
        protected bool RunTasks()
        {
            // A null list is treated as empty, and null entries are skipped.
            foreach (InitTaskBase task in tasks ?? new List<InitTaskBase>())
            {
                if (task == null)
                    continue;
                task.FrmMainBase = frmMainBase;
                // The handler is attached for each task and removed in finally, so a task instance
                // reused on a later login never holds ShowMessage twice.
                task.Message += ShowMessage;
                try
                {
                    task.Do();
                }
                catch (Exception ex)
                {
                    // An exception does not end the login by itself. It is logged with the full
                    // type name and shown in the label, and the loop goes on unless the task has
                    // set IsStop.
                    Logger.Write(task.GetType().FullName + "执行失败：" + ex);
                    ShowMessage(task.GetType().Name + "执行失败：" + ex.Message);
                }
                finally
                {
                    task.Message -= ShowMessage;
                }
                // IsStop is checked after Do, even after a Do that threw; the first task that
                // stops ends the loop, and later tasks never run.
                if (task.IsStop)
                {
                    CommonUI.ShowErrorMessageBox(task.StopMessage);
                    labMessage.Text = "";
                    return false;
                }
            }
            return true;
        }

        private void ShowMessage(string message)
        {
            labMessage.Text = message;
            // Refresh repaints the label at once, because the tasks run on the UI thread and would
            // otherwise hold back painting until the login finishes.
            labMessage.Refresh();
        }

        private void ShowMain()
        {
            labMessage.Text = "";
            // Hidden rather than closed; the handler added next closes this form once the main
            // form closes.
            Hide();
            frmMainBase.FormClosed += (s, e) => Close();
            frmMainBase.Show();
        }

        private void TxtPassword_Enter(object sender, EventArgs e)
        {
            // 提示文字状态下进入密码框时清空
            if (txtPassword.Properties.PasswordChar == '\0')
            {
                txtPassword.Text = "";
                txtPassword.Properties.PasswordChar = '*';
            }
        }

        private void BtnLogin_Click(object sender, EventArgs e)
        {
            // Disabled while the attempt runs so it cannot be pressed again; finally turns it back
            // on even if Login throws.
            btnLogin.Enabled = false;
            try
            {
                Login();
            }
            finally
            {
                btnLogin.Enabled = true;
            }
        }

        private void BtnConfig_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions from a subclass's Config go to CommonUI.HandleUIException instead of
                // leaving the click handler.
                Config();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
