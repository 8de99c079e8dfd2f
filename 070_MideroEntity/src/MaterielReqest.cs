namespace Midero.Entity
{
    /// <summary>
    ///     物料请求对象
    /// </summary>
    public class MaterielReqest
    {
        /// <summary>
        ///     组织机构编码
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        ///     运单号
        /// </summary>
        public string WayBillNo { get; set; }
    }
}
