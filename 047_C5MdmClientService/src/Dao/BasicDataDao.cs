/*
 * Saves master-data lists received by the client into local storage and records the highest
 * version stored for each data type. StoreBasicData takes a generic list and casts it to the
 * concrete list type that matches the BasicDataType. It passes that list to the matching per-type
 * Dao, then saves the list's maximum VersionNo through the shared VersionDao, stamped with the
 * logged-in station and a configured module. StoreForeignBasicData instead deserializes a JSON
 * string with Newtonsoft.Json and hands the single resulting object to a foreign-data Dao, without
 * recording any version.
 */
using System.Collections.Generic;
using System.Linq;
using C5.Mdm.Service.Contract;
using Newtonsoft.Json;
using NORRAREL.SecurityCenter.Core;

namespace C5.Mdm.Client.Service.Dao
{
    /// <summary>
    /// 基础资料更新Dao
    /// </summary>
    class BasicDataDao
    {
        #region 声明变量

        /// <summary>
        /// Created once in the constructor and reused by every StoreBasicData call, whatever the
        /// data type.
        /// </summary>
        private VersionDao versionDao;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public BasicDataDao()
        {
            this.versionDao = new VersionDao();
        }

        #endregion

        #region 保存基础资料

        public void StoreBasicData<T>(BasicDataType type, List<T> list)
        {
            // Built before the switch, so the auth user info and the config value are read even
            // when the type is unhandled or the list is null. Version is filled in later by each
            // case.
            MdmVersionInfo v = new MdmVersionInfo()
            {
                BasicDataType=type.ToString(),
                StationCode = AuthManager.AuthUserInfo.StationId,
                BelongModule= MdmConfiger.Instance.GetString("belongModuleProject")

            };
            // Every case follows the same order: return on a null list, cast, store the rows, then
            // save the maximum version. The version is saved only after the store call has
            // returned.
            switch (type)
            {
                case BasicDataType.ExpressContent:

                    // A null list returns at once. An empty list falls through the count check, so
                    // no rows are stored and no version is saved.
                    if (list == null) return;
                    // The as cast yields null when T does not match the case. For example, passing
                    // List<CustomerInfo> with ExpressContent stores nothing and saves no version,
                    // without raising an error.
                    List<ExpressContentInfo> expContList = list as List<ExpressContentInfo>;

                    if (expContList != null && expContList.Count > 0)
                    {
                        ExpressContentDao expContDao = new ExpressContentDao();
                        expContDao.Store(expContList);

                        // Always true here, since the enclosing check already required Count > 0.
                        if (expContList.Count > 0)
                        {
                            // Takes the largest VersionNo in the batch and converts it to long
                            // through its string form. For VersionNo values 3, 7 and 5, Version
                            // becomes 7.
                            v.Version = long.Parse(expContList.Max(m => m.VersionNo).ToString());
                            // If expContDao.Store throws, this line is never reached, so the saved
                            // version stays at its previous value.
                            versionDao.SaveMaxVersion(BasicDataType.ExpressContent, v);
                        }
                    }

                    break;
                case BasicDataType.EffectiveType:

                    if (list == null) return;
                    List<EffectiveTypeInfo> effTypeList = list as List<EffectiveTypeInfo>;

                    if (effTypeList != null && effTypeList.Count > 0)
                    {
                        EffectiveTypeDao effTypeDao = new EffectiveTypeDao();
                        effTypeDao.Store(effTypeList);

                        if (effTypeList.Count > 0)
                        {
                            v.Version = long.Parse(effTypeList.Max(m => m.VersionNo).ToString());
                            versionDao.SaveMaxVersion(BasicDataType.EffectiveType, v);
                        }
                    }

                    break;
                case BasicDataType.Customer:

                    if (list == null) return;
                    List<CustomerInfo> custList = list as List<CustomerInfo>;

                    if (custList != null && custList.Count > 0)
                    {
                        CustomerDao custDao = new CustomerDao();
                        custDao.Store(custList);

                        if (custList.Count > 0)
                        {
                            v.Version = long.Parse(custList.Max(m => m.VersionNo).ToString());
                            versionDao.SaveMaxVersion(BasicDataType.Customer, v);
                        }
                    }

                    break;
                case BasicDataType.Employee:

                    if (list == null) return;
                    List<EmployeeOrgInfo> empList = list as List<EmployeeOrgInfo>;

                    if (empList != null && empList.Count > 0)
                    {
                        EmployeeDao empDao = new EmployeeDao();
                        empDao.Store(empList);

                        if (empList.Count > 0)
                        {
                            v.Version = long.Parse(empList.Max(m => m.VersionNo).ToString());
                            // Passes type rather than the literal enum value; inside this case the
                            // two are the same.
                            versionDao.SaveMaxVersion(type, v);
                        }
                    }

                    break;

                case BasicDataType.ScanRule:

                    if (list == null) return;
                    List<ScanRuleInfo> scanRuleList = list as List<ScanRuleInfo>;

                    if (scanRuleList != null && scanRuleList.Count > 0)
                    {
                        ScanRuleDao scanRuleDao = new ScanRuleDao();
                        scanRuleDao.Store(scanRuleList);

                        if (scanRuleList.Count > 0)
                        {
                            v.Version = long.Parse(scanRuleList.Max(m => m.VersionNo).ToString());
                            versionDao.SaveMaxVersion(type, v);
                        }
                    }

                    break;


                case BasicDataType.District:

                    if (list == null) return;
                    List<DistrictInfo> disList = list as List<DistrictInfo>;

                    if (disList != null && disList.Count > 0)
                    {
                        // District rows are saved through SaveJgDistrict rather than a Store
                        // method.
                        DistrictDao scanRuleDao = new DistrictDao();
                        scanRuleDao.SaveJgDistrict(disList);

                        if (disList.Count > 0)
                        {
                            v.Version = long.Parse(disList.Max(m => m.VersionNo).ToString());
                            versionDao.SaveMaxVersion(type, v);
                        }
                    }

                    break;
                case BasicDataType.Organization:

                    if (list == null) return;
                    List<OrganizationInfo> orgList = list as List<OrganizationInfo>;
                    if (orgList != null && orgList.Count > 0)
                    {
                        OrganizationDao orgDao = new OrganizationDao();
                        // Organizations need two Daos: every row goes to OrganizationDao, and only
                        // rows carrying OrgAddInfo also go to OrgAddDao.
                        OrgAddDao orgAddDao=new OrgAddDao();
                        orgDao.Store(orgList);
                        //判断返回的品牌专营是否存在 存在则更新
                        List<OrganizationInfo> orgAddList = orgList.Where(l => l.OrgAddInfo != null).ToList();
                        if (orgAddList.Count > 0)
                        {
                            // Runs after orgDao.Store and before the version is saved, so the
                            // version is recorded only once both stores have returned.
                            orgAddDao.Store(orgAddList);
                        }
                        if (orgList.Count > 0)
                        {
                            v.Version = long.Parse(orgList.Max(m => m.VersionNo).ToString());
                            versionDao.SaveMaxVersion(type, v);
                        }
                    }

                    break;

                // Any other BasicDataType is ignored: nothing is stored and no version is saved.
                default:
                    break;
            }

        }

