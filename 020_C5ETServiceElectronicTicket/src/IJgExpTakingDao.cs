/*
 * Declares a lookup of one taking record by waybill number.
 */
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using C5.ET.Service.ElectronicTicket.Contract.Model;

namespace C5.ET.Service.ElectronicTicket
{
    public interface IJgExpTakingDao
    {
        JgExpTakingInfo FindTakingByWaybillNo(string waybillNo);
    }
}
