/*
 * Pairs a waybill number with its replacement, track text and an integer change flag.
 */
namespace CRM.Service.ArbitrationOffice.Contract
{
    public class ChangeWaybillNoResponse{
        public string waybillNo;
        public string changeWaybillNo;
        public string trackContent;
        public int changeWaybillNoFlag;
    }
}
