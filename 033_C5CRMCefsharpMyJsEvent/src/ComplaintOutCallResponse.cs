namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// 投诉外呼信息响应对象
    /// </summary>
    public class ComplaintOutCallResponse
    {
        /// <summary>
        /// 相关组织机构关联信息
        /// </summary>
        /// <returns></returns>
        public CrmOrgCallRelationResponse CrmOrgCallRelationResponse { get; set; }

        /// <summary>
        /// 状态码
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 结果
        /// </summary>
        public string Message { get; set; }
    }
}
