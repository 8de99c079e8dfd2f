namespace C5.Framework.Service.SystemManager
{
    /// <summary>
    /// 系统参数
    /// </summary>
    public class SystemParamInfo
    {
        /// <summary>
        /// 获取或设置Key
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 获取或设置Value
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// 获取或设置Remark
        /// </summary>
        public string Remark { get; set; }
    }
}
