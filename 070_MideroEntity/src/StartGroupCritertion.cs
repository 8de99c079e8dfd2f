namespace Midero.Entity
{
    /// <summary>
    /// Criteria for picking settlement groups by employee or by creating unit code.
    /// </summary>
    public class StartGroupCritertion
    {
        /// <summary>
        /// 员工标识
        /// </summary>
        public string EmpCritertion { get; set; }
        
        /// <summary>
        /// 创建单位编码
        /// </summary>
        public string CreateOrgCode { get; set; }
    }
}
