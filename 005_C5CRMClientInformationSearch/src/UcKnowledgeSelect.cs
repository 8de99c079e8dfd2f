namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// 知识库查询（工作台页签用，即知识库模块的查询控件）
    /// </summary>
    public class UcKnowledgeSelect : C5.CRM.Client.KnowledgeLibrary.UserControls.UcKnowledgeSelect
    {
    }
}
