/*
 * Request model that carries a single address string to a service call.
 */
namespace C5.CRM.Cefsharp.MyJsEvent
{
    public class CrmCallAddressRequest
    {
        public string Address { get; set; }
    }
}
