using System.Data;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;

namespace C5.Mdm.Client.Service.IDao
{
    /// <summary>
    /// 快递公司基础数据操作接口
    /// </summary>
    internal interface ICarrierBaseDao : IBaseDao<MdmCarrierBaseInfo>
    {
        /// <summary>
        /// 查询快递公司基础数据列表
        /// </summary>
        /// <returns>快递公司基础数据列表</returns>
        DataTable FindCarrier();
    }
}
