/*
 * Carries one row of a monitoring summary: ticket totals, a type key string, and a display name
 * and sort position derived from that key. The key is compared with member names of
 * MonitorSummaryType. Reading moonitorTypeName returns the text EnumDescription.GetFieldText gives
 * for the matched member and also writes orderNum as a side effect. orderNum therefore holds its
 * ranking only after the name has been read, unless it was set directly.
 */
using System.Xml.Serialization;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 监控时效总页面
    /// </summary>
    public class ArrivalMonitorSummary
    {
        /// <summary>
        /// 总票数
        /// </summary>
        public int allTotal { get; set; }

        /// <summary>
        /// 应签收数量
        /// </summary>
        public int signNum { get; set; }

        /// <summary>
        /// 未签收数量
        /// </summary>
        public int unSignNum { get; set; }

        /// <summary>
        /// 监控类型
        /// </summary>
        public string monintorType { get; set; }

        /// <summary>
        /// 监控名字
        /// </summary>
        public string moonitorTypeName
        {
            get
            {
                // A null or empty key returns an empty name and leaves orderNum untouched, as does
                // an unmatched key in the final branch.
                if (string.IsNullOrEmpty(monintorType))
                    return "";
                else if (MonitorSummaryType.total.ToString() == monintorType)
                {
                    // Sort positions run 1 to 4, then 6 and 7, and no branch assigns 5. Matching
                    // is exact, case-sensitive string equality with the member name, so "Total"
                    // would not match total.
                    orderNum = 1;
                    return EnumDescription.GetFieldText(MonitorSummaryType.total);
                }
                else if (MonitorSummaryType.alipay.ToString() == monintorType)
                {
                    orderNum = 2;
                    return EnumDescription.GetFieldText(MonitorSummaryType.alipay);
                }
                else if (MonitorSummaryType.orangePromise.ToString() == monintorType)
                {
                    orderNum = 3;
                    return EnumDescription.GetFieldText(MonitorSummaryType.orangePromise);
                }
                else if (MonitorSummaryType.replaceToPay.ToString() == monintorType)
                {
                    orderNum = 4;
                    return EnumDescription.GetFieldText(MonitorSummaryType.replaceToPay);
                }
                else if (MonitorSummaryType.region.ToString() == monintorType)
                {
                    orderNum = 6;
                    return EnumDescription.GetFieldText(MonitorSummaryType.region);
                }
                else if (MonitorSummaryType.centerMismatch.ToString() == monintorType)
                {
                    orderNum = 7;
                    return EnumDescription.GetFieldText(MonitorSummaryType.centerMismatch);
                }
                else
                    return ""; 
            }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int orderNum { get; set; }
    }
}
