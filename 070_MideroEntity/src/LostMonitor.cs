/*
 * Holds one monitored item's operation, organization, employee, customer and handling details,
 * mostly as plain settable properties. A few read-only properties derive display text and elapsed
 * time from other members. statusName, statusInName and typeName turn the numeric status and type
 * into labels. day counts the hours since countTime, and bindingValue joins that count with
 * remark, so both are recomputed on every read.
 */
using System;

namespace Midero.Entity
{
    public class LostMonitor
    {
        public string no { get; set; }

        /// <summary>
        ///10: 入库,11: 出库,20:拦截 22:外发 31: 在途 32: 派件，33:签收异常
        /// </summary>
        public int opCode { get; set; }

        public string opName { get; set; }
        public string orgCode { get; set; }
        public string orgName { get; set; }
        public DateTime opTime { get; set; }
        /// <summary>
        /// Baseline for day and bindingValue, compared against the local clock each time they are
        /// read.
        /// </summary>
        public DateTime countTime { get; set; }

        /// <summary>
        /// 操作员名称
        /// </summary>
        public string empName { get; set; }
        public string empCode { get; set; }
        public string remark { get; set; }
        /// <summary>
        /// 拦截中最近一次操作的时间
        /// </summary>
        public decimal lastHour { get; set; }
        /// <summary>
        /// 发起时间
        /// </summary>
        public DateTime takingTime { get; set; }

        /// <summary>
        /// 发起人员
        /// </summary>
        public string takingEmp { get; set; }

        /// <summary>
        /// 发起人员
        /// </summary>
        public string takingEmpName { get; set; }
        /// <summary>
        /// 快发备注
        /// </summary>
        public string kfRemark { get; set; }
        public string tCode { get; set; }
        public string subOrg { get; set; }
        public string subOrgName { get; set; }
        public string matOrg { get; set; }
        public string matOrgName { get; set; }
        public string matBranch { get; set; }
        public string matBranchName { get; set; }

        /// <summary>
        /// 网点回复
        /// </summary>
        public string roaderRemark { get; set; }
        
        /// <summary>
        /// 客户编码
        /// </summary>
        public string cusCode { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string cusName { get; set; }

        /// <summary>
        ///  处理进度（0：对私全部解决，1：客服处理起效，10：网点操作超时）
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// Checks only 0 and 1: status 0 gives "分拨中", 1 gives "分拨外", and any other value, including
        /// 10, falls through to "审批外".
        /// </summary>
        public string statusName
        {
            get
            {
                if (status == 0)
                    return "分拨中";
                else if (status == 1)
                    return "分拨外";
                else
                    return "审批外";
            }
        }
        /// <summary>
        /// Coarser than statusName: only status 0 reads "有效", and every other value, such as 1 or
        /// 10, reads "完结".
        /// </summary>
        public string statusInName
        {
            get
            {
                if (status == 0)
                    return "有效";
                else
                    return "完结";
            }
        }

        /// <summary>
        /// 距统计时间的小时数
        /// </summary>
        public int day
        {
            get
            {
                // The cast truncates toward zero, so a countTime 2.9 hours ago yields 2, and a
                // countTime in the future yields a negative number.
                return (int)(DateTime.Now - countTime).TotalHours;
            }
        }

        /// <summary>
        /// 与网点交互备注查询条件
        /// </summary>
        public string bindingValue
        {
            // With day 5 and remark "abc" this gives "5*abc"; a null remark concatenates as empty,
            // giving "5*".
            get { return day + "*" + remark; }
        }

        /// <summary>
        /// 查询类型
        /// </summary>
        public int type { get; set; }


        public string typeName
        {
            get
            {
                // Only type 1 maps to "处理中"; every other value yields an empty string rather than
                // null.
                if (type == 1)
                    return "处理中";
                else
                    return "";
            }
        }

        /// <summary>
        /// 分拨操作备注
        /// </summary>
        public string matRemark { get; set; }

        /// <summary>
        /// 发起人员昵称
        /// </summary>
        public string deliverStarName { get; set; }

        /// <summary>
        /// 网点编码
        /// </summary>
        public string currentOrg { get; set; }
        /// <summary>
        /// 网点名称
        /// </summary>
        public string currentOrgName { get; set; }


        /// <summary>
        /// SD当前网点
        /// </summary>
        public string sd { get; set; }

        /// <summary>
        /// SD盈亏队扫描时网点
        /// </summary>
        public string yzd { get; set; }

        /// <summary>
        /// SD盖机机扫描时网点
        /// </summary>
        public string gjj { get; set; }

        /// <summary>
        /// 冲单发起人员编码
        /// </summary>
        public string cod { get; set; }

         
        public string sCodeOrgName { get; set; }
    }
}
