namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 功能类型：打开视图时传给 LoadView 的模式（保价各页面都按 4 打开）
    /// </summary>
    public enum FunctionType
    {
        /// <summary>
        /// 保价网点处理
        /// </summary>
        InsuredStationProcess = 4
    }
}
