using System.Configuration;

namespace RaltaTix
{
    public static class AppConfig
    {
        /// <summary>
        /// 服务端基础地址
        /// </summary>
        public static readonly string NorrarelXMUrl;

        /// <summary>
        /// 心跳请求地址
        /// </summary>
        public static readonly string HeartbeatUrl;

        /// <summary>
        ///发送检测数据的请求地址
        /// </summary>
        public static readonly string UploadUrl;

        /// <summary>
        ///发送处置日志数据的请求地址
        /// </summary>
        public static readonly string FeedbackUrl;

        static AppConfig()
        {
            // A missing NorrarelXMUrl key makes the indexer return null and ToString throws, so
            // the type initializer fails on first access.
            NorrarelXMUrl = ConfigurationManager.AppSettings["NorrarelXMUrl"].ToString();
            // Endpoint paths are appended directly, so the base address must not end with a slash.
            HeartbeatUrl = NorrarelXMUrl + "/openApi/client/heartbeat";
            UploadUrl = NorrarelXMUrl + "/openApi/client/upload";
            FeedbackUrl = NorrarelXMUrl + "/openApi/client/feedback";
        } 


    }
}
