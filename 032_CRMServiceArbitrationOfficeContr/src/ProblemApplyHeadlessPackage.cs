/*
 * Holds a waybill number and goods type under their default JSON names.
 */
using Newtonsoft.Json;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class ProblemApplyHeadlessPackage
    {
        public string WaybillNo { get; set; }
        public string GoodsType { get; set; }
    }
}
