using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 长泡对账
    /// </summary>
    [Serializable]
    public class AoExceedConfigRequestInfo
    {
        /// <summary>
        /// 上报网点编码
        /// </summary>
        public string ReportStationCode { get; set; }

        /// <summary>
        /// 上报客户编码
        /// </summary>
        public string ReportCustomerCode { get; set; }

        /// <summary>
        /// 上报时间
        /// </summary>
        public string ReportTime { get; set; }

        /// <summary>
        /// 上报时长 开始-结束(8001)
        /// </summary>
        public string ReportType { get; set; }

        /// <summary>
        /// 出单类型： 40 网点出单， 20 收件员(暂无此场景)
        /// </summary>
        public int ExitType { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }
    }
}
