namespace CRM.Client.FieldInspection
{
    /// <summary>
    /// 全局常量
    /// </summary>
    public static class GlobalStaticObj
    {
        /// <summary>
        /// 存储过程所有者前缀
        /// </summary>
        public const string ProcedureOwner = "dbo.";
    }
}
