namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// crm催办获取快件之前请求模型
    /// @date 2022-11-10
    /// </summary>
    public class CrmUrgeExpressRequest
    {
        /// <summary>
        ///Id
        ///</summary>
        public string Id { get; set; }

        /// <summary>
        ///催办来源Id
        ///</summary>
        public int? ComplaintSourceId { get; set; }

        /// <summary>
        ///催办单登记网点编码
        ///</summary>
        public string RegisterStationCode { get; set; }
    }
}
