using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.ComplaintConsult.Model
{
    /// <summary>
    /// Paged search request wrapping the complaint criterion with page number and page size.
    /// </summary>
    public class ESComplaintPageRequest
    {
        public  ComplaintProblemCriterion ComplaintProblemCriterion { get; set; }
        public int PageNo { get; set; }
        public int Limit { get; set; }

    }
}
