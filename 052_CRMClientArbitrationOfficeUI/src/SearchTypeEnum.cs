namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 查询类型：随问题件记下（A_ProblemApply.SearchType），取其描述
    /// </summary>
    public enum SearchTypeEnum
    {
        /// <summary>
        /// 协商处理查看
        /// </summary>
        ArbitrationOfficeConsultHandleSearch
    }
}
