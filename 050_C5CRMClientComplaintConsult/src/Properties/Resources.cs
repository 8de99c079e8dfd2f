// Designer resources whose .resx is missing: the keys are opaque (exists so the code compiles, returns the key).
namespace C5.CRM.Client.ComplaintConsult.Properties
{
    internal static class Resources
    {
        internal static string COMPLAINTNEW_00 { get { return "COMPLAINTNEW_00"; } }
        internal static string COMPLAINTNEW_DETAILINFO { get { return "COMPLAINTNEW_DETAILINFO"; } }
        internal static string COMPLAINTNEW_ENTER_ORDER_NO { get { return "COMPLAINTNEW_ENTER_ORDER_NO"; } }
        internal static string COMPLAINTNEW_QUERY { get { return "COMPLAINTNEW_QUERY"; } }
        internal static string COMPLAINTNEW_STRING_0 { get { return "COMPLAINTNEW_STRING_0"; } }
        internal static string COMPLAINTNEW_WAYBILL_NO { get { return "COMPLAINTNEW_WAYBILL_NO"; } }
        internal static string COMPLAINTNEW_WAYBILL_QUERY { get { return "COMPLAINTNEW_WAYBILL_QUERY"; } }
    }
}
