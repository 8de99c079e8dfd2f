/*
 * Wraps the user entity used for a query; the property starts null.
 */
using NORRAREL.SecurityCenter.Core;

namespace StationManager.Security.Model
{
    /// <summary>
    /// 用户查询请求
    /// </summary>
    public class ScUsersQueryReq
    {
        public ScUsersQueryReq() { }

        public ScUsers Users { get; set; }
    }
}
