/*
 * Request carrying a single waybill number string.
 */
namespace C5.CRM.Service.Contract.Model
{
    public class WaybillNoRequest
    {
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }
    }
}
