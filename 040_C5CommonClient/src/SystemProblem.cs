namespace StationManager.Security.BLL
{
    /// <summary>
    /// 问题反馈
    /// </summary>
    public static class SystemProblem
    {
        /// <summary>
        /// 问题反馈服务地址（登录后由系统参数设定）
        /// </summary>
        public static string Address { get; set; }
    }
}
