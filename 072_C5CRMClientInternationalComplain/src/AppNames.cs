/*
 * Holds the constant column names, captions and service name shared by the international complaint
 * screens. KEY and VALUE name the Id and Name columns that lookups bind to.
 */
namespace C5.CRM.Client.InternationalComplaintConsult
{
    /// <summary>
    /// 国际投诉界面用到的列名、标题和服务名
    /// </summary>
    public static class AppNames
    {
        /// <summary>
        /// 下拉框值列
        /// </summary>
        public const string KEY = "Id";
        /// <summary>
        /// 下拉框显示列
        /// </summary>
        public const string VALUE = "Name";
        /// <summary>
        /// 常用语显示列
        /// </summary>
        public const string NAME = "Name";
        /// <summary>
        /// Captions for the big, middle and small levels of complaint problem type.
        /// </summary>
        public const string BIGPROBLEM_COMPLAINTTYPE = "投诉问题大类";
        public const string MIDPROBLEM_COMPLAINTTYPE = "投诉问题中类";
        public const string SMALLPROBLEM_COMPLAINTTYPE = "投诉问题小类";
        public const string COMPLAINTCOMMONWORDS = "常用语录入人";
        /// <summary>
        /// CRM服务
        /// </summary>
        public const string CSCRMSERVICE = C5.Common.ModuleName.CRM;
    }
}
