namespace C5.CRM.Client.Main
{
    /// <summary>
    /// 工作台用到的系统参数
    /// </summary>
    public static class CommonConstData
    {
        /// <summary>
        /// 系统参数：来电是否按号码查订单
        /// </summary>
        public const string GlobalConfigS = "GlobalConfigS";

        /// <summary>
        /// 该参数取此值时来电查订单
        /// </summary>
        public const string GlobalConfigSend = "1";
    }
}
