using C5.Mdm.Client.Model;
using C5.Mdm.Service.Contract;
using System.Collections.Generic;
using System.Data;
namespace C5.Mdm.Client.Service.IDao
{
    public interface ICustomerDao
    {
        /// <summary>
        /// 根据客户ID查询客户地址
        /// </summary>
        /// <param name="customerId">客户ID</param>
        /// <returns></returns>
        List<CustomerAddressInfo> GetCusAddress(string customerId);

        /// <summary>
        /// 根据客户ID查询客户联系方式
        /// </summary>
        /// <param name="customerId">客户ID</param>
        /// <returns></returns>
        List<CustomerContactInfo> GetCusTel(string customerId);

        /// <summary>
        /// 根据客户ID查询客户联系人
        /// </summary>
        /// <param name="customerId">客户ID</param>
        /// <returns></returns>
        List<RecipientInfo> GetRecipiEnt(string customerId);

        /// <summary>
        /// 查询未上传成功的客户信息
        /// </summary>
        /// <param name="customerStatus">上传状态</param>
        /// <returns>客户信息</returns>
        List<CustomerInfo> GetCusUpload(CustomerStatus customerStatus);

        /// <summary>
        /// 查询所有的未上传成功的客户信息(上传状态为3.其他原因的不上传)
        /// </summary>
        /// <param name="customerStatus">上传状态</param>
        /// <returns>客户信息</returns>
        List<CustomerInfo> GetAllCusUpload(CustomerStatus customerStatus);
        
        /// <summary>
        /// 查询未上传成功的客户信息
        /// </summary>
        /// <returns>客户信息(客户ID为单位聚合)</returns>
        int GetCusUploadCount();
			
        /// <summary>
        /// 查询未上传成功的客户信息
        /// </summary>
        /// <returns>客户信息</returns>
			List<CustomerInfo> GetCusUploadByCpu();
        
        /// <summary>
        /// 更新成功后的状态
        /// </summary>
        /// <param name="results"></param>
        void UpdateUpload(List<ReturnInfo> results);

        /// <summary>
        /// 更新失败后的状态
        /// </summary>
        /// <param name="results"></param>
        void UpdateErrorUpload(List<ReturnInfo> results);

        /// <summary>
        /// 保存客户信息到本地库
        /// </summary>
        /// <param name="customerInfo">客户信息</param>
        void SaveCusInfo(CustomerInfo customerInfo);

        /// <summary>
        /// 插入客户资料
        /// </summary>
        /// <param name="customerInfo">客户资料表</param>
        void InsertCus(CustomerInfo customerInfo);

        /// <summary>
        /// 修改客户资料
        /// </summary>
        /// <param name="customerInfo">客户资料表</param>
        void UpdateCus(CustomerInfo customerInfo);

        /// <summary>
        /// 存储本地库
        /// </summary>
        /// <param name="obj">实体对象</param>
        void Store(List<CustomerInfo> obj);

        /// <summary>
        /// 通过客户地址查询发件人信息
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>发件人信息</returns>
        DataTable FindSendCustomerByAddress(string query);

        /// <summary>
        /// 查询客户信息通过手机号码
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>发件人信息</returns>
        DataTable FindSendCustomerByPhone(string query);

        /// <summary>
        /// 查询客户信息通过名称
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>发件人信息</returns>
        DataTable FindSendCustomerByName(string query);

        /// <summary>
        /// 查询客户信息通过编码
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>发件人信息</returns>
        DataTable FindSendCustomerByCode(string query);

        /// <summary>
        /// 查询客户姓名通过编码
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>发件人信息</returns>
        DataRow FindSendCustomerNameByCode(string query);

        /// <summary>
        /// 通过客户服务站编码搜索客户信息
        /// </summary>
        /// <param name="query">查询客户条件</param>
        /// <returns>客户信息</returns>
        DataTable FindSendCustomerByStationCode(string query);

        /// <summary>
        /// 搜索收件客户信息通过电话
        /// </summary>
        /// <param name="customerId">发的客户ID</param>
        /// <param name="query">查询条件</param>
        /// <returns>收件人信息</returns>
        DataTable FindReceiveCustomerByPhone(string customerId,string query);

        /// <summary>
        /// 搜索收件客户信息通过地址
        /// </summary>
        /// <param name="customerId">发的客户ID</param>
        /// <param name="query">查询条件</param>
        /// <returns>收件人信息</returns>
        DataTable FindReceiveCustomerByAddress(string customerId, string query);

        /// <summary>
        /// 搜索收件客户信息通过名称
        /// </summary>
        /// <param name="customerId">发的客户ID</param>
        /// <param name="query">查询条件</param>
        /// <returns>收件人信息</returns>
        DataTable FindReceiveCustomerByName(string customerId, string query);

        /// <summary>
        /// 搜索客户信息通过客户码(揽件用)
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>收件人信息</returns>
        DataTable FindCustomerByCallPhone(string query);

        /// <summary>
        /// 是否代收货款客户
        /// </summary>
        /// <param name="customerCode">客户编码</param>
        /// <returns>true:是代收货款的客户</returns>
        bool CheckIsCollection(string customerCode);

        /// <summary>
        /// 搜索客户信息通过类型
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns>客户信息</returns>
        DataTable FindCustomerByType(string query);

        /// <summary>
        /// 搜索国外客户信息
        /// </summary>
        /// <returns></returns>
        DataTable FindForeignCustomer();

        /// <summary>
        /// 搜索客户
        /// </summary>
        /// <returns>客户的ID和名称字典</returns>
        DataTable FindSendCustomer();
    }
}
