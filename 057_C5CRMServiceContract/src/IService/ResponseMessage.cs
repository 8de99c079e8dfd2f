/*
 * Generic service reply with a return value, a failure message and a typed payload in Source.
 */
namespace C5.CRM.Service.Contract.IService
{
    /// <summary>
    /// 带内容的响应
    /// </summary>
    public class ResponseMessage<T>
    {
        public int RetVal { get; set; }
        public string FailMessage { get; set; }
        public T Source { get; set; }
    }
}
