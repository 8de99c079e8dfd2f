/*
 * Serves organization and district master data from three lists that OrganizationDao loads and
 * DataCache holds for two hours, each under its own fixed key. Every lookup by id or code first
 * gets the whole list through a FindAll method, which loads and caches it on a miss. It then scans
 * the list from the start and returns the first match or null. The hierarchy helpers split a
 * pipe-separated path from the matched record, pick an ancestor id by its position and look that
 * id up in a cached list.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Data.DataAccess;
using C5.Mdm.Service.Contract;
using System.Runtime.Caching;
using C5.Common;

namespace C5.Mdm.Service.Service
{
    public static class MdmBasicDataService
    {

        /// <summary>
        /// Created once, when the class is first used, against the JGMdm database, and shared by
        /// all three loaders.
        /// </summary>
        static IOrganizationDao OrganizationDao = DaoObjectFactory.Instance.CreateDao<IOrganizationDao, OrganizationDao>(DataBaseName.JGMdm);

        /// <summary>
        /// 获取所有级别网点
        /// </summary>
        public static IList<OrganizationInfo> FindAllOrganizationInfo()
        {

            IList<OrganizationInfo> list = DataCache.GetData<IList<OrganizationInfo>>("IList<OrganizationInfo>");

            // On a miss, either never loaded or expired after two hours, the whole list is read
            // from the database again and cached for another two hours under the same key.
            if (list == null)
            {
                list = OrganizationDao.FindAllOrg();

                DataCache.SetData("IList<OrganizationInfo>", list, 2);


            }

            return list;
        }

        public static IList<DistrictInfo> FindAllDistrictInfo()
        {
            IList<DistrictInfo> list = DataCache.GetData<IList<DistrictInfo>>("IList<DistrictInfo>");

            if (list == null)
            {
                list = OrganizationDao.FindAllDistrict();

                DataCache.SetData("IList<DistrictInfo>", list, 2);


            }

            return list;

        }

        public static IList<DistrictInfo> FindAllOrgDistrictInfo()
        {
            // This key differs from the one in FindAllDistrictInfo, although both hold
            // DistrictInfo lists, so the two result sets are cached and expire separately.
            IList<DistrictInfo> list = DataCache.GetData<IList<DistrictInfo>>("IList<DistrictInfo>ForOrg");

            if (list == null)
            {
                list = OrganizationDao.FindAllOrgDistrict();

                DataCache.SetData("IList<DistrictInfo>ForOrg", list, 2);


            }

            return list;

        }
        private static DistrictInfo GetDistrictById(string districtId)
        {
            IList<DistrictInfo> list = FindAllDistrictInfo();

            foreach (DistrictInfo item in list)
            {
                if (item.Id == districtId)
                {
                    return item;
                }

            }

            return null;
        }

        private static OrganizationInfo GetOrganizationInfoById(string orgId)
        {
            IList<OrganizationInfo> list = FindAllOrganizationInfo();

            foreach (OrganizationInfo item in list)
            {
                if (item.Id == orgId)
                {
                    return item;
                }

            }

            return null;
        }



        private static OrganizationInfo GetOrganizationInfoByCode(string orgCode)
        {
            IList<OrganizationInfo> list = FindAllOrganizationInfo();

            foreach (OrganizationInfo item in list)
            {
                if (item.Code == orgCode)
                {
                    return item;
                }

            }

            return null;
        }

        private static DistrictInfo GetDistrictInfoByCode(string orgCode)
        {
            IList<DistrictInfo> list = FindAllOrgDistrictInfo();

            foreach (DistrictInfo item in list)
            {
                // The incoming code is compared with EnglishName, not Id, and only the
                // org-district list is searched.
                if (item.EnglishName == orgCode)
                {
                    return item;
                }

            }

            return null;
        }
        /// <summary>
        /// 通过 code换取机构信息
        /// </summary>
        public static OrganizationInfo FindOrganizationInfoByCode(string orgCode)
        {
            // The public counterpart of GetOrganizationInfoByCode, using the same first-match scan
            // over the cached organization list.
            IList<OrganizationInfo> list = FindAllOrganizationInfo();

            foreach (OrganizationInfo item in list)
            {
                if (item.Code == orgCode)
                {
                    return item;
                }

            }

            return null;
        }


        /// <summary>
        /// 获取网点归属的省份
        /// </summary> 
        public static  DistrictInfo GetOrgBelongProvinceInfo(string orgCode)
        {
            DistrictInfo info = GetDistrictInfoByCode(orgCode);
            if (info == null)
            {
                return null;
            }
            // FullPathId on the matched org-district entry supplies the ancestor ids. A null or
            // empty path returns null.
            string path = info.FullPathId;

            if (!string.IsNullOrEmpty(path))
            {
                // With four or more parts, such as p0|p1|p2|p3, the id at index 2 is used. With
                // exactly three parts, p0|p1|p2, index 1 is used. Two parts or fewer return null.
                string[] pathduan = path.Split(new char[] { '|' });
                if (pathduan.Length > 3)
                {
                    string cityId = pathduan[2];
                    // The ancestor id found in the org-district path is resolved against the full
                    // district list from FindAllDistrictInfo, not the org-district list.
                    return GetDistrictById(cityId);
                }
                else if (pathduan.Length > 2)
                {
                    string cityId = pathduan[1];
                    return GetDistrictById(cityId);
                }

            }
            return null;
        }

        /// <summary>
        /// Applies the same index 2 or index 1 rule as GetOrgBelongProvinceInfo, but to the
        /// organization's WholeOrgId, and resolves the id against the organization list.
        /// </summary>
        public static OrganizationInfo GetUpTbaoOrgBelongManageAreaInfo(string orgCode)
        {

            OrganizationInfo info = GetOrganizationInfoByCode(orgCode);

            if (info != null)
            {
                string path = info.WholeOrgId;
                if (!string.IsNullOrEmpty(path))
                {
                    string[] pathduan = path.Split(new char[] { '|' });
                    if (pathduan.Length > 3)
                    {
                        string cityId = pathduan[2];
                        return GetOrganizationInfoById(cityId);
                    }
                    else if (pathduan.Length > 2)
                    {
                        string cityId = pathduan[1];
                        return GetOrganizationInfoById(cityId);
                    }

                }
            }
            return null;
        }
        /// <summary>
        /// 获取网点归属省管
        /// </summary> 
        public static OrganizationInfo GetOrgBelongManageAreaInfo(string orgCode)
        {

            OrganizationInfo info = GetOrganizationInfoByCode(orgCode);

            if (info != null)
            {
                string path = info.WholeOrgId;
                if (!string.IsNullOrEmpty(path))
                {
                    string[] pathduan = path.Split(new char[] { '|' });
                    // Index 3 is tried first as a region-manage organization. With five parts,
                    // p0|p1|p2|p3|p4, index 3 is also the second-to-last part, so it is skipped.
                    // With six parts, p3 is returned if it exists and its Type is REGION_MANAGE.
                    // Any failed check falls through to the index 2 or index 1 rule below.
                    if (pathduan.Length > 3)
                    {
                        string cityId = pathduan[3];
                        OrganizationInfo info1 = GetOrganizationInfoById(cityId);

                        if (info1 != null)
                        {
                            if (info1.Id != pathduan[pathduan.Length - 2])
                            {
                                if (info1.Type == StationType.REGION_MANAGE)
                                {
                                    return info1;
                                }

                            }
                        }
                    }

                    if (pathduan.Length > 3)
                    {
                        string cityId = pathduan[2];
                        return GetOrganizationInfoById(cityId);
                    }
                    else if (pathduan.Length > 2)
                    {
                        string cityId = pathduan[1];
                        return GetOrganizationInfoById(cityId);
                    }

                }
            }
            return null;
        }


        /// <summary>
        /// 通过 id换取机构信息
        /// </summary>
        /// <param name="orgId"></param>
        public static OrganizationInfo FindOrganizationInfoById(string orgId)
        {
            // Compares Id by string equality and returns the first match. Null is returned when
            // nothing matches.
            IList<OrganizationInfo> list = FindAllOrganizationInfo();

            foreach (OrganizationInfo item in list)
            {
                if (item.Id == orgId)
                {
                    return item;
                }

            }

            return null;
        }
    }
}
