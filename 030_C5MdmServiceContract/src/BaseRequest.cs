/*
 * Holds three string values for a request, each exposed by a property that reads and writes its
 * backing field with no checks.
 */
namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 基本请求类
    /// </summary>
    public class BaseRequest
    {
        /// <summary>
        /// Starts empty rather than null, so a new request reads back empty strings until a setter
        /// assigns something else, including null.
        /// </summary>
        private string mty = "";
        private string respcode = "";
        private string trace = "";

        /// <summary>
        /// PDA生成的唯一标识(IEMI)
        /// </summary>
        public string Mty
        {
            get { return this.mty; }
            set { this.mty = value; }
        }

        /// <summary>
        /// 响应码
        /// </summary>
        public string Respcode
        {
            get { return this.respcode; }
            set { this.respcode = value; }
        }

        /// <summary>
        /// 日志跟踪用的，没有效果
        /// </summary>
        public string Trace
        {
            get { return this.trace; }
            set { this.trace = value; }
        }
    }
}
