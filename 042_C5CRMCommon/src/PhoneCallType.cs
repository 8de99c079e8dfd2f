using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 话务
    /// </summary>
    public class PhoneCallType
    {
        /// <summary>
        /// 集时
        /// </summary>
        public const string JUSTCALL = "JUSTCALL";

        /// <summary>
        /// 天润
        /// </summary>
        public const string TIANRUN = "TIANRUN";
    }
}
