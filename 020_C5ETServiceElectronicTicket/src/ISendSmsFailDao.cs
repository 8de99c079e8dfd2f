/*
 * Data-access contract for SendSmsFailInfo records: a query for failed creation and send records,
 * insert, update, and an int-returning lookup by ticket code.
 */
using System.Collections.Generic;
using C5.ET.Service.ElectronicTicket.Contract.Model;

namespace C5.ET.Service.ElectronicTicket
{
    public interface ISendSmsFailDao
    {
        /// <summary>
        /// 查询插入失败的创建记录和发送记录
        /// </summary>
        /// <returns></returns>
        IList<SendSmsFailInfo> FindSmsFailInfos();
        void Insert(SendSmsFailInfo obj);
        int FindByTicketCode(string ticketCode);
        void Update(SendSmsFailInfo obj);
    }
}
