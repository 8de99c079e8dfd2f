/*
 * Plain holder for the logged-in user's code and station. All three properties are unvalidated
 * strings that may be null.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 登录用户的权限信息：工号、网点及网点类型（C5.Common.StationType 的值）
    /// </summary>
    public class CrmAuthorityInfo
    {
        public string UserCode { get; set; }

        public string StationCode { get; set; }

        public string StationType { get; set; }
    }
}
