/*
 * Holds the users to save as an interface-typed list, which stays null until assigned.
 */
using NORRAREL.SecurityCenter.Core;
using System.Collections.Generic;

namespace StationManager.Security.Model
{
    /// <summary>
    /// 用户保存请求
    /// </summary>
    public class ScUsersSaveReq
    {
        public ScUsersSaveReq() { }

        public IList<ScUsers> ListUsers { get; set; }
    }
}
