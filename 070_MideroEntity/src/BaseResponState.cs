using Newtonsoft.Json;


namespace Midero.Entity
{
    /// <summary>
    /// 请求结果状态Model
    /// </summary>
    public class BaseResponState
    {
        /// <summary>
        /// 获取或设置请求状态码
        /// </summary>
        [JsonProperty("status")]
        public int status { get; set; }
        /// <summary>
        /// 获取或设置请求状态码消息内容
        /// </summary>
        [JsonProperty("message")]
        public string message { get; set; }
    }
}
