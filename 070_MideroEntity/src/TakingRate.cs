namespace Midero.Entity
{
    using System;
    using NORRAREL.Framework.Utility;

    /// <summary>
    /// 揽收率
    /// </summary>
    public class TakingRate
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
        /// 未揽收数
        /// </summary>
        public int unTakeNum { get; set; }

        /// <summary>
        /// 已揽收数
        /// </summary>
        public int takeNum { get; set; }
        /// <summary>
        /// 已揽收总数
        /// </summary>
        public int totalNum { get; set; }

        /// <summary>
        /// 当日揽收率
        /// </summary>
        public decimal yTakeRate { get; set; }

        /// <summary>
        /// 全天揽收率
        /// </summary>
        public decimal takeRate { get; set; }

        /// <summary>
        /// 同环比
        /// </summary>
        public decimal chainRate { get; set; }

        /// <summary>
        /// 统计日期
        /// </summary>
        public DateTime statisticsDate { get; set; }

        /// <summary>
        /// 查询日期
        /// </summary>
        public DateTime queryDate { get; set; }

        /// <summary>
        /// 类型（1揽件 2派件）
        /// </summary>
        public int type { get; set; }

        /// <summary>
        /// 真实Y+1统计日期
        /// </summary>
        public DateTime realStatisticsDate { get; set; }


        /// <summary>
        /// 渠道
        /// </summary>
        public int channel { get; set; }

        /// <summary>
        /// Read-only and computed on each access from channel, so it is emitted on output but
        /// ignored on input.
        /// </summary>
        public string channelName
        {
            get
            {
                // Same code-to-name table as SignRate.channelName; the two switches must be kept
                // in step.
                switch (this.channel)
                {
                    case 0: return EnumDescription.GetFieldText(FullLinkChannel.ALL);
                    case 1: return EnumDescription.GetFieldText(FullLinkChannel.Other);
                    case 2: return EnumDescription.GetFieldText(FullLinkChannel.TaoBao);
                    case 3: return EnumDescription.GetFieldText(FullLinkChannel.PDD);
                    // Any code outside 0 to 3 yields an empty string, never null.
                    default: return "";
                }
            }
        }
    }
}