        /// <summary>
        /// Unlike StoreBasicData, list here is raw JSON text, and no MdmVersionInfo is built or
        /// saved for foreign data.
        /// </summary>
        public void StoreForeignBasicData(ForeignBasicDataType type,string list) {

            switch (type)
            {
                case ForeignBasicDataType.Custmer:
                    StoreForeignCustmer(list);
                    break;
                case ForeignBasicDataType.Product:
                    StoreForeignProduct(list);
                    break;
                // Other ForeignBasicDataType values are ignored.
                default:
                    break;
            }

        }

        private void StoreForeignCustmer(string list) {

            ForeignCustomerDao foreignCuser = new ForeignCustomerDao();
            // The whole JSON string is deserialized into a single ForeignCustomerInfo object,
            // which is then stored in one call.
            ForeignCustomerInfo lists = JsonConvert.DeserializeObject<ForeignCustomerInfo>(list);
            foreignCuser.Store(lists);
        }

        private void StoreForeignProduct(string list) {

            ForeignProductDao foreignCuser = new ForeignProductDao();
            // Deserialized into a single ForeignSalesProductList object and stored in one call
            // through ForeignProductDao.
            ForeignSalesProductList lists = JsonConvert.DeserializeObject<ForeignSalesProductList>(list);
            foreignCuser.Store(lists);
        }

        #endregion


    }
}
