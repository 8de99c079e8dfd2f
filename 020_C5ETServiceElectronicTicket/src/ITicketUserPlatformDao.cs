using C5.ET.Service.ElectronicTicket.Contract.Model;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using System.Collections.Generic;

namespace C5.ET.Service.ElectronicTicket
{
    /// <summary>
    /// 类说明：电子卷用户平台关联服务接口
    /// </summary>
    public interface ITicketUserPlatformDao
    {
        #region ITicketUserPlatformService 成员

        /// <summary>
        /// 根据ID查询来源
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<TicketUserPlatformInfo> FindList(TicketUserPlatformInfo obj);

        #endregion
    }
}
