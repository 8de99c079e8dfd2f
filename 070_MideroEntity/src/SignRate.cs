namespace Midero.Entity
{
    using System;
    using NORRAREL.Framework.Utility;

    /// <summary>
    /// Report row for a branch's sign-off rate on one statistics date. Counts and rates are stored
    /// as given; nothing here checks that signNum plus unSignNum equals totalNum or that rates fall
    /// in any range.
    /// </summary>
    public class SignRate
    {
        /// <summary>
        /// 机构编号
        /// </summary>
        public string orgCode { get; set; }

        /// <summary>
        /// 机构名称
        /// </summary>
        public string orgName { get; set; }

        /// <summary>
        /// 上级机构编号
        /// </summary>
        public string parentOrg { get; set; }

        /// <summary>
        /// 上级机构名称
        /// </summary>
        public string parentOrgName { get; set; }

        /// <summary>
        /// 大区编号
        /// </summary>
        public string region { get; set; }

        /// <summary>
        /// 大区名称
        /// </summary>
        public string regionName { get; set; }

        /// <summary>
        /// 未签收量
        /// </summary>
        public int unSignNum { get; set; }

        /// <summary>
        /// 已签收量
        /// </summary>
        public int signNum { get; set; }
        /// <summary>
        /// 总量
        /// </summary>
        public int totalNum { get; set; }

        /// <summary>
        /// 应签收率
        /// </summary>
        public decimal ySignRate { get; set; }

        /// <summary>
        /// 签收率
        /// </summary>
        public decimal signRate { get; set; }

        /// <summary>
        /// 同环比
        /// </summary>
        public decimal chainRate { get; set; }

        /// <summary>
        /// 统计日期
        /// </summary>
        public DateTime reportDate { get; set; }

        /// <summary>
        /// 查询日期
        /// </summary>
        public DateTime queryDate { get; set; }

        /// <summary>
        /// 类型（1揽件 2派件）
        /// </summary>
        public int type { get; set; }

        /// <summary>
        /// 真实Y+1
        /// </summary>
        public DateTime realReportDate { get; set; }

        /// <summary>
        /// 渠道
        /// </summary>
        public int channel { get; set; }

        /// <summary>
        /// Read-only and computed on each access from channel, so a serializer writes it but cannot
        /// set it back.
        /// </summary>
        public string channelName
        {
            get
            {
                // Codes 0 to 3 map one-to-one onto FullLinkChannel values; a new channel code
                // needs its own case here and in TakingRate, or it shows as an empty name.
                switch (this.channel)
                {
                    case 0: return EnumDescription.GetFieldText(FullLinkChannel.ALL);
                    case 1: return EnumDescription.GetFieldText(FullLinkChannel.Other);
                    case 2: return EnumDescription.GetFieldText(FullLinkChannel.TaoBao);
                    case 3: return EnumDescription.GetFieldText(FullLinkChannel.PDD);
                    // Unknown or negative codes give an empty string rather than null or an
                    // exception.
                    default: return "";
                }
            }
        }

    }
}
