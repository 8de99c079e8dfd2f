/*
 * Pairs a Status string with message text stored in Messge.
 */
namespace C5.CRM.Cefsharp.MyJsEvent
{
    public class OutCallReturnResponse
    {
        public string Status { get; set; }
        public string Messge { get; set; }
    }
}
