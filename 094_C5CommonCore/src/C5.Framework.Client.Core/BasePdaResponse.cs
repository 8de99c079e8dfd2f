namespace C5.Framework.Client.Core
{
    /// <summary>
    /// PDA接口的应答
    /// </summary>
    /// <typeparam name="T">数据类型</typeparam>
    public class BasePdaResponse<T>
    {
        /// <summary>
        /// 返回值
        /// </summary>
        public int Reval { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        public string Msg { get; set; }

        /// <summary>
        /// 数据
        /// </summary>
        public T Data { get; set; }
    }
}
