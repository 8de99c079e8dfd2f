/*
 * Two key/value pair lists, one for fail reasons and one for success reasons, grouped in a single
 * response object.
 */
using System.Collections.Generic;

namespace C5.CRM.Client.ComplaintConsult
{
    public class ComplaintApproveDesc
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

    public class ComplaintApproveDescResponse
    {
        public IList<ComplaintApproveDesc> FailReasonsList { get; set; }
        public IList<ComplaintApproveDesc> SuccessReasonsList { get; set; }
    }
}
