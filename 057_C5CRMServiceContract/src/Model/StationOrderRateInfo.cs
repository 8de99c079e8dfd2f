using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    ///     实体类StationOrderRateInfo 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class StationOrderRateInfo
    {
        /// <summary>
        /// Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 站点编码
        /// </summary>
        public string StationCode { get; set; }

        /// <summary>
        /// 站点名称
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 站点类型：1：站点组 2：站点
        /// </summary>
        public int StatisticType { get; set; }

        /// <summary>
        /// 投诉申请成功数
        /// </summary>
        public int SuccessAcceptCount { get; set; }

        /// <summary>
        /// 投诉申请失败数
        /// </summary>
        public int FailAcceptCount { get; set; }

        /// <summary>
        /// 投诉催办成功数
        /// </summary>
        public int SuccessCanvassCount { get; set; }

        /// <summary>
        /// 投诉催办失败数
        /// </summary>
        public int FailCanvassCount { get; set; }

        /// <summary>
        /// 下单量
        /// </summary>
        public int OrderCount { get; set; }

        /// <summary>
        /// 投诉申请率
        /// </summary>
        public string AcceptRate { get; set; }

        /// <summary>
        /// 投诉催办率
        /// </summary>
        public string CanvassRate { get; set; }

        /// <summary>
        /// 统计时间
        /// </summary>
        public DateTime StatisticTime { get; set; }

        /// <summary>
        /// 是否是全网统计记录 0不是 1是
        /// </summary>
        public int IsAllStation { get; set; }
    }
}
