/*
 * Static facade over a customer data-access object: it looks up sender, foreign and receiver
 * customers, checks collection status, counts pending uploads and saves customer records. The DAO
 * is created once in the static constructor, and every method goes through it. Sender and foreign
 * customer tables are read through DataCache under fixed keys, so after the first load the cached
 * table is reused. The name lookups filter those cached tables in memory instead of querying
 * again. SaveCusInfo writes only when the upload-method setting selects the client path.
 */
using C5.Common.Client;
using C5.Mdm.Client.Service.Dao;
using C5.Mdm.Client.Service.IDao;
using C5.Mdm.Service.Contract;
using System;
using System.Data;

namespace C5.Mdm.Client.Service
{
    public class CustomerService
    {
        /// <summary>
        /// Shared by every method. It is set in the static constructor but is public and writable,
        /// so any assignment here replaces the DAO for all later calls.
        /// </summary>
        public static ICustomerDao CustomerDao;

        /// <summary>
        /// Runs once before the class is first used. If the factory throws, the type initializer
        /// fails and every later call on the class throws TypeInitializationException.
        /// </summary>
        static CustomerService()
        {
            CustomerDao = MdmDaoFactory.CreateInstance<ICustomerDao>();
        }

        /// <summary>
        /// 是否是集邮客户
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        public static bool CheckIsCollection(string customerCode)
        {
            return CustomerDao.CheckIsCollection(customerCode);
        }

        /// <summary>
        /// 查寻寄件客户
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static DataTable FindCustomerByType(string query)
        {
            // The cache key is a fixed constant, so the table stored first is returned here. The
            // DAO, and with it the query, is reached only when the cache holds nothing.
            DataTable dt = DataCache.GetData<DataTable>(MdmConstants.CacheKeySendCustomers);
            if (dt == null)
            {
                dt = CustomerDao.FindCustomerByType(query);
                DataCache.SetData(MdmConstants.CacheKeySendCustomers, dt);
            }
            return dt;
        }

        /// <summary>
        /// 查寻国际件客户
        /// </summary>
        /// <returns></returns>
        public static DataTable FindForeignCustomer()
        {
            // Same cache-aside pattern as FindCustomerByType, under a separate key for foreign
            // customers.
            DataTable dt = DataCache.GetData<DataTable>(MdmConstants.CacheKeyForeignCus);
            if (dt == null)
            {
                dt = CustomerDao.FindForeignCustomer();
                DataCache.SetData(MdmConstants.CacheKeyForeignCus, dt);
            }
            return dt;
        }

        /// <summary>
        /// 获取未上传的客户资料的数目
        /// </summary>
        /// <returns></returns>
        public static int GetCusUploadCount()
        {
            return CustomerDao.GetCusUploadCount();
        }

        /// <summary>
        /// 根据寄件人客户编码获取客户名称。
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string FindSendCustomerNameByCode(string code)
        {
            // A null or empty code returns before any cached table is loaded.
            if (string.IsNullOrEmpty(code))
                return null;
            // Passing null gets the cached sender table; on a cold cache the DAO receives null as
            // the query.
            DataTable dt = FindCustomerByType(null);
            if (dt == null)
                return null;
            DataView dv = new DataView(dt);
            // Single quotes are doubled so the code stays inside the filter literal: O'Neil
            // becomes code='O''Neil'.
            dv.RowFilter = "code='" + code.Replace("'", "''") + "'";
            if (dv.Count > 0)
            {
                // Only the first matching row is used; if several rows share a code, the others
                // are ignored.
                return dv.ToTable().Rows[0]["NAME"].ToString();
            }
            return null;
        }

        /// <summary>
        /// 根据寄件人客户编码获取客户名称。
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string FindForeignSendCustomerNameByCode(string code)
        {
            if (string.IsNullOrEmpty(code))
                return null;
            // Reads the cached foreign-customer table, not the sender table used by
            // FindSendCustomerNameByCode.
            DataTable dt = FindForeignCustomer();
            if (dt == null)
                return null;
            DataView dv = new DataView(dt);
            dv.RowFilter = "code='" + code.Replace("'", "''") + "'";
            if (dv.Count > 0)
            {
                return dv.ToTable().Rows[0]["NAME"].ToString();
            }
            return null;
        }

