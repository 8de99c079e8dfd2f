namespace C5.CRM.Service.Contract.Model.ArbitrationOffice
{
    /// <summary>
    /// 数据库连接配置名称（DbFactory 按名称取连接）
    /// </summary>
    public static class DataBaseManagerEnum
    {
        /// <summary>
        /// CRM 基础数据（MySQL）
        /// </summary>
        public const string CRM_BaseDataMysql = "CRM_BaseDataMysql";
    }
}
