namespace C5.Framework.Client.Updater
{
    /// <summary>
    /// 全局配置
    /// </summary>
    public static class GlobalConfig
    {
        /// <summary>
        /// 更新服务的模块名（ServiceInvoker 按模块名缓存通道工厂，地址取自 Config.DownloadUrl / UnicomDownloadUrl）
        /// </summary>
        public const string Updaterurl = "Updater";
    }
}
