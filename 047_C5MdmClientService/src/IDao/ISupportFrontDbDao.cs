using System.Data;
using System.Collections.Generic;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;

namespace C5.Mdm.Client.Service.IDao
{
    /// <summary>
    /// 支持离线前台加载基础数据操作
    /// </summary>
    internal interface ISupportFrontDbDao:IBaseDao<MdmSupportFrontDbInfo>
    {
        /// <summary>
        /// 根据组织编码查询组织领取的支持离线前台基础数据列表
        /// </summary>
        /// <param name="orgCode">组织编码</param>
        /// <returns>支持离线前台加载基础数据列表</returns>
        DataTable SelectSupportFrontDbToTable(string orgCode);

        /// <summary>
        /// 根据组织编码查询支持离线前台加载基础数据列表
        /// </summary>
        /// <param name="orgCode">组织编码</param>
        /// <returns>支持离线前台加载基础数据列表</returns>
        List<MdmSupportFrontDbInfo> SelectSupportFrontDbToList(string orgCode);
    }
}
