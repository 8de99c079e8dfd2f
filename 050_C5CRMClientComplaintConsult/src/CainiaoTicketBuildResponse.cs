/*
 * Plain data holder for three string values of a ticket-build response; it has no behaviour.
 */
using NORRAREL.Framework.Core.JSON;

namespace C5.CRM.Client.ComplaintConsult
{
    public class CainiaoTicketBuildResponse
    {
        public string ComplaintId { get; set; }
        public string TicketAmount { get; set; }
        public string DigestReceiveCustomerPhone { get; set; }
    }
}
