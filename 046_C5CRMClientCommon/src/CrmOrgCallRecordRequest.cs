/*
 * Request payload carrying a single settable call identifier string.
 */
using C5.CRM.Common;

namespace C5.CRM.Client.Common
{
    public class CrmOrgCallRecordRequest
    {
        /// <summary>
        /// 通话ID
        /// </summary>
        public string CallId { get; set; }
    }
}
