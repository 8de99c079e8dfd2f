namespace Midero.Entity
{
    /// <summary>
    /// Holds one department's waybill total. It carries no rates, so nothing here guards against a
    /// zero total.
    /// </summary>
    public class ExpFrontMaster
    {
        /// <summary>
        /// 部门编号
        /// </summary>
        public string resOrgCode { set; get; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string resOrgName { set; get; }
        
        /// <summary>
        /// 面单量
        /// </summary>
        public int total { set; get; }
    }
}
