using System.Data;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;

namespace C5.Mdm.Client.Service.IDao
{
    /// <summary>
    /// 支线运输单号数据操作
    /// </summary>
    internal interface IVehicleForBillDao : IBaseDao<MdmVehicleForBillInfo>
    {
        /// <summary>
        /// 查询支线运输单号列表
        /// </summary>
        /// <returns>支线运输单号列表</returns>
        DataTable FindVehicleForBill();
    }
}
