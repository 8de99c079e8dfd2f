/*
 * Carries one waybill number as the request's only data.
 */
namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 录单预警信息
    /// </summary>
    public class BillInputRequestInfo
    {
        public string waybillNo { get; set; }      
        
    }
}
