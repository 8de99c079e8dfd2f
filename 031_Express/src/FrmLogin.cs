/*
 * Provides the login form for the C5 system. At construction it fills the input-language picker,
 * shows the version and restores the saved user name and, within a three-day window, the
 * remembered password. Login saves the picker choice and credentials to BaseSettings before the
 * base login runs. InitTask builds the ordered list of start-up tasks, most of them loaded by
 * reflection from component DLLs. DoOther then runs post-login work, and Config opens maintenance
 * dialogs when a date- and station-based passphrase is typed into the password box.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Versioning;
using System.Text;
using System.Windows.Forms;
using NORRAREL.Framework.Client.BaseConfig;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using static NORRAREL.SecurityCenter.Core.AuthManager;
using DevExpress.XtraEditors.DXErrorProvider;
using C5.Common.Client;

namespace Express
{
    /// <summary>
    /// 登录窗体
    /// </summary>
    public class FrmLogin : FrmStationLoginBase
    {
        /// <summary>
        /// InitInputType runs before Reset. Reset may move focus to the password box, and
        /// InitInputType leaves the focus alone, so this order keeps Reset's focus choice.
        /// </summary>
        public FrmLogin(FrmMain frmMainBase) : base(frmMainBase)
        {
            InitInputType();

            GetVersion();

            Reset();
        }

        /// <summary>
        /// 获取版本信息
        /// </summary>
        private void GetVersion()
        {
            // Shows the version of the executing assembly, the one holding this form. The text is
            // "ver:" followed by the four-part version.
            labVersion.Text = "ver:" + Assembly.GetExecutingAssembly().GetName().Version;
        }

        /// <summary>
        /// 初始化输入法
        /// </summary>
        private void InitInputType()
        {
            // The index stays 0 when no listed layout matches the saved handle, so the first
            // Simplified Chinese layout is selected by default.
            int selectIndex = 0;
            List<InputLanguage> dataSource = new List<InputLanguage>();

            foreach (InputLanguage lan in InputLanguage.InstalledInputLanguages)
            {
                // Only zh-CN layouts are offered, so any other installed input language cannot be
                // chosen here.
                if (lan.Culture.Name != "zh-CN")
                    continue;

                // The saved value is compared as text against the handle's ToString form, so it
                // must be stored in that same form, as Login does with dr.Handle.
                if (lan.Handle.ToString() == BaseSettings.Instance().GetString("TxtSwitchType"))
                {
                    // The index is read before Add, so it is the position the matching layout is
                    // about to take. For example, with three zh-CN layouts where the second
                    // matches, selectIndex becomes 1.
                    selectIndex = dataSource.Count;
                }
                dataSource.Add(lan);
            }
            // The picker's value is the layout Handle and its visible text is LayoutName. Login
            // reads the whole selected row back, not only the value.
            cbbInputLaguage.Properties.DataSource = dataSource;
            cbbInputLaguage.Properties.ValueMember = "Handle";
            cbbInputLaguage.Properties.DisplayMember = "LayoutName";

            // With no zh-CN layout installed, the picker stays empty and nothing is selected,
            // which would make indexing dataSource[0] fail.
            if (dataSource.Count > 0)
            {
                cbbInputLaguage.EditValue = dataSource[selectIndex].Handle;
                cbbInputLaguage.ItemIndex = selectIndex;
            }
        }

        /// <summary>
        /// 退回到系统起始页面
        /// </summary>
        protected override void Reset()
        {
            txtUserName.Text = BaseSettings.Instance().GetString(UserName);
            // Focus moves to the password box only when a saved user name exists. Otherwise focus
            // stays wherever the form puts it.
            if (!string.IsNullOrEmpty(txtUserName.Text))
            {
                txtPassword.Focus();
            }

            txtPassword.Text = "";
            // RememberDate is written by Login only when it is empty, so this window counts from
            // the first time the password was remembered, not from the last login.
            string rememberDate = BaseSettings.Instance().GetString("RememberDate");

            this.chkRememberPassword.Checked = false;
            // Convert.ToDateTime throws if the stored text cannot be parsed, so
            // CoreTime.FormatTime output must be parseable in the current culture.
            if (!string.IsNullOrEmpty(rememberDate))
            {
                // The stored date must be less than three days old. A date saved on one day at
                // 10:00 still restores the password three days later at 09:59, but not at 10:01.
                if (Convert.ToDateTime(rememberDate) > DateTime.Now.AddDays(-3))
                {
                    txtPassword.Text = BaseSettings.Instance().GetString(Password);
                    this.chkRememberPassword.Checked = true;
                }
                else
                {
                    // Once the window has passed, the stored date is cleared. The stored password
                    // itself stays in settings until the next Login overwrites it.
                    txtPassword.Text = "";
                    BaseSettings.Instance().SetValue("RememberDate", "");
                }
            }
            // An empty box gets visible hint text instead. A real value is masked with '*'.
            if (string.IsNullOrEmpty(txtPassword.Text))
            {
                txtPassword.Text = "Enter Password";
                // new char() is '\0', which turns masking off so the hint text can be read. This
                // means the hint is plain text in the box until the user replaces it.
                this.txtPassword.Properties.PasswordChar = new char();
            }
            else
            {
                this.txtPassword.Properties.PasswordChar = '*';
            }
        }

        /// <summary>
        /// 登录应用
        /// </summary>
        /// <returns></returns>
        protected override bool Login()
        {
            try
            {
                // GetSelectedDataRow returns the InputLanguage object from the data source built
                // in InitInputType. It is null when nothing is selected, and then the saved layout
                // is left unchanged.
                var dr = this.cbbInputLaguage.GetSelectedDataRow() as InputLanguage;
                if (dr != null)
                    BaseSettings.Instance().SetValue("TxtSwitchType", dr.Handle);
                // The typed user name is saved before the base login runs, so it is kept even if
                // the login fails. DoOther later overwrites it with the server's login name.
                BaseSettings.Instance().SetValue(UserName, this.txtUserName.Text);
                if (this.chkRememberPassword.Checked)
                {
                    BaseSettings.Instance().SetValue(Password, this.txtPassword.Text);
                    var rememberDate = BaseSettings.Instance().GetString("RememberDate");
                    // The date is set only when none exists. Repeated logins with the box ticked
                    // therefore do not extend the three-day window that Reset checks.
                    if (string.IsNullOrEmpty(rememberDate))
                    {
                        BaseSettings.Instance().SetValue("RememberDate", CoreTime.FormatTime(DateTime.Now));
                    }
                }
                else
                {
                    // Unticking the box erases both the password and the date, so Reset shows the
                    // hint text next time.
                    BaseSettings.Instance().SetValue(Password, "");
                    BaseSettings.Instance().SetValue("RememberDate", "");
                }

                // The base login runs last, after all settings are written, so any exception it
                // raises is shown by HandleUIException instead of escaping.
                base.Login();
            }
            catch (Exception exception)
            {
                CommonUI.HandleUIException(exception);
            }
            return true;
        }

        public override void DoOther()
        {
            // Overwrites the user name saved in Login with the name the authentication returned,
            // and saves the station of the logged-in user for later InitTask and Config calls.
            BaseSettings.Instance().SetValue(UserName, AuthUserInfo.LoginName);
            BaseSettings.Instance().SetValue(StationId, AuthUserInfo.StationId);

            // 上传失败的客户资料
            ThreadHelper.CreateInstance().Init<C5.Mdm.Client.Service.UploadErrorCustomerThread>(60);
            // Init is given 60 and then Start is called. The thread is registered before it is
            // started, and FrmMain stops all ThreadHelper threads on close.
            ThreadHelper.CreateInstance().Start<C5.Mdm.Client.Service.UploadErrorCustomerThread>();

            // 快速键初始化
            Assembly assembly = Assembly.LoadFrom("Express.Business.dll");
            // As with the language task below, a missing type or one not derived from InitTaskBase
            // gives null and the step is skipped. A missing DLL makes LoadFrom throw out of
            // DoOther.
            InitTaskBase task = assembly.CreateInstance("NORRAREL.Express.Business.BaseData.InitExpressKey") as InitTaskBase;
            if (task != null)
            {
                // The key task needs the main form, so it is handed this form's frmMainBase before
                // Do runs. The language task gets no such reference.
                task.FrmMainBase = this.frmMainBase;
                task.Do();
            }

            // 语言初始化
            Assembly assemblyLanguage = Assembly.LoadFrom("C5.Common.dll");
            InitTaskBase taskLanguage = assemblyLanguage.CreateInstance("C5.Common.Client.I18NInitTask") as InitTaskBase;
            if (taskLanguage != null)
            {
                taskLanguage.Do();
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void InitTask()
        {
            // 缺少的组件文件使 LoadFrom 抛出异常，与 Express.Business.dll 一样由下面的 catch 处理
            InitTaskBase initGbcscmsEnv = null, initJudgeBittest2 = null, initVipMember = null, initErrorMsg = null, initDataClient = null,
                initMscentre = null, initProcessTask = null, initTimeInfo = null, initConsumableMgt = null, initMenuSetting = null,
                initMdmBasicData = null, initConcentratArea = null, initMdmDownloadBasic = null, initImageInputDB = null, initImageDownloadBasic = null,
                initMainTotal = null, initNoticeThread = null, initLoginNotice = null;
            // This variable is declared outside the try so the catch can see it. Each task
            // variable starts as null so the fallback list can still be built when loading stops
            // partway.
            Assembly assemblyExpressBusiness = null;

            try
            {
            // InitGbcscmsEnv appears only in the fallback list in the catch block. The two normal
            // lists never include it.
            Assembly CoreCommon = Assembly.LoadFrom("C5.Common.Core.dll");
            initGbcscmsEnv = CoreCommon.CreateInstance("C5.Common.Core.InitGbcscmsEnv") as InitTaskBase;

            // 主数据：组织机构、菜单跳转、共享客服、基础资料
            Assembly assemblyMdm = Assembly.LoadFrom("C5.Mdm.Client.Service.dll");
            initMdmBasicData = assemblyMdm.CreateInstance("C5.Mdm.Client.Service.InitMdmBasicDataTask") as InitTaskBase;
            initConcentratArea = assemblyMdm.CreateInstance("C5.Mdm.Client.Service.InitConcentratAreaTask") as InitTaskBase;
            initMdmDownloadBasic = assemblyMdm.CreateInstance("C5.Mdm.Client.Service.DownloadBasicTask") as InitTaskBase;

            // 影像录入：本地输入库、基础数据库
            Assembly assemblyExpImage = Assembly.LoadFrom("C5.ExpImage.Client.Service.dll");
            initImageInputDB = assemblyExpImage.CreateInstance("C5.ExpImage.Client.Service.ImageInputDBTask") as InitTaskBase;
            initImageDownloadBasic = assemblyExpImage.CreateInstance("C5.ExpImage.Client.Service.DownloadBasicTask") as InitTaskBase;

            // 首页：按登录用户的角色选首页控件
            Assembly assemblyStatistics = Assembly.LoadFrom("C5.CRM.Client.Statistics.dll");
            initMainTotal = assemblyStatistics.CreateInstance("C5.CRM.Client.Statistics.MainTotalTask") as InitTaskBase;

            // 公告：登录公告、提醒线程
            Assembly assemblyNotification = Assembly.LoadFrom("C5.CRM.Client.Notification.dll");
            initLoginNotice = assemblyNotification.CreateInstance("C5.CRM.Client.Notification.InitLoginNoticeTask") as InitTaskBase;
            initNoticeThread = assemblyNotification.CreateInstance("C5.CRM.Client.Notification.InitNoticeThreadTask") as InitTaskBase;

            Assembly assemblyExpressBase = Assembly.LoadFrom("NORRAREL.Express.Base.dll");
            initJudgeBittest2 = assemblyExpressBase.CreateInstance("NORRAREL.Express.Base.BaseData.InitSystemControl") as InitTaskBase;
            initVipMember = assemblyExpressBase.CreateInstance("NORRAREL.Express.Base.BaseData.InitVipMember") as InitTaskBase;
            initErrorMsg = assemblyExpressBase.CreateInstance("NORRAREL.Express.Base.BaseData.InitErrorMsg") as InitTaskBase;
            initDataClient = assemblyExpressBase.CreateInstance("NORRAREL.Express.Base.BaseData.InitDataClient") as InitTaskBase;

            // 必须在更新前加载 
            Assembly assemblyCommon = Assembly.LoadFrom("C5.Common.dll");
            initMscentre = assemblyCommon.CreateInstance("C5.Common.Client.InitMscentre") as InitTaskBase;

            Assembly assemblyProcessData = Assembly.LoadFrom("NORRAREL.Express.ProcessData.dll");
            initProcessTask = assemblyProcessData.CreateInstance("NORRAREL.Express.ProcessData.InitProcessDataTask") as InitTaskBase;

            Assembly assemblyTimeInfo = Assembly.LoadFrom("C5.Common.Core.dll");
            initTimeInfo = assemblyTimeInfo.CreateInstance("C5.Common.Core.InitTimeInfo") as InitTaskBase;

            Assembly assemblyBusiness = Assembly.LoadFrom("Express.Business.dll");
            initConsumableMgt = assemblyBusiness.CreateInstance("NORRAREL.Express.Base.BaseData.InitConsumableMgt") as InitTaskBase;

            Assembly assemblyMenuSetting = Assembly.LoadFrom("NORRAREL.Express.Base.dll");
            initMenuSetting = assemblyMenuSetting.CreateInstance("NORRAREL.Express.Base.BaseData.InitMenuSetting") as InitTaskBase;

                // Express.Business.dll is loaded a second time here, and InitDataBase is created
                // from it. The created task is not added to any of the lists below.
                assemblyExpressBusiness = Assembly.LoadFrom("Express.Business.dll");
                InitTaskBase initDataBases = assemblyExpressBusiness.CreateInstance("NORRAREL.Express.Business.BaseData.InitDataBase") as InitTaskBase;
                // The station saved by DoOther on the last login is sent with the credentials.
                string stationCode = BaseSettings.Instance().GetString(StationId);
                // When the system control setting IsTrucking is "1", the station is dropped and
                // LoginTask receives null in its place.
                if (SystemControlSettings.Instance().GetString("IsTrucking") == "1")
                {
                    stationCode = null;
                }
                // The chkShip checkbox chooses between the full task list and a shorter one
                // without the master data, image, menu, VIP, message-centre, error message, time
                // and consumable tasks.
                if (this.chkShip.Checked)
                {
                    // List order is run order. InitSpringTask comes first and LoginTask reads the
                    // boxes through a lambda, so the credentials are taken when the task runs.
                    // TransInitTask is last because it creates the TransManagement that
                    // FrmMain.DoTimer waits for.
                    tasks = new List<InitTaskBase>
                        {
                            new InitSpringTask(), 
                            new LoginTask(() => new[] {this.txtUserName.Text, this.txtPassword.Text, stationCode}), new SystemParamManagerTask(), new LHSysParamsTask(), 
                            initDataClient,
                            new InitMenuTask(), initMainTotal, initLoginNotice, initNoticeThread,
                            initProcessTask,
                            new InitDataBaseTask(),
                            initMdmBasicData, initConcentratArea, initMdmDownloadBasic, initImageInputDB, initImageDownloadBasic,
                            initMenuSetting,
                            initVipMember,
                            initMscentre,
                            initJudgeBittest2, 
                            initErrorMsg,
                            initTimeInfo,
                            initConsumableMgt,
                            new TransInitTask()
                        };
                }
                else
                {
                    // Here initDataClient runs before LoginTask, while in the full list it runs
                    // after it.
                    tasks = new List<InitTaskBase>
                        {
                            new InitSpringTask(), 
                            initDataClient,
                            new LoginTask(() => new[] {this.txtUserName.Text, this.txtPassword.Text, stationCode}), new SystemParamManagerTask(), new LHSysParamsTask(),
                            new InitMenuTask(), initMainTotal, initLoginNotice, initNoticeThread,
                            initProcessTask,
                            initJudgeBittest2, 
                            new TransInitTask()
                        };
                }
            }
            catch (Exception)
            {
                // This is reached when any LoadFrom or CreateInstance above throws. Task fields
                // not yet assigned at that point are still null when placed in the list below.
                CommonUI.ShowErrorMessageBox("没有操作网店的权限!\r\n请联系系统管理员及时维护基础数据");
                // The station is always sent here, even when IsTrucking is "1", because the try
                // block's IsTrucking check may not have run.
                var stationCode = BaseSettings.Instance().GetString(StationId);
                // The fallback list is built in the same shape as the full list, but
                // initGbcscmsEnv runs right after login and initDataClient and initMenuSetting are
                // left out.
                tasks = new List<InitTaskBase>
                        {
                            new InitSpringTask(), 
                            new LoginTask(() => new[] {this.txtUserName.Text, this.txtPassword.Text, stationCode}), new SystemParamManagerTask(), new LHSysParamsTask(),
                            initGbcscmsEnv,
                            initProcessTask,
                            initVipMember,
                            initJudgeBittest2,
                            initMscentre,
                            initErrorMsg,
                            new InitMenuTask(), initMainTotal, initLoginNotice, initNoticeThread,
                            new InitDataBaseTask(),
                            initMdmBasicData, initConcentratArea, initMdmDownloadBasic, initImageInputDB, initImageDownloadBasic,
                            initTimeInfo,
                            initConsumableMgt,
                            new TransInitTask()};
            }
        }

        /// <summary>
        /// 配置
        /// </summary>
        public override void Config()
        {
            // This DLL is loaded before any passphrase is checked, so a missing file throws even
            // when the password box holds an ordinary password.
            Assembly assempyConfig = Assembly.LoadFrom("NORRAREL.Express.ProcessData.dll");

            var stationCode = BaseSettings.Instance().GetString(StationId);
            // Each passphrase is a fixed prefix, then today's date as yyyyMMdd, then the saved
            // station code. For example, "formId" followed by the date and the station code opens
            // the form settings dialog. A passphrase therefore works only on the day it was built
            // for.
            var timeStr = DateTime.Now.ToString("yyyyMMdd") + stationCode;
            // 设置部门
            if (txtPassword.Text == "stationId" + timeStr)
            {
                // CreateInstance returns null when the loaded assembly has no type of that name.
                // No dialog opens then, and the later checks cannot match because their prefixes
                // differ.
                Form frmStation = assempyConfig.CreateInstance("NORRAREL.Express.Business.FrmStation") as Form;
                if (frmStation != null)
                {
                    frmStation.ShowDialog();
                    // Each matched dialog is shown modally and ends Config, so at most one dialog
                    // opens per call.
                    return;
                }
            }

            // 设置表单
            if (txtPassword.Text == "formId" + timeStr)
            {
                Form frmSet = assempyConfig.CreateInstance("NORRAREL.Express.Business.BaseData.FrmFormHeaderHeight") as Form;
                if (frmSet != null)
                {
                    frmSet.ShowDialog();
                    return;
                }
            }

            // 语言国际化
            if (txtPassword.Text == "stationLang" + timeStr)
            {
                Form frmStationLang = assempyConfig.CreateInstance("NORRAREL.Express.Business.FrmStationLang") as Form;
                if (frmStationLang != null)
                {
                    frmStationLang.ShowDialog();
                    return;
                }
            }
            // 语言下载
            if (txtPassword.Text == "stationDown" + timeStr)
            {
                Form frmStationLangDown = assempyConfig.CreateInstance("NORRAREL.Express.Business.FrmStationLangDown") as Form;
                if (frmStationLangDown != null)
                {
                    frmStationLangDown.ShowDialog();
                    return;
                }
            }

            // 硅胶快递公司配置
            if (txtPassword.Text == "chkSettingExpress" + timeStr)
            {
                Form frmSiliconExpressSet = assempyConfig.CreateInstance("NORRAREL.Express.Business.FrmSiliconExpressSet") as Form;
                if (frmSiliconExpressSet != null)
                {
                    frmSiliconExpressSet.ShowDialog();
                    return;
                }
            }

            // 硅胶质控值配置
            if (txtPassword.Text == "frmInfomationconfig" + timeStr)
            {
                Form frmInfomationconfig = assempyConfig.CreateInstance("NORRAREL.Express.Business.FrmInfomationconfig") as Form;
                if (frmInfomationconfig != null)
                {
                    frmInfomationconfig.ShowDialog();
                    return;
                }
            }
        }
    }
}
