/*
 * Plain SMS message data whose lower-camel-case property names are used as written by serializers
 * that apply no naming policy.
 */
namespace C5.CRM.Service.Contract.Model
{
    public class SmsMessageInfo
    {
        public string id { get; set; }

        public string phoneNumber { get; set; }

        public string content { get; set; }

        public string remark { get; set; }

        public string businessType { get; set; }

        public string smsId { get; set; }

        public string createOrgCode { get; set; }
    }
}
