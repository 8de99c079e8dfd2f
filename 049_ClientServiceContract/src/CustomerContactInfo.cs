/*
 * Holds one customer contact's data as plain settable properties with no checks, so any string,
 * null included, is accepted.
 */
namespace Client.Service.Contract
{
    public class CustomerContactInfo
    {
        public string Id { get; set; }
        /// <summary>
        /// (0无效 1 有效 -1 临时&quot;)
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 性别(0不限 1 男 2 女 3 未知)
        /// </summary>
        public string Sex { get; set; }
        /// <summary>
        /// Kept apart from the Sex code; nothing here keeps the two in step.
        /// </summary>
        public string SexName { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 移动电话
        /// </summary>
        public string Mobilephone { get; set; }
        public string Email { get; set; }
        public string Msn { get; set; }
        public string Qq { get; set; }
        public string Wangwang { get; set; }
        public string CustomerId { get; set; }
        public string Name { get; set; }
        public string EnglishName { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// The only non-string property; Status and Sex hold their numeric codes as text, such as
        /// "-1" or "2".
        /// </summary>
        public long VersionNo { get; set; }
    }
}
