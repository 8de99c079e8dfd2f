namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 知识库查询条件
    /// </summary>
    public class KnowledgeLibraryCriterion
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
    }
}
