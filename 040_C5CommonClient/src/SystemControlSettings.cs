/*
 * Provides two sources of client configuration. SystemControlSettings is a shared settings object,
 * built on the first Instance() call, which names its config, attaches a defaults table of
 * seventeen switches all set to "true", and then reads its file. SystemData keeps a static list of
 * system parameters, assigned through SystemParamInfos. Every lookup searches that list by key and
 * falls back to the caller's default when the list is null, the key is missing or the read throws.
 * GetStringValue(key) asks the service configuration first and the parameter list only after that.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace C5.Common.Client
{
    /// <summary>
    /// 全局参数配置：参数key集合
    /// </summary>
    public class SystemControlSettingsKeys
    {
        /// <summary>
        /// 是否允许下载客户 true 允许  false 不允许
        /// </summary>
        public const string IsDownCustomer = "IsDownCustomer";

        /// <summary>
        /// 是否允许下载基础资料 true 允许  false 不允许
        /// </summary>
        public const string IsDownMdmData = "IsDownMdmData";

        /// <summary>
        /// 是否允许下载物流资料 true 允许  false 不允许
        /// </summary>
        public const string IsDownCrmData = "IsDownCrmData";

        /// <summary>
        /// 是否校验本地网点 true 允许  false 不允许
        /// </summary>
        public const string IsCheckLocalStation = "IsCheckLocalStation";

        /// <summary>
        /// 是否校验服务器时间 true 允许  false 不允许
        /// </summary>
        public const string IsCheckServiceTime = "IsCheckServiceTime";

        /// <summary>
        /// 系统预留参数1
        /// </summary>
        public const string SystemBack1 = "SystemBack1";

        /// <summary>
        /// 系统预留参数2
        /// </summary>
        public const string SystemBack2 = "SystemBack2";

        /// <summary>
        /// 系统预留参数3
        /// </summary>
        public const string SystemBack3 = "SystemBack3";

        /// <summary>
        /// 系统预留参数4
        /// </summary>
        public const string SystemBack4 = "SystemBack4";

        /// <summary>
        /// 系统预留参数5
        /// </summary>
        public const string SystemBack5 = "SystemBack5";

        /// <summary>
        /// 系统预留参数6
        /// </summary>
        public const string SystemBack6 = "SystemBack6";

        /// <summary>
        /// 系统预留参数7
        /// </summary>
        public const string SystemBack7 = "SystemBack7";

        /// <summary>
        /// 系统预留参数8
        /// </summary>
        public const string SystemBack8 = "SystemBack8";

        /// <summary>
        /// 系统预留参数9
        /// </summary>
        public const string SystemBack9 = "SystemBack9";

        /// <summary>
        /// 系统预留参数10
        /// </summary>
        public const string SystemBack10 = "SystemBack10";

        /// <summary>
        /// 系统预留参数11
        /// </summary>
        public const string SystemBack11 = "SystemBack11";

        /// <summary>
        /// 系统预留参数12
        /// </summary>
        public const string SystemBack12 = "SystemBack12";
    }

    /// <summary>
    /// 全局参数配置：配置管理类
    /// </summary>
    public class SystemControlSettings : Settings
    {
        /// <summary>
        /// volatile so that readers outside the lock see either null or a fully built object.
        /// </summary>
        private static volatile SystemControlSettings _instance;

        private static readonly object lockHelper = new object();

        /// <summary>
        /// Private, so Instance() is the only way in; all three fields are set before Read() so
        /// they are in place when it runs.
        /// </summary>
        private SystemControlSettings()
        {
            ConfigName = "SystemControlSettings";
            m_defaultValues = SystemControlSettingsDefaults.Values;
            m_filePath = GetFilePath();            
            Read();
        }

        public static SystemControlSettings Instance()
        {
            // The outer check skips the lock once the object exists.
            if (_instance == null)
            {
                lock (lockHelper)
                {
                    // The second check inside the lock stops a thread that passed the outer check
                    // alongside another from building a second object.
                    if (_instance == null)
                        _instance = new SystemControlSettings();
                }
            }

            return _instance;
        }

        protected sealed class SystemControlSettingsDefaults
        {
            /// <summary>
            /// One row per key, with column 0 holding the key constant and column 1 its built-in
            /// value; all seventeen rows, including the twelve reserved ones, default to "true".
            /// </summary>
            public static string[,] Values =
            {
                {SystemControlSettingsKeys.IsDownCustomer, "true"},
                {SystemControlSettingsKeys.IsDownMdmData, "true"},
                {SystemControlSettingsKeys.IsDownCrmData, "true"},
                {SystemControlSettingsKeys.IsCheckLocalStation, "true"},
                {SystemControlSettingsKeys.IsCheckServiceTime, "true"},
                {SystemControlSettingsKeys.SystemBack1,"true"},
                {SystemControlSettingsKeys.SystemBack2,"true"},
                {SystemControlSettingsKeys.SystemBack3,"true"},
                {SystemControlSettingsKeys.SystemBack4,"true"},
                {SystemControlSettingsKeys.SystemBack5,"true"},
                {SystemControlSettingsKeys.SystemBack6,"true"},
                {SystemControlSettingsKeys.SystemBack7,"true"},
                {SystemControlSettingsKeys.SystemBack8,"true"},
                {SystemControlSettingsKeys.SystemBack9,"true"},
                {SystemControlSettingsKeys.SystemBack10,"true"},
                {SystemControlSettingsKeys.SystemBack11,"true"},
                {SystemControlSettingsKeys.SystemBack12,"true"}               
            };
        }
    }

    /// <summary>
    /// 系统数据
    /// </summary>
    public class SystemData : AbstractSystemData
    {
        /// <summary>
        /// 系统参数信息
        /// </summary>
        private static System.Collections.Generic.IList<C5.Framework.Service.SystemManager.SystemParamInfo> m_SystemParamInfos;

        /// <summary>
        /// 系统参数信息
        /// </summary>
        public static System.Collections.Generic.IList<C5.Framework.Service.SystemManager.SystemParamInfo> SystemParamInfos
        {
            get { return m_SystemParamInfos; }
            // Assigning replaces the list that the key lookups search; assigning null makes
            // GetSystemParamInfo log and return null, so the value getters fall back to their
            // defaults.
            set { m_SystemParamInfos = value; }
        }

        #region 系统参数Key

        /// <summary>
        /// 上传账单
        /// </summary>
        public static string UPLOAD_BILL_BETWEEN_TIME = "UploadBillBetWeenTime";

        /// <summary>
        /// 上传客户
        /// </summary>
        public static string UPLOAD_CUSTOMER_BETWEEN_TIME = "UploadCustomerBetWeenTime";

        /// <summary>
        /// 上传运单
        /// </summary>
        public static string UPLOAD_ORDER_BETWEEN_TIME = "UploadOrderBetWeenTime";

        /// <summary>
        /// 控制搁置时间
        /// </summary>
        public static string REMIND_NOTICE_BETWEEN_TIME = "RemindNoticeBetWeenTime";

        /// <summary>
        /// 校对时间间隔
        /// </summary>
        public static string CHECK_TIME_BETWEEN_TIME = "CheckTimeBetWeenTime";

        /// <summary>
        /// QQ投诉网址
        /// </summary>
        public static string QQComplaintAddress = "QQComplaintAddress";

        /// <summary>
        /// 物流网址
        /// </summary>
        public static string MideroOtherService = "ICN_PC_ClientPortal";

        #endregion

        /// <summary>
        /// 根据key获取系统参数
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static C5.Framework.Service.SystemManager.SystemParamInfo GetSystemParamInfo(string key)
        {
            // FirstOrDefault with a case-sensitive == match: when keys are duplicated the first
            // entry wins, and a missing key returns null without logging; only a null list is
            // logged.
            if (m_SystemParamInfos != null)
                return m_SystemParamInfos.FirstOrDefault(info => info.Key == key);
            else
            {
                // Logs the key before returning null, so a log entry naming the key shows that a
                // lookup ran while SystemParamInfos was null.
                NORRAREL.Framework.Core.Logger.Write("参数为空！" + key);
                return null;
            }
        }

        /// <summary>
        /// 根据key获取系统参数int值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultValue">默认值</param>
        /// <returns></returns>
        public static int GetIntValue(string key, int defaultValue)
        {
            try
            {
                var info = GetSystemParamInfo(key);

                int value = defaultValue;//输出值

                if (info != null)
                {
                    // Convert.ToInt32 parses the stored text, so "30" gives 30; text such as
                    // "abc", or a number beyond int range, throws, and the catch returns
                    // defaultValue instead.
                    value = Convert.ToInt32(info.Value);
                }

                return value;
            }
            catch (Exception )
            {
                // The catch also covers GetSystemParamInfo, so any failure in the lookup itself
                // yields defaultValue as well.
                return defaultValue;
            }
        }

        /// <summary>
        /// 根据key获取系统参数值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetStringValue(string key)
        {
            string value = "";

            try
            {
                // The service configuration is asked first, so when it has an element for the key,
                // its address is returned even if the parameter list also holds that key; a
                // failing lookup or a null element throws and moves on to the fallback.
                value = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement(key).ServiceAddress;
            }
            catch
            {
                try
                {
                    // Falls back to the parameter list with "" as the default, so a key found in
                    // neither source gives "".
                    value = GetStringValue(key, "");
                }
                catch
                {
                    // Null is returned only if the fallback itself throws.
                    value = null;
                }
            }

            return value;
        }

        /// <summary>
        /// 根据key获取系统参数值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultValue">默认值</param>
        /// <returns></returns>
        public static string GetStringValue(string key, string defaultValue)
        {
            try
            {
                var info = GetSystemParamInfo(key);

                // No conversion happens here: a found entry's Value is returned as it is, even
                // when empty or null, and the default is used only when the key is missing or the
                // list is null.
                if (info != null)
                {
                    return info.Value;
                }

                return defaultValue;
            }
            catch (Exception)
            {
                return defaultValue;
            } 
        }

        /// <summary>
        /// 根据key获取系统参数值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultValue">默认值</param>
        /// <returns></returns>
        public override string AbGetStringValue(string key, string defaultValue)
        {
            // Instance form of GetStringValue(key, defaultValue) for callers holding the
            // AbstractSystemData base type; it reads the same static list, so its results match
            // the static method.
            try
            {
                var info = GetSystemParamInfo(key);

                if (info != null)
                {
                    return info.Value;
                }

                return defaultValue;
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 根据key获取系统参数int值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultValue">默认值</param>
        /// <returns></returns>
        public override int AbGetIntValue(string key, int defaultValue)
        {
            // Instance form of GetIntValue with the same parsing and fallback: a missing key or an
            // unparsable value gives defaultValue.
            try
            {
                var info = GetSystemParamInfo(key);

                int value = defaultValue;//输出值

                if (info != null)
                {
                    value = Convert.ToInt32(info.Value);
                }

                return value;
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 根据key获取系统参数值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public override string AbSingleParamsByRange(string key)
        {
            // Ignores key and returns "" on every call, so lookups through the base type get an
            // empty string here rather than a parameter value.
            return "";
        }
   }
}
