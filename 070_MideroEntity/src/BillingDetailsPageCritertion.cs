/*
 * Plain holder for a paging cursor: max version, max id and a next-page flag.
 */
namespace Midero.Entity
{
    public class BillingDetailsPageCritertion
    {
        public long MaxVersion { get; set; }
        public bool HaveNextPage { get; set; }
        public string MaxId { get; set; }
    }
}
