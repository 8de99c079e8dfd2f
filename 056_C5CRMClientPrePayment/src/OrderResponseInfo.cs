/*
 * Returns the accepting station code and the accepting user's code and name.
 */
namespace C5.CRM.Client.PrePayment
{
    public class OrderResponseInfo
    {
        public string AcceptStationCode { get; set; }

        public string AcceptUserCode { get; set; }

        public string AcceptUserName { get; set; }
    }
}
