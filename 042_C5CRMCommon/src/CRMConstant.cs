namespace C5.CRM.Common
{
    /// <summary>
    /// CRM 常量
    /// </summary>
    public static class CRMConstant
    {
        /// <summary>
        /// 咨询处理（咨询处理窗口的标题）
        /// </summary>
        public const string CONSULT = "咨询处理";

        /// <summary>
        /// 异常处理（咨询处理窗口的标题）
        /// </summary>
        public const string EXCEPTION = "异常处理";
    }

    /// <summary>
    /// CRM 提示信息
    /// </summary>
    public static class CrmResource
    {
        /// <summary>
        /// 回复内容为空
        /// </summary>
        public static string ComplaintConsultReplyContentIsEmpty
        {
            get { return "回复内容不能为空"; }
        }

        /// <summary>
        /// 回复内容超长
        /// </summary>
        public static string ComplaintConsultReplyContentValidation
        {
            get { return "回复内容不能超过400个字符"; }
        }

        /// <summary>
        /// 回复成功
        /// </summary>
        public static string ComplaintConsultReplyOk
        {
            get { return "回复成功"; }
        }
    }
}
