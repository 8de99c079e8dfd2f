/*
 * Pairs a waybill number with a boolean clearance flag that defaults to false.
 */
namespace C5.CRM.Service.Contract.Model
{
    public class ClearanceInfo
    {
        public bool isClearan { get; set; }

        public string waybillNo { get; set; }
    }
}
