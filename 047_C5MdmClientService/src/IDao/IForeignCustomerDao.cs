using C5.Mdm.Service.Contract;

namespace C5.Mdm.Client.Service.IDao
{
    /// <summary>
    /// 国外客户数据库操作接口
    /// </summary>
    public interface IForeignCustomerDao
    {
        /// <summary>
        /// 存储国外客户
        /// </summary>
        /// <param name="obj">国外客户</param>
        void Store(ForeignCustomerInfo obj);
    }
}
