/*
 * Holds a returned string payload in Data and an accompanying Message.
 */
namespace C5.CRM.Cefsharp.MyJsEvent
{
    public class JustCallReturnInfo
    {


        /// <summary>
        /// 返回
        /// </summary>
        public string Data { get; set; }


        public string Message { get; set; }
    }
}
