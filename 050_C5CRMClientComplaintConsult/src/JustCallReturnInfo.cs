namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 返回信息
    /// </summary>
    public class JustCallReturnInfo
    {
        #region PublicSharedAttribute 公共共享属性

        /// <summary>
        /// 状态数据
        /// </summary>
        public string Data { get; set; }

        /// <summary>
        /// 信息
        /// </summary>
        public string Message { get; set; }

        #endregion
    }
}
