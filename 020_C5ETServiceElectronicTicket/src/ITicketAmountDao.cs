/*
 * Declares amount lookups: a list matching a sample record, and a single nullable amount looked up
 * by id.
 */
using System.Collections.Generic;
using C5.ET.Service.ElectronicTicket.Contract.Model;

namespace C5.ET.Service.ElectronicTicket
{
    public interface ITicketAmountDao
    {
        IList<TicketAmountInfo> FindList(TicketAmountInfo obj);
        double? FindAmountById(string id);
    }
}
