namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// Login user info. There are no JsonProperty attributes, so the property names are the JSON
    /// keys.
    /// </summary>
    public class LoginUserInfo
    {
        /// <summary>
        /// 站点编码
        /// </summary>
        public string staionCode { get; set; }
        /// <summary>
        /// 站点名称
        /// </summary>
        public string staionName { get; set; }

        /// <summary>
        /// 用户编码
        /// </summary>
        public string userCode { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string userName { get; set; }

        /// <summary>
        /// 站点类型
        /// </summary>
        public string stationType { get; set; }
    }
}
