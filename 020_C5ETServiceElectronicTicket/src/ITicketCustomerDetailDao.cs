/*
 * Declares the customer detail data operations that TicketSourceService delegates to. They cover
 * single-row insert and update, counts by waybill number or by criterion, and listing, paging and
 * exporting by criterion.
 */
using System.Collections.Generic;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using C5.ET.Service.ElectronicTicket.Contract.Model;
using NORRAREL.Framework.Data.Model;

namespace C5.ET.Service.ElectronicTicket
{
    public interface ITicketCustomerDetailDao
    {
        void InsertDetail(TicketCustomerDetailInfo obj);
        int FindCountByWayBillNo(string waybillNo);
        void Update(TicketCustomerDetailInfo obj);
        IList<TicketCustomerDetailInfo> CustomerDetailList(TicketCustomerDetailCriterion obj);
        PageData<TicketCustomerDetailInfo> FindPage(PageCriterion<TicketCustomerDetailCriterion> obj);
        IList<TicketCustomerDetailInfo> ExportDate(TicketCustomerDetailCriterion obj);
        /// <summary>
        /// Takes a count and a criterion and returns customer rows for batch ticket allocation; the
        /// service passes both through unchanged.
        /// </summary>
        IList<TicketCustomerDetailInfo> SelectCreateTicket(int total, TicketCustomerDetailCriterion customerDetailCriterion);
        int CustomerDetailCount(TicketCustomerDetailCriterion obj);
    }
}
