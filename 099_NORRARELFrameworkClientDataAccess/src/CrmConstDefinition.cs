namespace NORRAREL.Framework.Client.DataAccess.Enum
{
    /// <summary>
    /// 远程数据访问的公共取值
    /// </summary>
    public static class CrmConstDefinition
    {
        /// <summary>
        /// 公共数据访问服务（IDataAccessService）的服务名，作为 ServiceInvoker 的模块名
        /// </summary>
        public const string commonSystemId = "DataAccessService";
    }
}
