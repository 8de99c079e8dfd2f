/*
 * Groups an issue id, content text, creator organisation and user fields, a number and a creation
 * time as plain properties.
 */
using System;

namespace Midero.Entity
{
    /// <summary>
    ///     处理信息对象
    /// </summary>
    public class WaybillIssueDeal
    {
        public int Sn { get; set; }
        public string IssueId { get; set; }
        public string DealContent { get; set; }
        public string CreateOrgCode { get; set; }
        public string CreateOrgName { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }
        /// <summary>
        /// When unset, this holds DateTime.MinValue, not null.
        /// </summary>
        public DateTime CreateTime { get; set; }
    }
}
