/*
 * Builds the station login dialog and decides what happens on submit. The constructor fills the
 * input-method list, the version label and the saved credentials, all from BaseSettings. Login
 * writes the user's choices back to the same settings before handing over to the base class.
 * InitTask loads client assemblies by file name and puts together the ordered task list for the
 * session. DoOther runs follow-up tasks after login, and Config uses the password box as a code
 * that picks a settings dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.BaseConfig;
using C5.Common.Client;
using System.Reflection;

namespace Express
{
    /// <summary>
    /// 点部登录框
    /// </summary>
    public class FrmStationLogin : FrmStationLoginBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="frmMainBase">主框体类型</param>
        public FrmStationLogin(FrmMain frmMainBase)
            : base(frmMainBase)
        {
            InitInputType();
            GetVersion();
            // Reset runs last so the username, password and focus it sets are what the dialog
            // first shows.
            Reset();
        }

        /// <summary>
        /// 版本号
        /// </summary>
        private void GetVersion()
        {
            // The label shows the prefix followed by the full four-part version of the executing
            // assembly.
            labVersion.Text = "极速版v" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
        }

        /// <summary>
        /// 默认中文
        /// </summary>
        private void InitInputType()
        {
            // If no saved handle matches, index stays 0 and the first zh-CN layout is selected.
            int index = 0;
            List<InputLanguage> langList = new List<InputLanguage>();
            foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
            {
                // Only installed layouts whose culture is exactly zh-CN are offered, so index
                // counts positions within that filtered list.
                if (lang.Culture.Name != "zh-CN")
                    continue;
                // The saved value is the handle in string form, so it is compared against
                // Handle.ToString().
                if (lang.Handle.ToString() == BaseSettings.Instance().GetString("语言"))
                    index = langList.Count;
                langList.Add(lang);
            }

            cbbInputLaguage.Properties.DataSource = langList;
            cbbInputLaguage.Properties.ValueMember = "Handle";
            cbbInputLaguage.Properties.DisplayMember = "LayoutName";
            // With no zh-CN layouts installed the list is empty and nothing is selected, which
            // avoids indexing into it.
            if (langList.Count > 0)
            {
                cbbInputLaguage.EditValue = langList[index].Handle;
                cbbInputLaguage.ItemIndex = index;
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        protected override void Reset()
        {
            this.txtUserName.Text = BaseSettings.Instance().GetString("loginName");
            // Focus moves to the password only when a username was restored, so a returning user
            // can type the password straight away.
            if (!string.IsNullOrEmpty(this.txtUserName.Text))
                this.txtPassword.Focus();

            this.txtPassword.Text = "";
            string currentTime = BaseSettings.Instance().GetString("CurrentTime");
            this.chkRememberPassword.Checked = false;
            if (!string.IsNullOrEmpty(currentTime))
            {
                // A stored password is restored only within three days of CurrentTime, for example
                // one saved on the 1st at 10:00 is still restored on the 4th at 09:00.
                // Convert.ToDateTime throws if the stored text cannot be parsed.
                if (Convert.ToDateTime(currentTime) > DateTime.Now.AddDays(-3))
                {
                    this.txtPassword.Text = BaseSettings.Instance().GetString("loginPassword");
                    this.chkRememberPassword.Checked = true;
                }
                else
                {
                    this.txtPassword.Text = "";
                    // An expired timestamp is cleared here, so the next remembered login starts a
                    // new three-day window.
                    BaseSettings.Instance().SetValue("CurrentTime", "");
                }
            }

            // An empty box gets the prompt text and masking turned off ('\0'), so the prompt stays
            // readable. A real password is shown as '*'.
            if (string.IsNullOrEmpty(this.txtPassword.Text))
            {
                this.txtPassword.Text = "请输入密码";
                this.txtPassword.Properties.PasswordChar = '\0';
            }
            else
            {
                this.txtPassword.Properties.PasswordChar = '*';
            }
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <returns></returns>
        protected override bool Login()
        {
            try
            {
                // GetSelectedDataRow returns the InputLanguage object bound in InitInputType. A
                // null result leaves the saved language unchanged.
                InputLanguage lang = cbbInputLaguage.GetSelectedDataRow() as InputLanguage;
                if (null != lang)
                    BaseSettings.Instance().SetValue("语言", lang.Handle);

                BaseSettings.Instance().SetValue("loginName", this.txtUserName.Text);
                if (this.chkRememberPassword.Checked)
                {
                    BaseSettings.Instance().SetValue("loginPassword", this.txtPassword.Text);
                    string currentTime = BaseSettings.Instance().GetString("CurrentTime");
                    // CurrentTime is written only when empty, so the three-day window counts from
                    // the first remembered login, not from the latest one.
                    if (string.IsNullOrEmpty(currentTime))
                    {
                        BaseSettings.Instance().SetValue("CurrentTime", CoreTime.FormatTime(DateTime.Now));
                    }
                }
                else
                {
                    // Unchecking the box clears both the password and the timestamp, so Reset
                    // restores nothing next time.
                    BaseSettings.Instance().SetValue("loginPassword", "");
                    BaseSettings.Instance().SetValue("CurrentTime", "");
                }

                // Settings are saved before base.Login(), so they persist even if that call
                // throws.
                base.Login();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

            // True is returned in every case, including after an exception has been passed to
            // CommonUI.
            return true;
        }

        /// <summary>
        /// 打开首页
        /// </summary>
        public override void DoOther()
        {
            // The login name and station id saved here come from the authenticated user, not from
            // the text boxes. InitTask and Config read stationId back from these settings.
            BaseSettings.Instance().SetValue("loginName", NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName);
            BaseSettings.Instance().SetValue("stationId", NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId);
            Assembly assembly = Assembly.LoadFrom("AppFrameClient.dll");
            InitTaskBase task = assembly.CreateInstance("AppFrameClient.AboutTask") as InitTaskBase;
            if (null != task)
            {
                // AboutTask receives the main form before Do(). The EDMS task is run without it.
                task.FrmMainBase = this.frmMainBase;
                task.Do();
            }

            Assembly assembly2 = Assembly.LoadFrom("EDMS.Client.dll");
            InitTaskBase task2 = assembly2.CreateInstance("EDMS.Client.FileCenter.InitTask") as InitTaskBase;
            if (null != task2)
            {
                task2.Do();
            }
        }

        /// <summary>
        /// 登录
        /// </summary>
        public override void InitTask()
        {
            // CreateInstance returns null for a type name that is not found, and the as cast also
            // gives null for a type that is not an InitTaskBase.
            Assembly commonAssembly = Assembly.LoadFrom("Common.Client.dll");
            InitTaskBase initMenuTask = commonAssembly.CreateInstance("Common.Client.InitMenuTask") as InitTaskBase;


            Assembly systemAssembly = Assembly.LoadFrom("System.Client.dll");
            InitTaskBase initDBTask = systemAssembly.CreateInstance("C5.Client.InitBaseDataTask") as InitTaskBase;
            InitTaskBase initAutoNumberTask = systemAssembly.CreateInstance("C5.Client.InitAutoNumberTask") as InitTaskBase;
            InitTaskBase initSysLimitTask = systemAssembly.CreateInstance("System.Client.InitSysLimitTask") as InitTaskBase;
            InitTaskBase initAreaTask = systemAssembly.CreateInstance("System.Client.InitAreaTask") as InitTaskBase;

            Assembly moduleAssembly1 = Assembly.LoadFrom("Module1.Client.dll");
            InitTaskBase moduleTask1 = moduleAssembly1.CreateInstance("Module1.Client.InitTask") as InitTaskBase;

            Assembly configAssembly = Assembly.LoadFrom("AppFrameClient.dll");
            InitTaskBase configTask1 = configAssembly.CreateInstance("AppFrameClient.InitTask1") as InitTaskBase;
            InitTaskBase configTask2 = configAssembly.CreateInstance("AppFrameClient.InitTask2") as InitTaskBase;

            Assembly moduleAssembly2 = Assembly.LoadFrom("Module2.Client.dll");
            InitTaskBase moduleTask2 = moduleAssembly2.CreateInstance("Module2.Client.InitTask") as InitTaskBase;

            Assembly appFrameAssembly = Assembly.LoadFrom("AppFrameClient.dll");
            InitTaskBase appFrameTask = appFrameAssembly.CreateInstance("AppFrameClient.InitTask") as InitTaskBase;

            Assembly moduleAssembly3 = Assembly.LoadFrom("Module3.Client.dll");
            InitTaskBase moduleTask3A = moduleAssembly3.CreateInstance("Module3.Client.InitTaskA") as InitTaskBase;
            InitTaskBase moduleTask3B = moduleAssembly3.CreateInstance("Module3.Client.InitTaskB") as InitTaskBase;
            InitTaskBase moduleTask3C = moduleAssembly3.CreateInstance("Module3.Client.InitTaskC") as InitTaskBase;

            Assembly wayBillAssembly = null;
            try
            {
                wayBillAssembly = Assembly.LoadFrom("WayBill.Client.dll");
                InitTaskBase initWayBillTask = wayBillAssembly.CreateInstance("WayBill.Client.InitWayBillTask") as InitTaskBase;
                // The station code sent with the login is the stationId that DoOther saved, unless
                // the IsClientId setting is "0", in which case none is sent.
                string stationCode = BaseSettings.Instance().GetString("stationId");
                string isClientId = SystemControlSettings.Instance().GetString("IsClientId");
                if (isClientId == "0")
                {
                    stationCode = null;
                }
                // The ship option selects the full list, which adds the AppFrame and module tasks.
                // The list order is the order in which the tasks are placed.
                if (chkShip.Checked)
                {
                    // LoginTask gets a lambda, so the user name and password are read from the
                    // text boxes when the task calls it, not when the list is built.
                    tasks = new List<InitTaskBase>()
                    {
                        new InitSpringTask(),
                        new LoginTask(() => new string[] { this.txtUserName.Text, this.txtPassword.Text,stationCode }),
                        initAreaTask,
                        configTask2,
                        new InitMenuTask(),
                        configTask1,
                        new InitDataBaseTask(),
                        moduleTask3A,
                        moduleTask3C,
                        initAutoNumberTask,
                        moduleTask1,
                        initDBTask,
                        initSysLimitTask,
                        moduleTask3B,
                        moduleTask2,
                        appFrameTask,
                        new TransInitTask()
                    };
                }
                else
                {
                    // Without the ship option only the core tasks are listed, and the module and
                    // AppFrame tasks loaded above go unused.
                    tasks = new List<InitTaskBase>()
                    {
                        new InitSpringTask(),
                        new LoginTask(() => new string[] { this.txtUserName.Text, this.txtPassword.Text,stationCode }),
                        initAreaTask,
                        configTask2,
                        new InitMenuTask(),
                        initDBTask,
                        initSysLimitTask,
                        new TransInitTask()
                    };
                }
            }
            catch (Exception e)
            {
                CommonUI.ShowErrorMessageBox("装车扫描组件加载失败，请重新登陆！");
                // The fallback always sends the saved stationId, because the IsClientId check is
                // skipped on this path.
                string stationCode = BaseSettings.Instance().GetString("stationId");

                // Only a failure after the try begins falls back to this shorter list. Assemblies
                // loaded earlier in this method throw straight to the caller.
                tasks = new List<InitTaskBase>()
                    {
                        new InitSpringTask(),
                        new LoginTask(() => new string[] { this.txtUserName.Text, this.txtPassword.Text,stationCode }),
                        initAreaTask,
                        configTask2,
                        new InitMenuTask(),
                        initDBTask,
                        new TransInitTask()
                    };
            }
        }

        /// <summary>
        /// 配置参数
        /// </summary>
        public override void Config()
        {
            Assembly assembly = Assembly.LoadFrom("AppFrameClient.dll");
            string stationCode = BaseSettings.Instance().GetString("stationId");
            // The code is the two-digit day of the month followed by the station id. For example,
            // station S1 on the 7th gives 07S1, and the password 0007S1 opens the
            // connection-string form.
            string tempCode = System.DateTime.Now.ToString("dd") + stationCode;
            if (this.txtPassword.Text == "00" + tempCode)
            {
                // 数据库设置
                Form form = assembly.CreateInstance("AppFrameClient.FrmSetConnectString") as Form;
                if (form != null)
                {
                    form.ShowDialog();
                    return;
                }
            }
            // Each two-digit prefix, 00 to 04, selects a different form. A match whose form cannot
            // be created falls through to the next checks.
            if (this.txtPassword.Text == "01" + tempCode)
            {
                // 更新配置
                Form form = assembly.CreateInstance("AppFrameClient.FrmSetUpdateUrl") as Form;
                if (form != null)
                {
                    form.ShowDialog();
                    return;
                }
            }

            if (this.txtPassword.Text == "02" + tempCode)
            {
                // 快递公司设置
                Form form = assembly.CreateInstance("AppFrameClient.FrmBSCorp") as Form;
                if (form != null)
                {
                    form.ShowDialog();
                    return;
                }
            }

            if (this.txtPassword.Text == "03" + tempCode)
            {
                // 共配公司设置
                Form form = assembly.CreateInstance("AppFrameClient.FrmSYSCorp") as Form;
                if (form != null)
                {
                    form.ShowDialog();
                    return;
                }
            }

            if (this.txtPassword.Text == "04" + tempCode)
            {
                // 应用服务器设置
                Form form = assembly.CreateInstance("AppFrameClient.FrmSetWebApiUrl") as Form;
                if (form != null)
                {
                    form.ShowDialog();
                    return;
                }
            }

            //配置选择系统
            if (ChooseSystem.SystemName == ChooseSystem.StationManager)
            {
                // This dialog is reached only when no code opened a form and the chosen system is
                // the station manager.
                Assembly systemAssembly = Assembly.LoadFrom("System.Client.dll");
                FrmBase frmBase = systemAssembly.CreateInstance("C5.Client.FrmWayillConfig") as FrmBase;
                frmBase?.ShowDialog();
            }
        }
    }
}
