namespace NORRAREL.SecurityCenter
{
    /// <summary>
    /// 服务名称（ServiceConfigs 中的名称）
    /// </summary>
    public static class ServiceName
    {
        /// <summary>
        /// 开放平台 HTTP 服务
        /// </summary>
        public const string Name_OpenHttp_HostServer = "OpenHttpHostServer";
    }
}
