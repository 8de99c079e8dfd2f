using System;

namespace Midero.Entity
{
    /// <summary>
    /// 劳务品质管控
    /// </summary>
    public class LhDeliveryQuality
    {
        /// <summary>
        /// 统计时间
        /// </summary>
        public DateTime rptDate { get; set; }

        /// <summary>
        /// 运单部门编码
        /// </summary>
        public string reportOrgCode { get; set; }

        /// <summary>
        /// 运单部门
        /// </summary>
        public string reportOrgName { get; set; }

        /// <summary>
        /// 始发部门编码
        /// </summary>
        public string supOrgCode { get; set; }

        /// <summary>
        /// 始发部门
        /// </summary>
        public string supOrgName { get; set; }

        /// <summary>
        /// 所属区域编码
        /// </summary>
        public string cntCode { get; set; }

        /// <summary>
        /// 所属地区
        /// </summary>
        public string cntName { get; set; }

        /// <summary>
        /// 所属大区
        /// </summary>
        public string regionManage { get; set; }

        /// <summary>
        /// 所属片区
        /// </summary>
        public string managementArea { get; set; }

        /// <summary>
        /// 劳务总票数
        /// </summary>
        public int allQty { get; set; }

        /// <summary>
        /// 劳务运单类型
        /// </summary>
        public string waybillType { get; set; }

        /// <summary>
        /// 统计时间-6.30到17.30总件数
        /// </summary>
        public int signOnTimeQty { get; set; }

        /// <summary>
        /// 14点前揽收100件以上,17.30到派件扫描总件数
        /// </summary>
        public int tickets14Qty { get; set; }

        /// <summary>
        /// 时限达成延时总件数（按照始发部门系统统计-17.30分界)
        /// </summary>
        public int signDelayQty { get; set; }

        /// <summary>
        /// 时限达成-派件
        /// </summary>
        public int issueQty { get; set; }

        /// <summary>
        /// 特殊区域客户时限达成-达成量
        /// </summary>
        public int specialQty { get; set; }

        /// <summary>
        /// 特殊区域客户时限达成-延误量
        /// </summary>
        public int specialDelayQty { get; set; }

        /// <summary>
        /// 特殊区域客户时限达成-偏远件量
        /// </summary>
        public int overrangeQty { get; set; }

        /// <summary>
        /// 揽件总量
        /// </summary>
        public int terminalQty { get; set; }

        /// <summary>
        /// 揽派时限达成-达成量
        /// </summary>
        public int terminalSuccessQty { get; set; }

        /// <summary>
        /// 揽派时限达成-派件
        /// </summary>
        public int terminalIssueQty { get; set; }

        /// <summary>
        /// 揽派时限达成-延误量
        /// </summary>
        public int terminalDelayQty { get; set; }

        /// <summary>
        /// 预约派件已处理总量
        /// </summary>
        public int appointQty { get; set; }

        /// <summary>
        /// 揽件量总量
        /// </summary>
        public int incomeQty { get; set; }

        /// <summary>
        /// 揽时限达成-揽件量总量
        /// </summary>
        public int reportQty { get; set; }

        /// <summary>
        /// 揽时限达成-达成量
        /// </summary>
        public int reportSuccessQty { get; set; }

        /// <summary>
        /// 揽时限达成-14件量
        /// </summary>
        public int report14Qty { get; set; }

        /// <summary>
        /// 揽时限达成-派件量
        /// </summary>
        public int reportIssueQty { get; set; }

        /// <summary>
        ///  揽时限达成-延误量
        /// </summary>
        public int reportDelayQty { get; set; }

        /// <summary>
        /// 监控量
        /// </summary>
        public int monitorQty { get; set; }
        /// <summary>
        /// MONITOR_IN_TIME_NUM/ALL_QTY 签收整体时限达成 
        /// </summary>
        public double signRate { get; set; }
        /// <summary>
        /// 签收整体时限达成 
        /// </summary>
        public string signRateStr
        {
            get
            {
                // No scaling is applied, so signRate must already be a percentage: 95.5 renders as
                // "95.5%", while a fraction like 0.955 would render as "0.955%". The number uses
                // the current culture's default double formatting, so the decimal separator can
                // differ between machines, and NaN renders as "NaN%".
                return signRate + "%";
            }
        }

