using System;

namespace Midero.Entity
{
    /// <summary>
    /// 揽件延误明细信息(VIEW)
    /// </summary>
    public class LhSendDetailInfo
    {
        /// <summary>
        /// 组织机构编号
        /// </summary>
        public string settOrgCode { get; set; }

        /// <summary>
        /// 企业名称
        /// </summary>
        public string settOrgName { get; set; }

        /// <summary>
        /// 揽件单元
        /// </summary>
        public string settName
        {
            // This falls back to the code only when the name is null or empty. A name made of
            // whitespace is still returned as it is.
            get
            {
                if (string.IsNullOrEmpty(settOrgName)) return settOrgCode;
               else return settOrgName;
            }
        }

        /// <summary>
        /// 统计月份(格式:yyyy-MM)
        /// </summary>
        public string reportMonth { get; set; }

        /// <summary>
        /// 统计日期(格式:yyyy-MM-dd)
        /// </summary>
        public string reportTime { get; set; }
        /// <summary>
        /// 统计日期
        /// </summary>
        public DateTime reportTimes
        {
            // DateTime.Parse uses the current culture and throws FormatException on text it cannot
            // read, so a malformed reportTime fails here on every read.
            get
            {
                if(!string.IsNullOrEmpty(reportTime))return DateTime.Parse(reportTime);
                // A missing reportTime gives a sentinel date instead of an exception, so callers
                // must treat 1900-01-01 as "no date".
                return DateTime.Parse("1900-01-01");
            }
        }

        /// <summary>
        /// 统计日期
        /// </summary>
        public string reportMonthDay
        {
            get
            {
                // This returns a compact form, for example "2024-03-05" becomes "20240305". The
                // empty-input fallback below keeps its dashes, so the two paths give different
                // formats.
                if (!string.IsNullOrEmpty(reportTime)) return DateTime.Parse(reportTime).ToString("yyyyMMdd");
                return "1900-01-01";
            }
        }

        /// <summary>
        /// 各网点派件量汇总(单量=运单量)
        /// </summary>
        public decimal totalAmount { get; set; }

        /// <summary>
        /// 基础价格(底价运费)
        /// </summary>
        public decimal totalInitialAmount
        {
            get
            {
                // The total is recomputed on each read from four stored fees. For example, 2 + 1 +
                // 10 + 5 = 18. totalAmount and extend1 are not included.
                return totalOverWeightFee + totalPayFee + totalBottomSpptInAmount + totalSecondThirdInAmount;
            }
        }

        /// <summary>
        /// 超重费用
        /// </summary>
        public decimal totalOverWeightFee { get; set; }

        /// <summary>
        /// 代收货款手续费（反）
        /// </summary>
        public decimal totalPayFee { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        public decimal totalPcs { get; set; }

        /// <summary>
        ///重量
        /// </summary>
        public decimal totalWeight { get; set; }

        /// <summary>
        /// 其他
        /// </summary>
        public decimal extend1 { get; set; }

        /// <summary>
        /// 底价中转分拨内部结算金额（分拨结算给网点强制揽件量）
        /// </summary>
        public decimal totalBottomSpptInAmount { get; set; }

        /// <summary>
        /// 二、三段公路-内部结算金额（转运中心结算给网点强制揽件量）
        /// </summary>
        public decimal totalSecondThirdInAmount { get; set; }
    }
}
