using C5.Mdm.Service.Contract;
using System.Collections.Generic;

namespace C5.Mdm.Client.Service.IDao
{
    /// <summary>
    /// 物料数据库操作接口
    /// </summary>
    public interface IMaterialDao
    {
        /// <summary>
        /// 存储物料
        /// </summary>
        /// <param name="obj">物料</param>
        void Store(List<MaterielInfo> obj);

        /// <summary>
        /// 查询单号并判断物料订单是否存在
        /// </summary>
        /// <param name="billNo"></param>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        bool CheckBill(string billNo, string stationCode);
    }
}