        /// <summary>
        /// 17.30前揽收的货件分拨至寄件网点处理系统延误量/17.30前揽收的货件分拨至寄件网点处理系统总量 
        /// </summary>
        public double delayRate { get; set; }
        /// <summary>
        /// 到件延误率
        /// </summary>
        public string delayRateStr
        {
            get
            {
                // Same rule as signRateStr: delayRate is shown as stored, in the current culture,
                // with no rounding. A value of 3.25 gives "3.25%", so the caller must supply a
                // value already on the percent scale.
                return delayRate + "%";
            }
        }
        /// <summary>
        /// ISSUE_TIME_NUM0/sendNum 即时揽收即时派件率 
        /// </summary>
        public double issueReportRate { get; set; }
        public string issueReportRateStr
        {
            get
            {
                // Same rule again: an issueReportRate of 80 gives "80%". Any rounding must happen
                // before the value is assigned, because none is done here.
                return issueReportRate + "%";
            }
        }

        /// <summary>
        /// 统计时效T
        /// </summary>
        public string times { get; set; }

        /// <summary>
        /// 部门性质
        /// </summary>
        public string orgType { get; set; }

        /// <summary>
        /// 劳务-本部统计口径
        /// </summary>
        public string transferStatus { get; set; }
        /// <summary>
        /// 劳务-本部统计口径
        /// </summary>
        public string homeOrg
        {
            get {
                // In C#, a null string in concatenation contributes nothing, so unset fields leave
                // an empty slot between the separators instead of throwing. For example, a null
                // cntName gives "|所属地区：|所属大区…".
                return "劳务-本部统计口径{运单部门编码：" + reportOrgCode + "|运单部门：" + reportOrgName +
                    "|所属地区编码：" + cntCode + "|所属地区：" + cntName + "|所属大区" + regionManage +
                    "|所属片区：" + managementArea + "|运单类型：" + waybillType + "}";
            }
        }
        /// <summary>
        /// 劳务总量统计
        /// </summary>
        public string overView
        {
            get {
                // This uses the three *RateStr properties rather than the raw doubles, so the
                // rates appear here exactly as those getters format them. Changing their
                // formatting changes this line too.
                return "劳务总量汇总，寄件总量："+ allQty + "，监控量："+ monitorQty + ",签收时效达成率："+ signRateStr+
                    ",延误率："+ delayRateStr + ",即揽即派率："+ issueReportRateStr;
            }
        }

        /// <summary>
        /// 揽派时限统计
        /// </summary>
        public string signIn
        {
            get {
                // The summary is rebuilt from the current counts on every read and is never
                // cached. The labels describe the 17.30 window, but the values are whatever
                // signOnTimeQty, tickets14Qty, signDelayQty and issueQty currently hold.
                return "揽派时限统计（17.30前揽件）,寄件总量："+ signOnTimeQty + "，14点前揽件量："+ tickets14Qty+ ",延误量："
                    + signDelayQty +",派件量："+ issueQty ;
            }
        }
        /// <summary>
        /// 特殊区域客户时限达成统计
        /// </summary>
        public string specialArea
        {
            get {
                return "特殊区域客户时限达成统计,达成量：" + specialQty + "，延误量：" + specialDelayQty + "，偏远件量：" + overrangeQty;
            }
        }
        /// <summary>
        /// 揽派时限达成统计
        /// </summary>
        public string terminalSum
        {
            get {
                // incomeQty is appended under its own label after the four terminal counts. It is
                // shown beside those counts and is not included in them.
                return "揽派时限达成统计,揽件总量：" + terminalQty + "，达成量：" + terminalSuccessQty + "，派件量：" + terminalIssueQty + "，延误量：" + terminalDelayQty
                    +"，典宾统计口径揽件量："+incomeQty;
            }
        }
        /// <summary>
        /// 揽时限达成统计
        /// </summary>
        public string reportSum
        {
            get {
                // The order of the figures here is total, success, before-14, issue, delay.
                // Anything that parses this string depends on that order.
                return "揽时限达成统计，揽件量总量：" + reportQty + "，达成量" + reportSuccessQty + "，14点前件量：" + report14Qty + "，派件量" + reportIssueQty + "，延误量" + reportDelayQty;
            }
        }
        /// <summary>
        ///  其他统计
        /// </summary>
        public string otherSum
        {
            get {
                // Only appointQty is reported. A zero renders as "0", and there is no special text
                // for an empty count.
                return "预约签收单数："+appointQty ;
            }
        }
    }
}
