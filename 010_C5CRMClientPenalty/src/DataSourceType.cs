/*
 * Complaint data source; 物流投诉, value 1, is the only member.
 */
using C5.CRM.Common;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 投诉数据来源
    /// </summary>
    public enum DataSourceType
    {
        [EnumDescription("物流投诉")]
        物流投诉 = 1
    }
}
