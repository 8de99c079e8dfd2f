/*
 * Plain data types for the call-centre client. Most are property bags for requests and responses.
 * NewJustCallResponse also reads the event, msg and code fields out of a JSON message.
 */
using Newtonsoft.Json.Linq;

namespace C5.CRM.Client.Common
{
    /// <summary>
    /// 返回地址
    /// </summary>
    public class NewAddressResponse
    {
        public string address { get; set; }
        public string callAddress { get; set; }
    }
	/// <summary>
	/// PC座席外呼
	/// </summary>
	public class JustOutCallRequest
	{
		public string waybillNo { get; set; }

		public string outCallChannel { get; set; }
	}

	/// <summary>
	/// 座席调用返回
	/// </summary>
	public class JustCallResultInfo
    {
        /// <summary>
        /// 状态码
        /// </summary>
        public string Data { get; set; }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string Message { get; set; }
    }

    /// <summary>
    /// 请求呼叫中心信息
    /// </summary>
    public class NewCallCenterRequest
    {
        /// <summary>
        /// 站点
        /// </summary>
        public string LoginName { get; set; }
    }

    /// <summary>
    /// 返回呼叫中心外层参数
    /// </summary>
    public class NewSeatResponse
    {
        public string Seat { get; set; }
        public string DeviceNo { get; set; }
        public string Password { get; set; }
        public string domain { get; set; }

        public string justtoken { get; set; }
    }


    /// <summary>
    /// ４．２日之后不再支持轮询
    /// </summary>
    public class NewJustCallResponse
    {

        /// <summary>
        /// 构造方法 参数为Just返回的JSON包字符串string　jsonString
        /// </summary>
        /// <param name="jsonString"></param>
        public NewJustCallResponse(string jsonString)
        {
            // Malformed JSON throws here. Valid JSON that is not an object makes jo null, so the
            // indexer below throws.
            var jo = Newtonsoft.Json.JsonConvert.DeserializeObject(jsonString) as Newtonsoft.Json.Linq.JObject;
            // A missing key gives null, and the field keeps "". For example,
            // {"event":"ringing","code":"OK"} gives Event "ringing", Code "OK" and Msg "".
            var je = jo["event"];
            if (je != null)
            {
                // A JSON null is a token rather than a C# null, so it passes the check and sets
                // the field to null. A number such as 200 becomes "200".
                _strEvent = je.Value<string>();
            }
            je = jo["msg"];
            if (je != null)
            {
                _strMsg = je.Value<string>();
            }
            je = jo["code"];
            if (je != null)
            {
                _strCode = je.Value<string>();
            }
        }

        /// <summary>
        /// The initialisers run before the constructor body, which may then overwrite these
        /// readonly fields.
        /// </summary>
        private readonly string _strCode = "";
        private readonly string _strEvent = "";
        private readonly string _strMsg = "";

        /// <summary>
        /// 推送事件：callout--外呼、ringing--振铃、link--接通、unlink--断开
        /// </summary>
        public string Event
        {
            get { return _strEvent; }
        }

        /// <summary>
        /// 返回代码，OK或Error　------　ok―成功 error―失败
        /// </summary>
        public string Code
        {
            get { return _strCode; }
        }

        /// <summary>
        /// 返回信息描述
        /// </summary>
        public string Msg
        {
            get { return _strMsg; }
        }





    }

    /// <summary>
    /// With Newtonsoft's default binding, JSON keys such as errno or call_id map straight onto
    /// these lower-case property names.
    /// </summary>
    public class NewJustCloudCallResponse
    {
        public string errmsg { get; set; }

        public string errno { get; set; }

        public JustCloudResponse result { get; set; }
    }



    /// <summary>
    /// Nested result block carried in NewJustCloudCallResponse.result.
    /// </summary>
    public class JustCloudResponse
    {
        public string call_id { get; set; }

        public string control { get; set; }
        public string state { get; set; }

        public string timestamp { get; set; }
    }
}
