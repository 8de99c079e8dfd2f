/*
 * Holds the CRM client's settings as one lazily created, shared instance. The private constructor
 * names the configuration "CRM" and supplies a table of key/default pairs. It then resolves the
 * file path through the base class and reads stored values, so callers only reach settings through
 * Instance(). CRMSettingKeys gives each key as a constant equal to the first column of that table.
 */
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Config
{
    public class CRMSettings : Settings
    {
        /// <summary>
        /// Marked volatile so that a thread seeing a non-null value in Instance() outside the lock
        /// sees a fully constructed object.
        /// </summary>
        private static volatile CRMSettings _instance;
        /// <summary>
        /// Assigned in the static constructor, which runs before Instance() can lock on it.
        /// </summary>
        private static readonly object lockHelper;
        // 软电话服务地址与类型的键（UcSoftPhoneConfig 使用）
        public const string KP_SWDH_WEBSERVICE = CRMSettingKeys.JustCallAddress;
        public const string KP_CALL_SOFT_TYPE = CRMSettingKeys.CallCenterType;

        private CRMSettings()
        {
            // The name and defaults are assigned before GetFilePath and Read are called.
            base.ConfigName = "CRM";
            this.m_defaultValues = CRMSettingDefaults.Values;
            this.m_filePath = base.GetFilePath();
            base.Read();
        }

        /// <summary>
        /// Uses double-checked locking. The outer check skips the lock once the instance exists.
        /// The inner check stops two threads that both saw null from each constructing one.
        /// </summary>
        public static CRMSettings Instance()
        {
            if (_instance == null)
            {
                lock (lockHelper)
                {
                    if (_instance == null)
                    {
                        _instance = new CRMSettings();
                    }
                }
            }
            return _instance;
        }

        static CRMSettings()
        {
            CRMSettings.lockHelper = new object();
        }

        public sealed class CRMSettingDefaults
        {
            /// <summary>
            /// Each row is {key, default value}, and every key string matches a CRMSettingKeys
            /// constant; for example, CallCenterType defaults to "1".
            /// </summary>
            public static string[,] Values = new string[,] { 
                { "JustCallAddress", "http://localhost:55555/api/sdk/v1.0/" },
                { "CallCenterType", "1" },
                { "CallCenterAddress", "127.0.0.1" },
                { "CallCenterNumber", "" },
                { "CallCenterSeat", "" },
                { "CallCenterPassword", "" },
                { "CallCenterLoginName", "" },
                { "CallCenterBindNum", "" },
                { "CallEnterpriseCode", "YOUR_ENTERPRISE_CODE" },
                { "CallEnterprisePassword", "YOUR_ENTERPRISE_PASSWORD" },
                { "CallCenterBindType", "1" },
                { "CallTurnList", "" },
                { "QQComplaintAddress", "http://complaints.example/qqcpd/crmCpdtsAction.do" },
                { "TBComplaintAddress", "https://portal.example:9443/infoSys/ymgj" }
             };

            public CRMSettingDefaults() { }
        }
    }

    public class CRMSettingKeys
    {
        public const string CallCenterAddress = "CallCenterAddress";
        public const string CallCenterBindNum = "CallCenterBindNum";
        public const string CallCenterBindType = "CallCenterBindType";
        public const string CallCenterLoginName = "CallCenterLoginName";
        public const string CallCenterNumber = "CallCenterNumber";
        public const string CallCenterPassword = "CallCenterPassword";
        public const string CallCenterSeat = "CallCenterSeat";
        public const string CallCenterType = "CallCenterType";
        public const string CallEnterpriseCode = "CallEnterpriseCode";
        public const string CallEnterprisePassword = "CallEnterprisePassword";
        public const string CallTurnList = "CallTurnList";
        public const string JustCallAddress = "JustCallAddress";
        public const string QQComplaintAddress = "QQComplaintAddress";
        public const string TBComplaintAddress = "TBComplaintAddress";
    }
}
