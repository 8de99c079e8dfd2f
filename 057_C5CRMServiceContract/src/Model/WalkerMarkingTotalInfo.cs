using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 受理量统计
    /// </summary>
    public class WalkerMarkingTotalInfo
    {
        /// <summary>
        /// 工号
        /// </summary>
        public string EmpCode { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string EmpName { get; set; }

        /// <summary>
        /// 营业部编号
        /// </summary>
        public string OpOrgCode { get; set; }

        /// <summary>
        /// 营业部名称
        /// </summary>
        public string OpOrgName { get; set; }

        /// <summary>
        /// 网点编号
        /// </summary>
        public string OpOrgBranchCode { get; set; }

        /// <summary>
        /// 网点名称
        /// </summary>
        public string OpOrgBranchName { get; set; }

        /// <summary>
        /// 总数
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        public string EmpNames { get {
                // Names of four characters or fewer, and null or empty names, yield null rather
                // than an empty string.
                if (!string.IsNullOrEmpty(EmpName)&&EmpName.Length>4)
                {
                    // Drops the first four characters, so "ABCD张三" becomes "张三".
                    return EmpName.Remove(0,4);
                }
                    
            return null;
            } }
        
    }
}
