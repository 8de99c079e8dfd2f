using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 疑超单
    /// </summary>
    [Serializable]
    public class AoExceedConfigResponseInfo
    {
        /// <summary>
        /// 上报网点编码
        /// </summary>
        public string ReportStationCode { get; set; }

        /// <summary>
        /// 上报网点名称
        /// </summary>
        public string ReportStationName { get; set; }

        /// <summary>
        /// 上报开始时间
        /// </summary>
        public string ReportStartTime { get; set; }

        /// <summary>
        /// 上报结束时间
        /// </summary>
        public string ReportEndTime { get; set; }

        /// <summary>
        /// 上报时长 开始-结束(8001)
        /// </summary>
        public string ReportType { get; set; }

        /// <summary>
        /// 出单类型： 40 网点出单， 20 收件员(暂无此场景)
        /// </summary>
        public int ExitType { get; set; }

        /// <summary>
        /// 超长
        /// </summary>
        public string OverLong { get; set; }

        /// <summary>
        /// 超体积
        /// </summary>
        public string OverVolume { get; set; }

        /// <summary>
        /// 超重
        /// </summary>
        public string OverWeight { get; set; }

        /// <summary>
        /// 上报客户编码
        /// </summary>
        public string ReportCustomerCode { get; set; }

        /// <summary>
        /// 上报客户名称
        /// </summary>
        public string ReportCustomerName { get; set; }
    }
}
