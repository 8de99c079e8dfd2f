/*
 * Pairs a file Id with its Url; both start null and are not checked.
 */
using NORRAREL.Framework.Wcf.Model;

namespace C5.CRM.Service.Contract.Model
{
    public class CrmComplaintApplyFileIdResponse
    {
        public string Id { get; set; }
        public string Url { get; set; }
    }
}
