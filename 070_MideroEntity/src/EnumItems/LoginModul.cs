/*
 * Identifies the login source: 0 is the outlet-manager app login and 1 the sub-department web
 * login.
 */
using NORRAREL.Framework.Utility;

namespace Midero.Entity.EnumItems
{
    public enum LoginModul
    {
        /// <summary>
        /// 网点管家登录
        /// </summary>
        [EnumDescription("网点管家登录")]
        REPORT = 0,

        /// <summary>
        /// 分部网页版登录
        /// </summary>
        [EnumDescription("分部网页版登录")]
        Conduct = 1
    }
}
