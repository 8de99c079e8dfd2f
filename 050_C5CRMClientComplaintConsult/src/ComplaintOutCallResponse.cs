namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// Status other than 0 means CrmOrgCallRelationResponse may not be filled yet; 1 means still
    /// processing, so it can be asked for again.
    /// </summary>
    public class ComplaintOutCallResponse
    {
        /// <summary>
        /// 外呼电话组关系
        /// </summary>
        public CrmOrgCallRelationResponse CrmOrgCallRelationResponse { get; set; }
        /// <summary>
        /// 请求状态 0：成功 1：处理中 2：查询超时 99：失败
        /// </summary>
        public int Status { get; set; }
    }
}
