/*
 * Request body carrying a single waybill number for lookups by that number.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 按运单号查询的请求
    /// </summary>
    public class RequestWaybillNo
    {
        public string WaybillNo { get; set; }
    }
}
