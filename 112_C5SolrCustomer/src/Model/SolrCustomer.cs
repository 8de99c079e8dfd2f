/*
 * Plain data object into which Json.NET deserializes each element of the Solr reply's docs array.
 * JSON fields match properties by name; fields without a property are dropped, and absent ones
 * stay null.
 */
namespace C5.Solr.Customer.Model
{
    /// <summary>
    /// 客户索引中的一个文档（字段名与索引字段相同）
    /// </summary>
    public class SolrCustomer
    {
        /// <summary>
        /// Keeps the index's own _id field name so that it binds directly.
        /// </summary>
        public string _id { get; set; }
        public string CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string CustomerMobile { get; set; }
        public string CustomerPhone { get; set; }
        public string CustomerType { get; set; }
        public string CustomerUnitCode { get; set; }
        public string CustomerUnitName { get; set; }
        public string CustomerAddress { get; set; }
        public string FullAddress { get; set; }
        public string CustomerProvId { get; set; }
        public string CustomerProvName { get; set; }
        public string CustomerCityId { get; set; }
        public string CustomerCityName { get; set; }
        public string CustomerCountyId { get; set; }
        public string CustomerCountyName { get; set; }
        public string WayBillNo { get; set; }
        public string PayType { get; set; }
    }
}
