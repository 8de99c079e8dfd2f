/*
 * Holds one recipient saved under a customer, linked back through CustomerId. It carries region
 * ids, address, several contact channels and a delivery org code. Every member is a string that
 * this type leaves unchecked.
 */
namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 客户收件人
    /// </summary>
    public class RecipientInfo
    {
        public string Id { get; set; }
        /// <summary>客户Id</summary>
        public string CustomerId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Region ids here have no nation member, unlike CustomerAddressInfo, which also carries
        /// NationId.
        /// </summary>
        public string ProvId { get; set; }
        public string CityId { get; set; }
        public string CountId { get; set; }
        public string Address { get; set; }
        public string PostalCode { get; set; }
        public string Mobilephone { get; set; }
        public string Phone { get; set; }
        public string QqNo { get; set; }
        public string MsnNo { get; set; }
        public string WangwangNo { get; set; }
        public string Email { get; set; }
        public string CustomerCompany { get; set; }
        /// <summary>派送网点编码</summary>
        public string DeliveryOrgCode { get; set; }
    }
}
