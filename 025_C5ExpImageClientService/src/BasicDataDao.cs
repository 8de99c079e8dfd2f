/*
 * Writes downloaded basic-data records into local storage, one DAO per data kind, and then records
 * how far each kind has been synchronized. StoreBasicData picks the private store method from the
 * BasicDataType. That method casts the generic list to its concrete record list, stores each
 * record and tracks the largest VersionNo it sees. Only after the whole list is stored does it
 * write that maximum through VersionDao under the type's name; BasicDataManager reads this value
 * back to build its next download request. An empty list, or a list whose element type does not
 * match the chosen case, stores nothing and leaves the version untouched.
 */
using System;
using System.Collections.Generic;
using C5.Mdm.Service.Contract;

namespace C5.ExpImage.Client.Service
{
    /// <summary>
    /// Its only field is the shared VersionDao; the record DAOs are created fresh on each store
    /// call.
    /// </summary>
    internal class BasicDataDao
    {
        /// <summary>
        /// Shared by all five store methods to save the highest version of a batch once that batch
        /// is stored.
        /// </summary>
        private VersionDao versionDao;

        public BasicDataDao()
        {
            versionDao = new VersionDao();
        }

        /// <summary>
        /// 持久化基础数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="type"></param>
        /// <param name="list"></param>
        public void StoreBasicData<T>(BasicDataType type, List<T> list)
        {
            // A BasicDataType without a case here is silently ignored, so a new type needs its own
            // case and store method before its records are ever stored.
            switch (type)
            {
                case BasicDataType.Dictionary:
                    StoreDictionary(type, list);
                    break;
                case BasicDataType.Organization:
                    StoreOrganization(type, list);
                    break;
                case BasicDataType.District:
                    StoreDistrict(type, list);
                    break;
                case BasicDataType.Rule:
                    StoreScanRule(type, list);
                    break;
                case BasicDataType.ExpressContent:
                    StoreExpressContent(type, list);
                    break;
            }
        }

        /// <summary>
        /// 持久化电子面单内容
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="type"></param>
        /// <param name="list"></param>
        private void StoreExpressContent<T>(BasicDataType type, List<T> list)
        {
            var dao = new ExpressContentDao();
            // The as-cast yields null when T is not ExpressContentInfo, so a mismatched list is
            // skipped instead of throwing.
            var exContentList = list as List<ExpressContentInfo>;
            // Starting at 0 makes the saved version the largest VersionNo in the batch, or 0 if
            // none is positive; for records with versions 5, 9 and 7 the saved value is 9.
            long versionNo = 0;
            if (exContentList != null && exContentList.Count > 0)
            {
                foreach (var expressContentInfo in exContentList)
                {
                    if (expressContentInfo.VersionNo > versionNo)
                    {
                        versionNo = expressContentInfo.VersionNo;
                    }
                    dao.Store(expressContentInfo);
                }
                // Written only after the loop, so if any Store call throws, the stored version
                // keeps its old value and the next download starts from that value again.
                var mdmVersionInfo = new MdmVersionInfo() { BasicDataType = type.ToString(), Version = versionNo };
                versionDao.StoreVersion(mdmVersionInfo);
            }
        }

        /// <summary>
        /// 持久化扫描规则
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="type"></param>
        /// <param name="list"></param>
        private void StoreScanRule<T>(BasicDataType type, List<T> list)
        {
            var dao = new ScanRuleDao();
            // Same rule as the express-content path: a null or empty list after the cast stores
            // nothing and writes no version.
            var scanRuleInfos = list as List<ScanRuleInfo>;
            long versionNo = 0;
            if (scanRuleInfos != null && scanRuleInfos.Count > 0)
            {
                foreach (var scanRuleInfo in scanRuleInfos)
                {
                    if (scanRuleInfo.VersionNo > versionNo)
                    {
                        versionNo = scanRuleInfo.VersionNo;
                    }
                    dao.Store(scanRuleInfo);
                }
                var mdmVersionInfo = new MdmVersionInfo() { BasicDataType = type.ToString(), Version = versionNo };
                versionDao.StoreVersion(mdmVersionInfo);
            }
        }

        /// <summary>
        /// 持久化区域
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="type"></param>
        /// <param name="list"></param>
        private void StoreDistrict<T>(BasicDataType type, List<T> list)
        {
            var dao = new DistrictDao();
            var districts = list as List<DistrictInfo>;
            long versionNo = 0;
            if (districts != null && districts.Count > 0)
            {
                foreach (var districtInfo in districts)
                {
                    if (districtInfo.VersionNo > versionNo)
                    {
                        versionNo = districtInfo.VersionNo;
                    }
                    dao.Store(districtInfo);
                }
                var mdmVersionInfo = new MdmVersionInfo() { BasicDataType = type.ToString(), Version = versionNo };
                versionDao.StoreVersion(mdmVersionInfo);
            }
        }

        /// <summary>
        /// 持久化机构
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="type"></param>
        /// <param name="list"></param>
        private void StoreOrganization<T>(BasicDataType type, List<T> list)
        {
            var dao = new OrganizationDao();
            // A second DAO for the OrgAddInfo attached to an organization, stored right after its
            // parent row.
            var orgAddDao = new OrgAddDao();
            var organizations = list as List<OrganizationInfo>;
            long versionNo = 0;
            if (organizations != null && organizations.Count > 0)
            {
                foreach (var organizationInfo in organizations)
                {
                    if (organizationInfo.VersionNo > versionNo)
                    {
                        versionNo = organizationInfo.VersionNo;
                    }
                    dao.Store(organizationInfo);
                    // An organization without OrgAddInfo is stored alone, and its VersionNo still
                    // counts toward the saved version.
                    if (organizationInfo.OrgAddInfo != null)
                    {
                        orgAddDao.Store(organizationInfo.OrgAddInfo);
                    }
                }
                var mdmVersionInfo = new MdmVersionInfo() { BasicDataType = type.ToString(), Version = versionNo };
                versionDao.StoreVersion(mdmVersionInfo);
            }
        }

        /// <summary>
        /// 持久化字典
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="type"></param>
        /// <param name="list"></param>
        private void StoreDictionary<T>(BasicDataType type, List<T> list)
        {
            var dao = new DictDao();
            var dicts = list as List<DictInfo>;
            long versionNo = 0;
            if (dicts != null && dicts.Count > 0)
            {
                foreach (var dictInfo in dicts)
                {
                    if (dictInfo.VersionNo > versionNo)
                    {
                        versionNo = dictInfo.VersionNo;
                    }
                    dao.Store(dictInfo);
                }
                // The version is filed with BasicDataType = type.ToString(), which matches the
                // MdmVersionInfo that BasicDataManager passes to GetVersion.
                var mdmVersionInfo = new MdmVersionInfo() { BasicDataType = type.ToString(), Version = versionNo };
                versionDao.StoreVersion(mdmVersionInfo);
            }
        }
    }
}
