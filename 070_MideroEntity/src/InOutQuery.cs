namespace Midero.Entity
{
    /// <summary>
    /// Query model carrying the origin outlet, destination outlet and waybill filters on top of the
    /// base request fields.
    /// </summary>
    public class InOutQuery : BaseRequestModel
    {
        /// <summary>
        /// 来源网点
        /// </summary>
        public string createOrgCode { get; set; }

        /// <summary>
        /// 目的网点
        /// </summary>
        public string upOrgCode { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }
    }
}
