namespace Midero.Entity
{
    /// <summary>
    /// Criteria for picking end branches by creator, creating unit or owning customer; every field
    /// is an optional string.
    /// </summary>
    public class EndOrgCritertion
    {
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUserCode { get; set; }

        /// <summary>
        /// 创建单位
        /// </summary>
        public string CreateOrgCode { get; set; }
        
        /// <summary>
        /// 归属客户
        /// </summary>
        public string GroupCode { get; set; }

    }
}
