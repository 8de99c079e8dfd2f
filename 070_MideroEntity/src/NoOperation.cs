namespace Midero.Entity
{
    /// <summary>
    /// totalNum counts waybills expected to arrive at the organisation, defaulting to 0 when unset.
    /// </summary>
    public class NoOperation
    {
        /// <summary>
        /// 组织编码
        /// </summary>
        public string orgCode { get; set; }

        /// <summary>
        /// 组织名称
        /// </summary>
        public string orgName { get; set; }

        /// <summary>
        /// 应到运单量
        /// </summary>
        public int totalNum { get; set; }
    }
}
