using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    //每天上报申请数量
    public class NetWorkManageDataStatosticsInfo
    {
        /// <summary>
        /// 上报时间
        /// </summary>
        public string ReportDate { get; set; }

        /// <summary>
        /// 总数
        /// </summary>
        public int? TotalCount { get; set; }

        /// <summary>
        /// 作废运单数
        /// </summary>
        public int? ForeverRejectCount { get; set; }

        /// <summary>
        /// 受理中数
        /// </summary>
        public int? ProcessCount { get; set; }

        /// <summary>
        /// 已受理数
        /// </summary>
        public int? CompleteCount { get; set; }
    }

    //处理时长统计
    [Serializable]
    public class ProcessTimeInfo
    {

        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }
        /// <summary>
        /// 仲裁员（受理人）
        /// </summary>
        public string ArbitrageUserName { get; set; }
        /// <summary>
        /// 受理时间
        /// </summary>
        public DateTime? ArbitrageDate { get; set; }
        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime? ApplyDate { get; set; }

        /// <summary>
        /// 响应时间
        /// </summary>
        public DateTime? ConfirmDate { get; set; }
        /// <summary>
        /// 处理时长
        /// </summary>
        public int? ProcessTime { get; set; }
    }
}
