using System.Data;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;

namespace C5.Mdm.Client.Service.IDao
{
    /// <summary>
    /// 车辆基础数据操作接口
    /// </summary>
    internal interface IVehicleDao : IBaseDao<MdmVehicleInfo>
    {
        /// <summary>
        /// 查询车辆基础数据列表
        /// </summary>
        /// <returns>车辆基础数据列表</returns>
        DataTable FindVehicle();
    }
}
