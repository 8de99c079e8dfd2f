using System;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// Phone check request. TypeCode 1 means a complaint and 2 means an urge; each IsQuery* flag is
    /// 1 to query and 0 not to query.
    /// </summary>
    public class CheckPhoneRequest
    {
        /// <summary>
        /// A public field, not a property; Newtonsoft still serializes it, and null is sent as
        /// null.
        /// </summary>
        public int? isDesEncode;

        /// <summary>
        /// 	检查电话类型1 投诉2催办
        /// </summary>
        public int TypeCode { get; set; }

        /// <summary>
        ///  	投诉单Id 或催办单Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        ///  	运单号
        /// </summary>       
        public string WaybillNo { get; set; }

        /// <summary>
        /// 是否查询客户电话1查询0不查询
        /// </summary>        
        public int? IsQueryCustomerTel { get; set; }

        /// <summary>
        /// 是否查询客户备用电话1查询0不查询
        /// </summary>        
        public int? IsQueryCustomerOtherPhone { get; set; }

        /// <summary>
        /// 	是否查询建单人电话1查询0不查询
        /// </summary>        
        public int? IsQueryReceivePhone { get; set; }

        /// <summary>
        /// 是否查询建单人手机1查询0不查询
        /// </summary>        
        public int? IsQueryReceiveMobile { get; set; }

        /// <summary>
        /// 是否查询寄件人电话1查询0不查询
        /// </summary>        
        public int? IsQuerySenderPhone { get; set; }

        /// <summary>
        /// 是否查询寄件人手机1查询0不查询
        /// </summary>        
        public int? IsQuerySenderMobile { get; set; }

        /// <summary>
        /// 是否查询以上所有电话1查询0不查询
        /// </summary> 
        public int? IsQueryAllPhone { get; set; }
    }
}
