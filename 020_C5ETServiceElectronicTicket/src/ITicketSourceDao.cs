using C5.ET.Service.ElectronicTicket.Contract.Model;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using System.Collections.Generic;

namespace C5.ET.Service.ElectronicTicket
{
    /// <summary>
    /// 类说明：电子卷来源服务接口
    /// </summary>
    public interface ITicketSourceDao
    {

        #region ITicketSourceDao 成员
        /// <summary>
        /// 根据ID查询来源
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<TicketSourceInfo> Find(TicketSourceInfo obj);

        #endregion
    }
}
