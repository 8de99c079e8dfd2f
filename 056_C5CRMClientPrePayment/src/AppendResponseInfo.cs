/*
 * Holds an id and waybill number, both as plain strings.
 */
namespace C5.CRM.Client.PrePayment
{
    public   class AppendResponseInfo
    { 
        public string id { get; set; }

        public string waybillNo { get; set; }


    }
}
