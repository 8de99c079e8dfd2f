using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using System.Data;

namespace C5.Mdm.Client.Service.IDao
{
    /// <summary>
    /// 路由时效数据操作
    /// </summary>
    internal interface IRutTimeEffectiveDao:IBaseDao<MdmRutTimeEffectiveInfo>
    {
        /// <summary>
        /// 查询所有路由时效基础数据
        /// </summary>
        /// <returns>路由时效列表</returns>
        DataTable FindRutTimeEffective();
    }
}
