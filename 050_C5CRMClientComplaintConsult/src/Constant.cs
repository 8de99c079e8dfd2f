namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 常量定义
    /// </summary>
    public class Constant
    {
        /// <summary>
        /// 组织名称列（OrgDataService.FindOrgByCode 返回行的列名）
        /// </summary>
        public const string ORG_NAME = "NAME";
    }
}
