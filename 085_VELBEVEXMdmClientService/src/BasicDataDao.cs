/*
 * Stores lists of master data in local tables, one BasicDataType at a time, and records for each
 * type and station the highest version number received. StoreBasicData and StoreBasicDataExt pick
 * a private Store method by type. That method casts the generic list to its concrete entity list,
 * saves each item through a Dao created for that call, and then saves an MdmVersionInfo row
 * through the shared _versionDao. Employee and customer records have their org fields rewritten to
 * the logged-in user's station before saving, and the received values are kept in Origin fields.
 * DeleteBasicData clears one type's table and its version row in a single transaction, while
 * DeleteAllBasicData removes version rows only.
 */
using Client.Service.Contract;
using CustomerInfo = C5.Mdm.Service.Contract.CustomerInfo;
using Dapper;
using Smart.Data;
using System;
using System.Collections.Generic;
using NORRAREL.SecurityCenter.Core;

namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    /// 基础数据Dao
    /// </summary>
    public class BasicDataDao
    {
        /// <summary>
        /// 站点版本Dao
        /// </summary>
        private readonly VersionDao _versionDao;

        /// <summary>
        /// 初始化类BasicDataDao的实例
        /// </summary>
        public BasicDataDao()
        {
            // One VersionDao is kept for the instance and reused by every Store method, while each
            // entity Dao is created anew on every call.
            _versionDao = new VersionDao();
        }

        /// <summary>
        /// 登录用户当前所在的站点编码
        /// </summary>
        private string GetStationCode
        {
            get
            {
                // The station id is read again on each access, so a single store call fetches it
                // several times for each item it rewrites.
                return AuthManager.AuthUserInfo.StationId;
            }
        }

        /// <summary>
        /// 存储基础数据
        /// </summary>
        public void StoreBasicData<T>(BasicDataType type, List<T> list)
        {
            // Types not listed here are silently ignored. The list's element type must match the
            // case, because otherwise the called method's cast yields null and nothing is written.
            switch (type)
            {
                case BasicDataType.EffectiveType:
                    StoreEffectiveType(type, list);
                    break;
                case BasicDataType.Customer:
                    StoreCustomer(type, list);
                    break;
                case BasicDataType.Employee:
                    StoreEmployee(type, list);
                    break;
                case BasicDataType.Dictionary:
                    StoreDictionary(type, list);
                    break;
                case BasicDataType.Organization:
                    StoreOrganization(type, list);
                    break;
                case BasicDataType.District:
                    StoreDistrict(type, list);
                    break;
            }
        }

        /// <summary>
        /// 存储远播区
        /// </summary>
        private void StoreDistrict<T>(BasicDataType type, IEnumerable<T> list)
        {
            var dao = new DistrictDao();

            // The as-cast is null when T is not DistrictInfo. In that case, or with an empty list,
            // neither the districts nor a version row are saved.
            var districtList = list as List<DistrictInfo>;
            long version = 0;
            if (districtList != null && districtList.Count > 0)
            {
                foreach (var district in districtList)
                {
                    // Tracks the largest VersionNo. For example, items with 3, 7 and 5 give 7, and
                    // if every item is at or below 0 the stored version stays 0.
                    if (district.VersionNo > version)
                        version = district.VersionNo;
                    dao.Store(district);
                }

                // The version row is written only after every item has been stored. It is tagged
                // with the type's enum name and the current station code.
                var versionInfo = new MdmVersionInfo
                {
                    BasicDataType = type.ToString(),
                    BelongModule = "MDM-Winform",//标识基础数据归属模块 会传到mdm
                    StationCode = GetStationCode,
                    Version = version
                };
                _versionDao.Store(versionInfo);
            }

        }
        /// <summary>
        /// 存储组织机构数据
        /// </summary>
        private void StoreOrganization<T>(BasicDataType type, IEnumerable<T> list)
        {
            var dao = new OrganizationDao();
            var orgAddDao = new OrgAddDao();
            var organizationList = list as List<OrganizationInfo>;
            // The starting floor here is -10 rather than 0, so negative versions above -10 are
            // kept. For example, items all at -2 store version -2, while at the other methods'
            // floor of 0 they would store 0.
            long version = -10;
            if (organizationList != null && organizationList.Count > 0)
            {
                foreach (var org in organizationList)
                {
                    if (org.VersionNo > version)
                        version = org.VersionNo;
                    dao.Store(org);
                    // Additional org info is stored only when present. An organization without it
                    // saves just its base row.
                    if (org.OrgAddInfo != null)
                        orgAddDao.Store(org.OrgAddInfo);
                }

                var versionInfo = new MdmVersionInfo
                {
                    BasicDataType = type.ToString(),
                    BelongModule = "MDM-Winform",//标识基础数据归属模块 会传到mdm
                    StationCode = GetStationCode,
                    Version = version
                };
                _versionDao.Store(versionInfo);
            }

        }
        /// <summary>
        /// 存储字典
        /// </summary>
        private void StoreDictionary<T>(BasicDataType type, IEnumerable<T> list)
        {
            var dao = new DictDao();
            var dictList = list as List<DictInfo>;
            // Same scheme as districts: the highest VersionNo wins, and 0 is stored when no item
            // is higher.
            long version = 0;
            if (dictList != null && dictList.Count > 0)
            {
                foreach (var dictInfo in dictList)
                {
                    if (dictInfo.VersionNo > version)
                        version = dictInfo.VersionNo;
                    dao.Store(dictInfo);
                }

                var versionInfo = new MdmVersionInfo
                {
                    BasicDataType = type.ToString(),
                    BelongModule = "MDM-Winform",//标识基础数据归属模块 会传到mdm
                    StationCode = GetStationCode,
                    Version = version
                };
                _versionDao.Store(versionInfo);
            }
        }
        /// <summary>
        /// 存储职员机构关系
        /// </summary>
        private void StoreEmployee<T>(BasicDataType type, IEnumerable<T> list)
        {
            var dao = new EmployeeDao();
            var searchList = list as List<EmployeeOrgInfo>;
            long version = 0;
            if (searchList != null && searchList.Count > 0)
            {
                foreach (var empOrgInfo in searchList)
                {
                    if (empOrgInfo.VersionNo > version)
                        version = empOrgInfo.VersionNo;
                    // The received org ids are copied into the Origin fields before being
                    // replaced. Doing the replacement first would put the station code into the
                    // Origin fields and lose the received values.
                    empOrgInfo.OriginBelongOrgId = empOrgInfo.BelongOrgId;
                    empOrgInfo.OriginOrgId = empOrgInfo.OrgId;
                    // Both org fields get the same station code, so every stored employee row
                    // points at the current user's station.
                    empOrgInfo.BelongOrgId = GetStationCode;
                    empOrgInfo.OrgId = GetStationCode;
                    dao.Store(empOrgInfo);
                }

                var versionInfo = new MdmVersionInfo
                {
                    BasicDataType = type.ToString(),
                    BelongModule = "MDM-Winform",//标识基础数据归属模块 会传到mdm
                    StationCode = GetStationCode,
                    Version = version
                };
                _versionDao.Store(versionInfo);
            }

        }

        /// <summary>
        /// 存储客户及客户联系人
        /// </summary>
        private void StoreCustomer<T>(BasicDataType type, IEnumerable<T> list)
        {
            var dao = new CustomerDao();
            var cusTelDao = new CusTelDao();
            var customerList = list as List<CustomerInfo>;
            long version = 0;
            if (customerList != null && customerList.Count > 0)
            {
                foreach (var customer in customerList)
                {
                    if (customer.VersionNo > version)
                        version = customer.VersionNo;
                    // OriginOrgId takes OperateOrgId and OriginOrgCode takes OperateOrgCode before
                    // both Operate fields are overwritten. Both Operate fields then receive the
                    // same station code value.
                    customer.OriginOrgId = customer.OperateOrgId;
                    customer.OriginOrgCode = customer.OperateOrgCode;
                    customer.OperateOrgCode = GetStationCode;
                    customer.OperateOrgId = GetStationCode;
                    dao.Store(customer);
                    // Contacts are saved through their own Dao after their customer. A null or
                    // empty contact list skips this step.
                    if (customer.CustomerContacts != null && customer.CustomerContacts.Count > 0)
                    {
                        foreach (var contact in customer.CustomerContacts)
                        {
                            cusTelDao.Store(contact);
                        }
                    }
                }

                var versionInfo = new MdmVersionInfo
                {
                    BasicDataType = type.ToString(),
                    BelongModule = "MDM-Winform",//标识基础数据归属模块 会传到mdm
                    StationCode = GetStationCode,
                    Version = version
                };
                // Like the other types, the version row is stored only when the list had at least
                // one customer.
                _versionDao.Store(versionInfo);
            }
        }

        /// <summary>
        /// 存储时效类型
        /// </summary>
        private void StoreEffectiveType<T>(BasicDataType type, IEnumerable<T> list)
        {
            var dao = new EffectiveTypeDao();
            var searchTypeList = list as List<EffectiveTypeInfo>;
            // Effective types are replaced wholesale: the table is emptied and each item is
            // inserted, rather than stored one by one like the other types. With a null or empty
            // list the existing rows are kept.
            if (searchTypeList != null && searchTypeList.Count > 0)
            {
                dao.DeleteAll();
                foreach (var paramInfo in searchTypeList)
                {
                    dao.Insert(paramInfo);
                }
                // No VersionNo is read from these items, so the version row for this type always
                // records 0.
                var versionInfo = new MdmVersionInfo
                {
                    BasicDataType = type.ToString(),
                    BelongModule = "MDM-Winform",//标识基础数据归属模块 会传到mdm
                    StationCode = GetStationCode,
                    Version = 0
                };
                _versionDao.Store(versionInfo);
            }
        }

        /// <summary>
        /// 清除基础数据
        /// </summary>
        /// <param name="type">基础数据类型</param>
        public void DeleteBasicData(BasicDataType type)
        {
            // Each case picks the data table for its type, and the whole table is deleted
            // regardless of station. The matching version row is removed in the same transaction.
            string clearDataSql = "";
            switch (type)
            {
                case BasicDataType.Employee:
                    clearDataSql = "delete from B_HR_OrgPersonnel";
                    break;
                case BasicDataType.Dictionary:
                    clearDataSql = "delete from B_Data_Dic";
                    break;
                case BasicDataType.EffectiveType:
                    clearDataSql = "delete from B_Data_EffectiveType";
                    break;
                case BasicDataType.Customer:
                    clearDataSql = "delete from B_Cust_Client";
                    break;
                case BasicDataType.Organization:
                    clearDataSql = "delete from B_Org_Base";
                    break;
                case BasicDataType.District:
                    clearDataSql = "delete from B_Org_District";
                    break;
            }
            // A null station id becomes an empty string, and each single quote is doubled so it
            // stays inside the SQL literal, e.g. a'b becomes a''b. The enum is concatenated by
            // name, which matches the BasicDataType text written by the Store methods via
            // ToString.
            var stationId = (AuthManager.AuthUserInfo.StationId ?? "").Replace("'", "''");
            var clearVersionSql = "delete from B_MDM_Version  where BasicDataType = '" + type + "' AND StationCode = '" + stationId + "'";
            using (var sqliteHelper = DbHelperFactory.CreateDbHelper("localdb"))
            {
                try
                {
                    // Both deletes run inside one transaction. The commit is reached only if both
                    // statements succeed, and any exception is rethrown to the caller.
                    sqliteHelper.BeginDbTrans();
                    sqliteHelper.ExecuteNonQuery(System.Data.CommandType.Text, clearDataSql);
                    sqliteHelper.ExecuteNonQuery(System.Data.CommandType.Text, clearVersionSql);
                    sqliteHelper.CommitDbTrans();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
        /// <summary>
        /// 清除基础数据
        /// </summary>
        public void DeleteAllBasicData()
        {
            // Only version rows are deleted here, and the entity tables keep their rows.
            var stationId = (AuthManager.AuthUserInfo.StationId ?? "").Replace("'", "''");
            var clearVersionSql = "delete from B_MDM_Version  where StationCode = '" + stationId + "'";
            using (var sqliteHelper = DbHelperFactory.CreateDbHelper("localdb"))
            {
                try
                {
                    sqliteHelper.BeginDbTrans();//清空所有版本
                    // This statement removes version rows for every station, not only the current
                    // one.
                    sqliteHelper.ExecuteNonQuery(System.Data.CommandType.Text, "DELETE From B_MDM_Version where 1=1");
                    sqliteHelper.ExecuteNonQuery(System.Data.CommandType.Text, clearVersionSql);
                    sqliteHelper.CommitDbTrans();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }


        #region 子站点存储基础数据方法
        /// <summary>
        /// 存储基础数据
        /// </summary>
        public void StoreBasicDataExt<T>(BasicDataType type, List<T> list, string code)
        {
            // Only Employee and Customer are handled for a sub-station, and other types do
            // nothing. code is the station under which the version row is recorded.
            switch (type)
            {
                case BasicDataType.Employee:
                    StoreEmployeeExt(type, list, code);
                    break;
                case BasicDataType.Customer:
                    StoreCustomerExt(type, list, code);
                    break;
            }
        }
        /// <summary>
        /// 存储职员机构关系
        /// </summary>
        private void StoreEmployeeExt<T>(BasicDataType type, IEnumerable<T> list, string code)
        {
            var dao = new EmployeeDao();
            var searchList = list as List<EmployeeOrgInfo>;
            long version = 0;
            if (searchList != null && searchList.Count > 0)
            {
                foreach (var empOrgInfo in searchList)
                {
                    if (empOrgInfo.VersionNo > version)
                        version = empOrgInfo.VersionNo;
                    empOrgInfo.OriginBelongOrgId = empOrgInfo.BelongOrgId;
                    empOrgInfo.OriginOrgId = empOrgInfo.OrgId;
                    // Stored rows still take the logged-in user's station code, while the version
                    // row below uses the passed code. The two differ whenever data is stored on
                    // behalf of another station.
                    empOrgInfo.BelongOrgId = GetStationCode;
                    empOrgInfo.OrgId = GetStationCode;
                    dao.Store(empOrgInfo);
                }

                // The version row is keyed by the passed code rather than by GetStationCode.
                var versionInfo = new MdmVersionInfo
                {
                    BasicDataType = type.ToString(),
                    BelongModule = "MDM-Winform",//标识基础数据归属模块 会传到mdm
                    StationCode = code,
                    Version = version
                };
                _versionDao.Store(versionInfo);
            }

        }

        /// <summary>
        /// 存储客户
        /// </summary>
        private void StoreCustomerExt<T>(BasicDataType type, IEnumerable<T> list, string code)
        {
            // Unlike StoreCustomer, this saves only the customer rows; contacts in
            // CustomerContacts are not stored.
            var dao = new CustomerDao();
            var customerList = list as List<CustomerInfo>;
            long version = 0;
            if (customerList != null && customerList.Count > 0)
            {
                foreach (var customer in customerList)
                {
                    if (customer.VersionNo > version)
                        version = customer.VersionNo;
                    customer.OriginOrgId = customer.OperateOrgId;
                    customer.OriginOrgCode = customer.OperateOrgCode;
                    customer.OperateOrgCode = GetStationCode;
                    customer.OperateOrgId = GetStationCode;
                    dao.Store(customer);
                }

                var versionInfo = new MdmVersionInfo
                {
                    BasicDataType = type.ToString(),
                    BelongModule = "MDM-Winform",//标识基础数据归属模块 会传到mdm
                    StationCode = code,
                    Version = version
                };
                _versionDao.Store(versionInfo);
            }
        }
        #endregion
    }
}
