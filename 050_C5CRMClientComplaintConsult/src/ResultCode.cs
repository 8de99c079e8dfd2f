namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 操作结果提示
    /// </summary>
    public static class ResultCode
    {
        /// <summary>
        /// 没有可导出的数据
        /// </summary>
        public const string ExportNoData = "没有可导出的数据！";
    }
}
