namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 暂时做为手动催办请求参数 
    /// 2017-08-02 11:02:34
    /// </summary>
    public class CrmUrgeExpressStationRequest
    {
        /// <summary>
        /// 催件实体
        /// </summary>
        public CrmUrgeExpress CrmUrgeExpress { get; set; }
        /// <summary>
        /// 催件网点责任表
        /// </summary>
        public CrmUrgeStationRequest CrmUrgeStationRequest { get; set; }

    }

 }
