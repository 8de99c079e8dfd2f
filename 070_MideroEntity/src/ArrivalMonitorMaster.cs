/*
 * Holds one row of arrival and delivery counts for an outlet and delivery employee, plus several
 * headcount figures, and derives percentage strings and an unsigned count from them. Setters only
 * store raw counts. Every derived property recomputes from the current values when it is read, so
 * the order in which the counts are set does not change the result. Each rate multiplies by 1.00
 * so the division is done in double rather than integer arithmetic, and formats with the "p"
 * specifier of the current culture. Each rate returns the zero percentage string instead of
 * dividing when its guard fails.
 */
using System.Xml.Serialization;

namespace Midero.Entity
{
    /// <summary>
    /// 监控时效信息
    /// </summary>
    public class ArrivalMonitorMaster
    {
        /// <summary>
        /// 当前用户所在网点码
        /// </summary>
        public string currentOrgCode { get; set; }
        /// <summary>
        /// 当前用户所在网点名称
        /// </summary>
        public string currentOrgName { get; set; }
        /// <summary>
        /// 上级单位
        /// </summary>
        public string curretOrg { get; set; }
        /// <summary>
        /// 派件员工号
        /// </summary>
        public string deliveryEmp { get; set; }
        /// <summary>
        /// 派件员姓名
        /// </summary>
        public string deliveryEmpName { get; set; }

        /// <summary>
        /// 到件数  
        /// </summary>
        public int totalCount { get; set; }
        /// <summary>
        /// 派件数  
        /// </summary>
        public int signCount { get; set; }
        /// <summary>
        /// 派件占比  
        /// </summary>
        public string signRateD
        {
            get {
                // Falls back to zero when totalCount is zero or when totalCount equals back,
                // although the divisor below is totalCount alone; for example totalCount 5 and
                // back 5 yields the zero string.
                if (totalCount!=0 && totalCount-back!=0)
                {
                    // storage is counted together with signCount in the numerator: signCount 30,
                    // storage 10 and totalCount 80 give 40 / 80 = 0.5, shown as fifty percent with
                    // two decimals.
                    return ((signCount + storage) * 1.00 / (totalCount)).ToString("p");
                }
                else
                {
                    // Formatting the int zero with "p" keeps the fallback in the same percentage
                    // pattern as the computed branch.
                    return (0).ToString("p");
                }
            }
        }
        /// <summary>
        /// 异常签收数
        /// </summary>
        public int abnormalSignCount { get; set; }

        /// <summary>
        /// 未签收数  
        /// </summary>
        public int unSignCount
        {
            get
            {
                // The result is not clamped: signCount 50, storage 40 and totalCount 80 give -10,
                // and unSignRateD then reports a negative percentage.
                return totalCount - storage - signCount;
            }
        }
        /// <summary>
        /// 未签收占比  
        /// </summary>
        public string unSignRateD
        {
            get { 
                if (totalCount != 0)
                {

                    // Builds on the derived unSignCount, so this rate and signRateD add up to one
                    // hundred percent whenever totalCount is non-zero and differs from back.
                    return (unSignCount * 1.00 / (totalCount)).ToString("p");
                }
                else
                {
                    return (0).ToString("p");
                }
            }
        }
        /// <summary>
        /// 问题件数  
        /// </summary>
        public int issueCount { get; set; }
        /// <summary>
        /// 问题件占比  
        /// </summary>
        public string issueRate
        {
            get
            {
                if (totalCount != 0)
                {
                    // Issue items are measured against all arrivals; for example 4 of 80 gives
                    // five percent.
                    return (issueCount * 1.00 / totalCount).ToString("p");
                }
                else
                {
                    return (0).ToString("p");
                }
            }
        }
        /// <summary>
        /// 本月登记人数  
        /// </summary>
        public int tickets14Qty { get; set; }
        /// <summary>
        /// 本月提交人数  
        /// </summary>
        public int tickets15Qty { get; set; }
        /// <summary>
        /// 研发王－间隔时间-人 
        /// </summary>
        public int tickets20Qty { get; set; }
        /// <summary>
        /// 研发王－晚-人  
        /// </summary>
        public int tickets22Qty { get; set; }
        /// <summary>
        /// 研发王－显示超时数量—人 
        /// </summary>
        public int tickets24Qty { get; set; }

