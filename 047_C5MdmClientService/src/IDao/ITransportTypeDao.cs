using System.Data;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;

namespace C5.Mdm.Client.Service.IDao
{
    /// <summary>
    /// 运输方式数据操作
    /// </summary>
    internal interface ITransportTypeDao:IBaseDao<MdmTransportTypeInfo>
    {

        /// <summary>
        /// 查询运输方式基础数据列表
        /// </summary>
        /// <returns>运输方式基础数据列表</returns>
        DataTable FindTransportType();
    }
}
