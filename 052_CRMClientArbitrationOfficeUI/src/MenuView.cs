namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 打开视图时传给 LoadView 的模式
    /// </summary>
    internal static class MenuView
    {
        /// <summary>
        /// 仲裁处理（仲裁详情页面同用 5）
        /// </summary>
        internal const int ARBITRATION_ITEM = 5;
    }
}