        /// <summary>
        /// 本月登记人数率  
        /// </summary>
        public string tickets14QtyRate
        {
            get
            {
                // tickets14QtyRate and tickets15QtyRate both divide by totalCheckOne, while the
                // tickets20, tickets22 and tickets24 rates divide by totalCheck1. The two
                // denominators are separate properties that are set independently.
                if (totalCheckOne != 0)
                {

                    return (tickets14Qty * 1.00 / totalCheckOne).ToString("p");
                }
                else
                {
                    return (0).ToString("p");
                }
            }
        }
        /// <summary>
        /// 当前未到件数
        /// </summary>
        public int storage { get; set; }
        /// <summary>
        /// 当前未到件总票数
        /// </summary>
        public int storageTotal { get; set; }
        /// <summary>
        /// 研发王－已安排派件员  
        /// </summary>
        public int countYFWD { get; set; }
        /// <summary>
        /// 研发王－电话联系未改约快递  
        /// </summary>
        public int countYDWP { get; set; }
        /// <summary>
        /// 研发王－派送完毕但未签收件数  
        /// </summary>
        public int countYPWQ { get; set; }
        /// <summary>
        /// 研发王－退件 
        /// </summary>
        public int back { get; set; }
        /// <summary>
        /// 研发王－申报人总数
        /// </summary>
        public int totalCheck { get; set; }
        /// <summary>
        /// 研发王－找到申报人人数  
        /// </summary>
        public int signCheck { get; set; }
        /// <summary>
        /// 研发王－找到申报人占比 
        /// </summary>
        public string signCheckRate
        {
            get
            {
                // signCheck over totalCheck, for example 3 of 12 gives twenty-five percent.
                // Nothing keeps signCheck at or below totalCheck, so values above one hundred
                // percent pass through unchanged.
                if (totalCheck != 0)
                {

                    return (signCheck * 1.00 / totalCheck).ToString("p");
                }
                else
                {
                    return (0).ToString("p");
                }
            }
        }
        /// <summary>
        /// 研发王－轨迹中存在16单人数  
        /// </summary>
        public int totalCheck1 { get; set; }
        /// <summary>
        /// 研发王－总人数 
        /// </summary>
        public int totalCheckOne { get; set; }
        /// <summary>
        /// 研发王－本月提交人数占比  
        /// </summary>
        public string tickets15QtyRate
        {
            get
            {
                if (totalCheckOne != 0)
                {

                    return (tickets15Qty * 1.00 / totalCheckOne).ToString("p");
                }
                else
                {
                    return (0).ToString("p");
                }
            }
        }  
        /// <summary>
        /// 研发王－间隔时间-人占比 
        /// </summary>
        public string tickets20QtyRate
        {
            get
            {
                // The tickets20, tickets22 and tickets24 rates all follow this pattern: the count
                // over totalCheck1, or the zero string when totalCheck1 is zero.
                if (totalCheck1 != 0)
                {

                    return (tickets20Qty * 1.00 / totalCheck1).ToString("p");
                }
                else
                {
                    return (0).ToString("p");
                }
            }
        } 
        /// <summary>
        /// 研发王－晚-人占比  
        /// </summary>
        public string tickets22QtyRate
        {
            get
            {
                if (totalCheck1 != 0)
                {

                    return (tickets22Qty * 1.00 / totalCheck1).ToString("p");
                }
                else
                {
                    return (0).ToString("p");
                }
            }
        }
        /// <summary>
        /// 研发王－显示超时数量—人占比   
        /// </summary>
        public string tickets24QtyRate
        {
            get
            {
                if (totalCheck1 != 0)
                {

                    return (tickets24Qty * 1.00 / totalCheck1).ToString("p");
                }
                else
                {
                    return (0).ToString("p");
                }
            }
        }
        /// <summary>
        /// 网点联系人
        /// </summary>
        public string curretOrgEmp { get; set; }
        /// <summary>
        /// 网点联系人工号
        /// </summary>
        public string curretOrgEmpCode { get; set; }
    }
}
