using C5.CRM.Service.Contract.Model;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Service.Common
{
    /// <summary>
    /// 网点基础信息
    /// </summary>
    public class FixedStationInfo
    {
        public static string HeadStationCode = "";
    }
}
