using C5.Mdm.Service.Contract;
using System.Data;

namespace C5.Mdm.Client.Service.IDao
{
    /// <summary>
    /// 国外产品数据库操作接口
    /// </summary>
    public interface IForeignProductDao
    {
        /// <summary>
        /// 存储国外产品
        /// </summary>
        /// <param name="obj">国外产品</param>
        void Store(ForeignSalesProductList obj);

        /// <summary>
        /// 查询国外产品
        /// </summary>
        /// <returns>国外产品ID和名称字典</returns>
        DataTable FindForeignProduct();
    }
}
