using C5.ET.Service.ElectronicTicket.Contract.Model;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using System.Collections.Generic;

namespace C5.ET.Service.ElectronicTicket
{
    /// <summary>
    /// 类说明：电子卷渠道服务接口
    /// </summary>
    public interface ITicketInterfaceDao
    {

        #region ITicketInterfaceDao 成员
        /// <summary>
        /// 根据ID查询渠道
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<TicketInterfaceInfo> FindList(TicketInterfaceInfo obj);

        #endregion
    }
}
