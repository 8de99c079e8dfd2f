/*
 * The reply to that request: a success flag, an error code and a message, all held as strings.
 */
namespace C5.CRM.Service.Contract.Model
{
    public class JgBillResult
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        private string success;
        /// <summary>
        /// Success is text, not bool, so callers test it by string comparison; its exact values are
        /// not defined here.
        /// </summary>
        public string Success
        {
            get { return success; }
            set { success = value; }
        }
        /// <summary>
        /// 错误编码
        /// </summary>
        private string errorCode;
        public string ErrorCode
        {
            get { return errorCode; }
            set { errorCode = value; }
        }
        /// <summary>
        /// 错误信息
        /// </summary>
        private string remark;
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
    }
}