        /// <summary>
        /// 根据寄件人客户编码获取寄件人基本信息。
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static DataRow FindSendCustomerInfoByCode(string code)
        {
            // Goes straight to the DAO without the cache, and returns a whole row rather than a
            // name.
            return CustomerDao.FindSendCustomerNameByCode(code);
        }

        public static void SaveCusInfo(CustomerInfo customerInfo)
        {
            //添加客户资料上传方式配置
            string uploadType = SystemData.GetStringValue(MdmConstants.MdmConstantsCustomerSettingUploadMethod,
                                                          MdmConstants.MdmConstantsCustomerSettingUploadMethodService);
            // The setting defaults to the service method, so nothing is saved unless the
            // configuration holds the client value. In every other case the call returns without
            // doing anything.
            if (!string.IsNullOrEmpty(uploadType) && uploadType == MdmConstants.MdmConstantsCustomerSettingUploadMethodClient)
            {
                CustomerDao.SaveCusInfo(customerInfo);
            }
        }

        /// <summary>
        /// 根据寄件人客户ID和收件地址获取该寄件人的最近15笔的收件人信息
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="query"></param>
        /// <returns></returns>
        public static DataTable FindReceiveCustomerByAddress(string customerId, string query)
        {
            return CustomerDao.FindReceiveCustomerByAddress(customerId, query);
        }

        /// <summary>
        /// 根据寄件人客户ID和收件电话获取该寄件人的最近15笔的收件人信息
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="query"></param>
        /// <returns></returns>
        public static DataTable FindReceiveCustomerByPhone(string customerId, string query)
        {
            return CustomerDao.FindReceiveCustomerByPhone(customerId, query);
        }

        /// <summary>
        /// 根据寄件人客户ID和收件人获取该寄件人的最近15笔的收件人信息
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="query"></param>
        /// <returns></returns>
        public static DataTable FindReceiveCustomerByName(string customerId, string query)
        {
            return CustomerDao.FindReceiveCustomerByName(customerId, query);
        }

        /// <summary>
        /// 模糊搜索寄件人客户资料
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static DataTable FindSendCustomerByPhone(string query)
        {
            return CustomerDao.FindSendCustomerByPhone(query);
        }

        /// <summary>
        /// 模糊搜索寄件人客户资料
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static DataTable FindSendCustomerByName(string query)
        {
            return CustomerDao.FindSendCustomerByName(query);
        }

        /// <summary>
        /// 根据客户编码搜索寄件人客户资料
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static DataTable FindSendCustomerByCode(string query)
        {
            return CustomerDao.FindSendCustomerByCode(query);
        }

        /// <summary>
        /// 模糊搜索寄件人客户资料
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static DataTable FindSendCustomerByAddress(string query)
        {
            return CustomerDao.FindSendCustomerByAddress(query);
        }

        /// <summary>
        /// 模糊搜索寄件人客户资料
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static DataTable FindSendCustomerByStationCode(string query)
        {
            return CustomerDao.FindSendCustomerByStationCode(query);
        }

        /// <summary>
        /// 通过收件人电话查询客户资料
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static DataTable FindCustomerByCallPhone(string query)
        {
            // Calls the same DAO method as FindSendCustomerByPhone, so both return the same table
            // for the same query.
            return CustomerDao.FindSendCustomerByPhone(query);
        }

        /// <summary>
        /// 寄件客户资料
        /// </summary>
        /// <returns></returns>
        public static DataTable FindSendCustomer()
        {
            // Any exception from the cache or the DAO is swallowed. The caller sees only null, the
            // same result as a missing table.
            try
            {
                return FindCustomerByType(null);
            }
            catch
            {
                return null;
            }
        }
    }
}
