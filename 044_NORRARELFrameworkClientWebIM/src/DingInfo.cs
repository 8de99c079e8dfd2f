/*
 * Plain data holder for one message's session id, scene, text and sender nickname.
 */
namespace NORRAREL.Framework.Client.WebIM
{
    /// <summary>
    /// 钉钉消息格式
    /// </summary>
    public class DingInfo
    {
        public string sessionId { get; set; }

        public string scene { get; set; }

        public string text { get; set; }

        public string fromNick { get; set; }
    }
}
