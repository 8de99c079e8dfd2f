/*
 * Pairs a waybill number with an effectiveness flag that defaults to false.
 */
namespace C5.CRM.Service.Contract.Model
{
    public class EffectiveInfo
    {
        public bool Effective { get; set; }

        public string WaybillNum { get; set; }
    }
}
