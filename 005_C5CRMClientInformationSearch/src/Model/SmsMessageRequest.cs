using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.InformationSearch.Model
{
    /// <summary>
    /// 发送短信请求类
    /// </summary> 
    public class SmsMessageRequest
    {
        /// <summary>
        /// 类型
        /// </summary>
        public string businessType { get; set; }

        /// <summary>
        /// 接收者名称
        /// </summary>
        public string customerName { get; set; }

        /// <summary>
        /// 接收者联系类型
        /// </summary>
        public string interType { get; set; }

        /// <summary>
        /// 接收者联系号码
        /// </summary>
        public string phoneNumber { get; set; }

        /// <summary>
        /// 短信内容
        /// </summary>
        public string contentSend { get; set; }

        ///<summary>
        /// 服务调用授权信息
        ///</summary>
        public AuthUserToken AuthUserToken { get; set; }
    }
}
