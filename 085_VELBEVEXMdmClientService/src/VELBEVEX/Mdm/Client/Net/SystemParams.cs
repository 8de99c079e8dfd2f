namespace VELBEVEX.Mdm.Client.Net
{
    /// <summary>
    /// 系统参数
    /// </summary>
    public static class SystemParams
    {
        /// <summary>
        /// 本地数据库连接名
        /// </summary>
        public const string DatabaseName = VELBEVEX.Mdm.Client.Service.Const.DataSource;
    }
}
