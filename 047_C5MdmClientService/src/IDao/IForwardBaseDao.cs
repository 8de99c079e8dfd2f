using System.Data;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;

namespace C5.Mdm.Client.Service.IDao
{
    /// <summary>
    /// 货代公司基础数据操作接口
    /// </summary>
    internal interface IForwardBaseDao : IBaseDao<MdmForwarderBaseInfo>
    {
        /// <summary>
        /// 查询货代公司基础数据列表
        /// </summary>
        /// <returns>货代公司基础数据列表</returns>
        DataTable FindForward();
    }
}
