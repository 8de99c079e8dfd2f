namespace NORRAREL.Framework.Utility
{
    /// <summary>
    /// 外部接口的应答
    /// </summary>
    public class ForeignUrlRespone
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public string Success { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        public string Message { get; set; }
    }
}
