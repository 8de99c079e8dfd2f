namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// ProblemAReportResponseInfo 的摘要说明
    /// </summary>
    public class ProblemAReportResponseInfo
    {
        /// <summary>
        /// The lower-case member and nested Value type are kept as they are, so the serialized name
        /// stays "value".
        /// </summary>
        public Value value { get; set; }
    }


    /// <summary>
    /// Result and State are both strings, so "true" and codes such as "1", "2", "3" and "9" are
    /// compared as text.
    /// </summary>
    public class Value
    {
        /// <summary>
        /// 结果 "result": "true" Value
        /// </summary>
        public string Result { get; set; }
        /// <summary>
        /// 1 划区成功(crm调c2c--为待接单)  2 划区成功(c2c调crm--未接单) 3  划区成功(c2c调crm--已接单) 9 划区成功 Value
        /// </summary>
        public string State { get; set; }
        /// <summary>
        /// 消息(有问题就会有消息提示) "remark": "无法获取申请网点信息!" Value
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 申请单号
        /// </summary>
        public string ApplyId { get; set; }
    }
}
