using System;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    ///  2017-08-02 11:54:50 
    /// 投诉单催办请求参数
    /// </summary>
    public class CrmUrgeExpressRequest
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 催办来源：4客户投诉
        /// </summary>
        public System.Nullable<int> ComplaintSourceId { get; set; }

        /// <summary>
        /// 催办网点
        /// </summary>
        public string RegisterStationCode { get; set; }

    }
}
