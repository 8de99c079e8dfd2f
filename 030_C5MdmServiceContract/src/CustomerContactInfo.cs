/*
 * Plain record for one contact person of a customer, linked back to the owner through CustomerId,
 * with phone, mail and messaging details held as strings.
 */
namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 客户联系人
    /// </summary>
    public class CustomerContactInfo
    {
        /// <summary>
        /// Id is a string like every other member here, so this type checks no format, emptiness or
        /// uniqueness.
        /// </summary>
        public string Id { get; set; }
        public string Name { get; set; }
        public string Sex { get; set; }
        public string Phone { get; set; }
        public string Mobilephone { get; set; }
        public string Email { get; set; }
        public string Msn { get; set; }
        public string Qq { get; set; }
        public string Wangwang { get; set; }
        /// <summary>客户Id</summary>
        public string CustomerId { get; set; }
        public string Status { get; set; }
        public string EnglishName { get; set; }
        public string Fax { get; set; }
    }
}
