/*
 * Holds one station reply record as auto-properties with no logic, so every value is stored and
 * returned exactly as given.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class CrmComplaintStationReplyEt
    {
        public string Id { get; set; }
        public string ReplyId { get; set; }
        /// <summary>
        /// Network, province and city each come as a code and a name set separately, and nothing
        /// keeps a code matching its name.
        /// </summary>
        public string BlameCompanyNetworkCode { get; set; }
        public string BlameCompanyNetwork { get; set; }
        public string BlameLegalPerson { get; set; }
        public string BlameCompanyProvince { get; set; }
        public string BlameCompanyProvinceName { get; set; }
        public string BlameCompanyCity { get; set; }
        public string BlameCompanyCityName { get; set; }
        /// <summary>
        /// A nullable decimal, so an unset loss reads null rather than 0.
        /// </summary>
        public decimal? EconomicLoss { get; set; }
        public string PersonName { get; set; }
        public string PersonIdCardNo { get; set; }
        public DateTime? CreateTime { get; set; }
        public string ComplaintId { get; set; }
        public string CreateUserCode { get; set; }
        public string CreateUserName { get; set; }
        public string CreateStationCode { get; set; }
        public string CreateStationName { get; set; }
        public string AppealNo { get; set; }
    }
}
