using System;
using System.Collections.Generic;

namespace Midero.Entity
{
    public class LhBrCritertion : BaseRequestModel
    {
        public LhBrCritertion()
        {
            // Starts empty rather than null so callers can add codes or iterate without a null
            // check.
            codeLst = new List<string>();
        }
        /// <summary>
        /// 调整申请网点
        /// </summary>
        public String createOrgCode { get; set; }

        /// <summary>
        /// 年份
        /// </summary>
        public int year { get; set; }
        /// <summary>
        /// 月份
        /// </summary>
        public int month { get; set; }
        /// <summary>
        /// code列表
        /// </summary>
        public List<string> codeLst { get; set; }
        /// <summary>
        /// 下级网点
        /// </summary>
        public string subOrg { get; set; }
    }
}
