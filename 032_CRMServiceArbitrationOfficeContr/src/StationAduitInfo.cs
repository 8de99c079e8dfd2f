using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    //查询导出统计
    public class StationAduitInfo
    {
        /// <summary>
        /// 受理网点
        /// </summary>
        public string ApplyerStationName { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }

        /// <summary>
        /// Precinct
        /// </summary>
        public string Precinct { get; set; }

        /// <summary>
        /// 责任网点
        /// </summary>
        public string LiabilityStationName { get; set; }

        /// <summary>
        /// 处罚金额
        /// </summary>
        public double? Amercement { get; set; }

        /// <summary>
        /// 是否赔进
        /// </summary>
        public bool IsReward { get; set; }

        /// <summary>
        /// 仲裁日期
        /// </summary>
        public DateTime? ArbitrageDate { get; set; }
        /// <summary>
        /// 申请类型
        /// </summary>
        public int? ApplyType { get; set; }

        /// <summary>
        /// 申请类型名称
        /// </summary>
        public string ApplyTypeName { get; set; }

        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime? ApplyDate { get; set; }

        /// <summary>
        /// 赔进赔出状态
        /// </summary>
        public string RewardPunish
        {
            get
            {
                // Same mapping as ReportInfo: false, including the unset default, shows "赔出".
                if (IsReward)
                {
                    return "赔进";
                }
                else
                {
                    return "赔出";
                }
            }
        }

        /// <summary>
        /// 受理来源编码
        /// </summary>
        public string ApplySource { get; set; }

        /// <summary>
        /// 受理来源类型名称
        /// </summary>
        public string ApplySourceTypeName { get; set; }

        /// <summary>
        /// 单据状态
        /// </summary>
        public int? BillStatus { get; set; }
    }
}
