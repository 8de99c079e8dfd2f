/*
 * Data carrier holding a single address string returned to callers.
 */
namespace C5.CRM.Cefsharp.MyJsEvent
{
    public class AddressResponse
    {
        public string Address { get; set; }
    }
}
