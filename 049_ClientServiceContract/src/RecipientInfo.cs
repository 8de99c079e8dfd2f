/*
 * Holds a customer's recipient details: region ids ProvId, CityId and CountId, the street address,
 * the postal code, several phone and messaging contacts, the company name and the delivery
 * branch's organization code. All members are plain auto-properties with no checks, so any of them
 * may be null.
 */
namespace Client.Service.Contract
{
    /// <summary>
    /// 收件人信息
    /// </summary>
    public class RecipientInfo
    {
        public string Id { get; set; }

        public string CustomerId { get; set; }

        public string Name { get; set; }

        public string ProvId { get; set; }

        public string CityId { get; set; }

        public string CountId { get; set; }

        public string Address { get; set; }

        public string PostalCode { get; set; }

        /// <summary>
        /// Mobilephone and Phone are separate free-text strings with no format checks.
        /// </summary>
        public string Mobilephone { get; set; }

        public string Phone { get; set; }

        public string QqNo { get; set; }

        public string MsnNo { get; set; }

        public string WangwangNo { get; set; }

        public string Email { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CustomerCompany { get; set; }
        /// <summary>
        /// 派送网点机构代码
        /// </summary>
        public string DeliveryOrgCode { get; set; }
    }
}
