/*
 * Answers lookup calls with JSON text (or null) built from organisation tables, cached accounts,
 * groups, products and dictionary entries, most of it scoped by the logged-in user's station in
 * AuthManager.AuthUserInfo. It also opens menu windows and monitor forms on the main form's UI
 * thread. Many list methods share one shape: load rows from a data service or a CacheEntity
 * collection, map each row to an OrgInfo code/name pair, then either return the first 20 (or 10)
 * when the search text is blank, or keep entries whose code or name contains the trimmed,
 * upper-cased text, again capped. Account and product methods call IsCheckAcount or
 * IsCheckMatProduct before reading the cache. The two private permission helpers choose which
 * central-district dictionaries feed getAllCentralizedInfo and isCentralized. OpenMenuCheck finds
 * a menu row in the menu settings table, trying the shared row first and then the non-shared one,
 * and opens it only if the user holds that menu id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Midero.BLL;
using Newtonsoft.Json;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using System.Windows.Forms;
using Midero.Entity;
using NORRAREL.Framework.Cef.Core;
using System.Reflection;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using Midero.Cache;
using NORRAREL.SecurityCenter.Core;
using System.IO;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// The attribute pairs the name jsEvent with this type. Callers of the public methods below
    /// must handle null results as well as empty JSON arrays "[]", because the two mean different
    /// things from method to method.
    /// </summary>
    [GlobalJsEvent("jsEvent", typeof(MdmJsEvent))]

    public class MdmJsEvent : BaseJsEvent
    {
        /// <summary>
        /// 获取网点信息
        /// </summary>
        /// <returns></returns>
        public List<OrgInfo> getOrgInfo()
        {
            // The cached list under key c5_web_org wins whenever it is non-null, even if it is
            // empty, and then no station query runs. Only a null cache entry leads to the query
            // below.
            List<OrgInfo> result = C5.Mdm.Client.Service.DataCache.GetData<List<OrgInfo>>("c5_web_org");
            if (result != null)
            {
                return result;
            }
            else
            {
                result = new List<OrgInfo>();
                // Fallback: this queries the stations below the logged-in user's StationId and
                // maps each row's CODE and NAME columns. The method does not store the built list
                // back under the cache key, so every call that finds the cache empty queries
                // again.
                DataTable dt = C5.Mdm.Client.Service.OrgDataService.FindDownStation(NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId);
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        result.Add(new OrgInfo()
                        {
                            code = row["CODE"].ToString(),
                            name = row["NAME"].ToString()
                        });
                    }
                }
                // This returns an empty list, never null, when the query gives no rows.
                // getOrgInfoByNameOrCode relies on that for its blank-search Take(10).
                return result;
            }
        }

        /// <summary>
        /// 根据登录用户网点获取大区
        /// </summary>
        /// <returns></returns>
        public string getProOrgInfoByCode()
        {
            // This is a two-step lookup: the user's StationId gives a code through
            // FindProCodeByCode, and that code gives a name through FindOrgName. An empty or null
            // code returns null, and so does any exception from either call.
            try
            {
                string code = C5.Mdm.Client.Service.OrgDataService.FindProCodeByCode(NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId);
                if (!string.IsNullOrEmpty(code))
                {
                    string name = C5.Mdm.Client.Service.OrgDataService.FindOrgName(code);
                    return name;
                }
                return null;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// 根据条件获取机构列表信息
        /// </summary>
        /// <param name="nameOrCode"></param>
        /// <returns></returns>
        public string getOrgInfoByNameOrCode(string nameOrCode)
        {
            // Uses getOrgInfo's cache-then-query source, so a populated c5_web_org cache decides
            // the candidates.
            List<OrgInfo> orgInfoList = getOrgInfo();
            // Blank or whitespace-only input returns the first 10 organisations in source order;
            // over an empty list that serializes as "[]".
            if (string.IsNullOrEmpty(nameOrCode?.Trim()))
            {
                return JsonConvert.SerializeObject(orgInfoList.Take(10).ToArray());// 默认展示前10个

            }
            else
            {
                if (orgInfoList?.Count > 0)
                {
                    // Unlike the other search methods, the text here is neither trimmed nor
                    // upper-cased. So " 12" with a leading space only matches codes or names that
                    // contain that space, and Contains is case-sensitive.
                    return JsonConvert.SerializeObject(orgInfoList.Where(p => (p.code.Contains(nameOrCode) || p.name.Contains(nameOrCode))).Take(10).ToArray());
                }
                // This is reached only when the list is empty and the search text is not blank. A
                // blank search over the same empty list gives "[]" instead.
                return null;
            }
        }

        /// <summary>
        /// 根据条件获取账户列表信息
        /// </summary>
        /// <param name="nameOrCode"></param>
        /// <returns></returns>
        public string getAccountData(string nameOrCode)
        {
            LhSalesmanAccountBll accountBll = new LhSalesmanAccountBll();
            // The account check runs before the cached accounts are read, the same order every
            // account method in this class keeps.
            accountBll.IsCheckAcount();
            List<LhSalesmanAccount> accountList = CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList();
            // Only accounts with deleteFlag 0 stay in the candidates.
            accountList = accountList.Where(l => l.deleteFlag == 0).ToList();
            if (string.IsNullOrEmpty(nameOrCode?.Trim()))
            {
                // A blank search returns the first 20 remaining accounts as full LhSalesmanAccount
                // objects, not code/name pairs.
                return JsonConvert.SerializeObject(accountList.Take(20).ToArray());// 默认展示前20个

            }
            else
            {

                if (accountList?.Count > 0)
                {
                    // The text is trimmed and upper-cased before matching, so " sz01 " searches
                    // for SZ01. Because Contains is case-sensitive, names holding only lower-case
                    // letters never match.
                    nameOrCode = nameOrCode.Trim().ToUpper();
                    return JsonConvert.SerializeObject(accountList.Where(p => (p.code.Contains(nameOrCode) || p.name.Contains(nameOrCode))).Take(20).ToArray());// 默认展示前20个

                }
                // Non-blank text over an empty filtered list gives null, while blank text over it
                // gives "[]".
                return null;

            }
        }
       
        /// <summary>
        /// 获取当前用户信息，用于判断当前网点结点
        /// </summary>
        /// <returns></returns>
        public string getCurrentInformation()
        {
            try
            {
                // This copies five fields from AuthUserInfo into LoginUserInfo; staionCode takes
                // StationId and staionName takes StationName.
                LoginUserInfo result = new LoginUserInfo();
                result.userCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName;
                result.userName = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.UserName;
                result.stationType = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType;
                result.staionCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                result.staionName = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationName;
                List<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo> stationCentralDistrictDataMap = C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.StationCentralDistrictData.Values.Cast<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo>().ToList();
                // When the station central-district cache has any entry, stationType is
                // overwritten with CentralDistrict. The page then sees that marker instead of the
                // real station type.
                if (stationCentralDistrictDataMap.Count > 0)
                {
                    result.stationType = "CentralDistrict";
                }
                return JsonConvert.SerializeObject(result);

            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace, so this catch changes
                // nothing about what the caller receives.
                throw;
            }
        }

         /// <summary>
        /// 获取当前用户信息
        /// </summary>
        /// <returns></returns>
        public string getCurrentInfo()
        {
            try
            {
                // This fills the same five fields as getCurrentInformation, but has no
                // central-district override. Here stationType is always the raw AuthUserInfo
                // value.
                LoginUserInfo result = new LoginUserInfo();
                result.userCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName;
                result.userName = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.UserName;
                result.stationType = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType;
                result.staionCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                result.staionName = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationName;
                return JsonConvert.SerializeObject(result);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The flag picks the candidate source: cached central-district BRANCH entries when true,
        /// or FindManagerDownOrg rows when false. The shared blank/search rule with a cap of 20
        /// then applies.
        /// </summary>
        public string getSubOrgInfo(bool isCentralDistrict, string nameOrCode)
        {
            List<OrgInfo> orgInfoList = new List<OrgInfo>();
            if (isCentralDistrict)
            {
                List<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo> stationInfoList = C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.StationCentralDistrictData.Values.Cast<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo>().ToList();
                // If the central-district cache is empty, nothing is added and the method falls
                // through to the null return further down.
                if (stationInfoList.Count > 0)
                {
                    stationInfoList = C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.StationCentralDistrictData.Values.Cast<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo>().ToList();
                    // Only cached network entries whose Type is exactly BRANCH are kept.
                    stationInfoList = stationInfoList.Where(l => l.Type == "BRANCH").ToList();
                    if (stationInfoList == null || stationInfoList.Count == 0)
                    {
                        // With no BRANCH entries the method returns null at once, before any
                        // search text is looked at.
                        return null;
                    }
                    foreach (C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo item in stationInfoList)
                    {
                        orgInfoList.Add(new OrgInfo()
                        {
                            code = item.Code,
                            name = item.Name
                        });
                    }
                }

            }
            else
            {
                // In the non-central case, rows come from FindManagerDownOrg and are mapped by
                // their CODE and NAME columns.
                DataTable dt = C5.Mdm.Client.Service.OrgDataService.FindManagerDownOrg();
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        orgInfoList.Add(new OrgInfo()
                        {
                            code = row["CODE"].ToString(),
                            name = row["NAME"].ToString()
                        });
                    }
                }
            }
            // An empty candidate list gives null whatever the search text is.
            if (orgInfoList == null || orgInfoList.Count == 0)
            {
                return null;
            }
            else if (string.IsNullOrEmpty(nameOrCode?.Trim()))
            {
                // Blank text returns the first 20 candidates in source order.
                return JsonConvert.SerializeObject(orgInfoList.Take(20).ToArray());
            }
            // Trim plus ToUpper means " ab " searches for AB against both code and name, keeping
            // at most 20 hits.
            nameOrCode = nameOrCode.Trim().ToUpper();
            return JsonConvert.SerializeObject(orgInfoList.Where(p => (p.code.Contains(nameOrCode) || p.name.Contains(nameOrCode))).Take(20).ToArray());
        }

        /// <summary>
        /// Returns every cached central-district network entry as code/name pairs, with no type
        /// filter and no cap. It gives null when the cache is empty.
        /// </summary>
        public string getDistrictAllOrgInfo()
        {
            List<OrgInfo> orgInfoList = new List<OrgInfo>();
            List<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo> stationInfoList = C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.StationCentralDistrictData.Values.Cast<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo>().ToList();
            if (stationInfoList.Count > 0)
            {
                stationInfoList = C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.StationCentralDistrictData.Values.Cast<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo>().ToList();
                if (stationInfoList == null && stationInfoList.Count == 0)
                {
                    return null;
                }
                // Each NetworkInfo contributes only its Code and Name.
                foreach (C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo item in stationInfoList)
                {
                    orgInfoList.Add(new OrgInfo()
                    {
                        code = item.Code,
                        name = item.Name
                    });
                }
            }            
            if (orgInfoList == null || orgInfoList.Count == 0)
            {
                return null;
            }
            // The whole list is serialized, with no Take limit, unlike the search methods.
            return JsonConvert.SerializeObject(orgInfoList);
        }

        /// <summary>
        /// 根据权限类型获取网点信息
        /// </summary>
        /// <param name="permission"></param>
        /// <returns></returns>
        private Dictionary<string, Object> getPermissionStationMap(string permission)
        {
            // Maps a permission string to one station dictionary in ConcentratAreaCache. A null or
            // empty permission gives the general StationCentralDistrictData.
            try
            {
                if (string.IsNullOrEmpty(permission))
                {
                    return C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.StationCentralDistrictData;
                }
                else
                {
                    EnumDescription[] enumDescriptions = EnumDescription.GetFieldTexts(typeof(C5.Mdm.Service.Contract.AreaJurisdictionType));
                    // The text must parse as an int equal to some EnumValue of
                    // AreaJurisdictionType. A non-numeric string makes Convert.ToInt32 throw, and
                    // an unlisted number makes First throw; both end in the catch, which returns
                    // the general map.
                    EnumDescription enumData = enumDescriptions.First(r=>r.EnumValue == Convert.ToInt32(permission));                    
                    // Values 1003, 1004, 1005, 1006 and 1008 select specific maps; for example,
                    // "1005" returns StationCentralDistrictAo. Any other listed enum value falls
                    // to the general map.
                    switch (enumData.EnumValue)
                    {
                        case 1003:
                            return C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.StationCentralDistrict;
                        case 1004:
                            return C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.StationCentralDistrictIssue;
                        case 1005:
                            return C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.StationCentralDistrictAo;
                        case 1006:
                            return C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.StationCentralDistrictOrder;
                        case 1008:
                            return C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.StationCentralDistrictDataAnalysis;
                        default:
                            return C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.StationCentralDistrictData;
                    }
                }
            }
            catch (Exception e)
            {
                // After logging, the failure path returns the same general map as an empty
                // permission, so callers never get null from here.
                Logger.Write("getPermissionStationMap失败:"+e);
                return C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.StationCentralDistrictData;
            }
        }
        /// <summary>
        ///  根据权限类型获取客户信息
        /// </summary>
        /// <param name="permission"></param>
        /// <returns></returns>
        private Dictionary<string, Object> getPermissionCustomMap(string permission)
        {
            // Mirrors getPermissionStationMap for the customer caches. It uses the same permission
            // numbers, the same throw-on-bad-input behaviour and the same fallback, here to
            // CustomCentralDistrictData.
            try
            {
                if (string.IsNullOrEmpty(permission))
                {
                    return C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.CustomCentralDistrictData;
                }
                else
                {
                    EnumDescription[] enumDescriptions = EnumDescription.GetFieldTexts(typeof(C5.Mdm.Service.Contract.AreaJurisdictionType));
                    // Same parsing rule as the station helper: non-numeric or unlisted values
                    // throw and are caught below.
                    EnumDescription enumData = enumDescriptions.First(r=>r.EnumValue == Convert.ToInt32(permission));                    
                    switch (enumData.EnumValue)
                    {
                        case 1003:
                            return C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.CustomCentralDistrict;
                        case 1004:
                            return C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.CustomCentralDistrictIssue;
                        case 1005:
                            return C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.CustomCentralDistrictAo;
                        case 1006:
                            return C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.CustomCentralDistrictOrder;
                        case 1008:
                            return C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.CustomCentralDistrictDataAnalysis;
                        default:
                            return C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.CustomCentralDistrictData;
                    }
                }
            }
            catch(Exception e)
            {
                // Logs and falls back to the general customer map.
                Logger.Write("getPermissionCustomMap失败:" + e);
                return C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.CustomCentralDistrictData;
            }
        }
        /// <summary>
        /// Serializes an AllCentralizedInfo that holds trimmed copies of the station and customer
        /// entries chosen by one permission value.
        /// </summary>
        public string getAllCentralizedInfo(string permission)
        {
            // data is created before the try, so the catch can still serialize it. On failure the
            // caller gets whichever of stationInfo and customInfo was filled before the exception.
            C5.Mdm.Service.Contract.BasicData.DownLoadInfo.AllCentralizedInfo data = new C5.Mdm.Service.Contract.BasicData.DownLoadInfo.AllCentralizedInfo();
            try
            {
                Dictionary<string, Object> stationCentralDistrictMap = getPermissionStationMap(permission);
                // Both dictionaries come from the same permission value, so station and customer
                // data always describe the same jurisdiction type.
                Dictionary<string, Object> customCentralDistrictMap = getPermissionCustomMap(permission);
                // Values are cast to NetworkInfo. An entry of any other type throws
                // InvalidCastException and sends control to the catch.
                if (stationCentralDistrictMap.Values.Cast<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo>().ToList().Count > 0)
                {
                    List<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo> list = stationCentralDistrictMap.Values.Cast<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo>().ToList();
                    if (list != null && list.Count > 0)
                    {
                        List<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo> statData = new List<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo>();
                        foreach (C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo info in list)
                        {
                            // Each copy carries only Code, Name, Type and ParentCode, so other
                            // NetworkInfo properties keep their defaults in the JSON.
                            C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo stat = new C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo();
                            stat.Code = info.Code;
                            stat.Name = info.Name;
                            stat.Type = info.Type;
                            stat.ParentCode = info.ParentCode;
                            statData.Add(stat);
                        }
                        // stationInfo is assigned only when entries exist; otherwise it keeps its
                        // default from the constructor.
                        data.stationInfo = statData;
                    }
                }
                // Customer values must all be CentralizedCustomerInfo, or the cast throws and the
                // catch returns the partly filled data.
                if (customCentralDistrictMap.Values.Cast<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.CentralizedCustomerInfo>().ToList().Count > 0)
                {
                    List<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.CentralizedCustomerInfo> list = customCentralDistrictMap.Values.Cast<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.CentralizedCustomerInfo>().ToList();
                    if (list != null && list.Count > 0)
                    {
                        List<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.CentralizedCustomerInfo> customData = new List<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.CentralizedCustomerInfo>();
                        foreach (C5.Mdm.Service.Contract.BasicData.DownLoadInfo.CentralizedCustomerInfo info in list)
                        {
                            // Customer copies keep only kCode and kName.
                            C5.Mdm.Service.Contract.BasicData.DownLoadInfo.CentralizedCustomerInfo custom = new C5.Mdm.Service.Contract.BasicData.DownLoadInfo.CentralizedCustomerInfo();
                            custom.kCode = info.kCode;
                            custom.kName = info.kName;
                            customData.Add(custom);
                        }
                        data.customInfo = customData;
                    }
                }
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception e)
            {
                Logger.Write("获取所有集中区信息getAllCentralizedInfo失败:" + e);
                return JsonConvert.SerializeObject(data);
            }
        }

        /// <summary>
        /// Reports only whether each permission-selected dictionary has entries, as hasStation and
        /// hasCustomer flags in an AllCentralizedInfo.
        /// </summary>
        public string isCentralized(string permission)
        {
            // Created before the try, so the catch returns whatever flags were set before the
            // failure, or the defaults if none were.
            C5.Mdm.Service.Contract.BasicData.DownLoadInfo.AllCentralizedInfo data = new C5.Mdm.Service.Contract.BasicData.DownLoadInfo.AllCentralizedInfo();
            try
            {
                Dictionary<string, Object> stationCentralDistrictMap = getPermissionStationMap(permission);
                Dictionary<string, Object> customCentralDistrictMap = getPermissionCustomMap(permission);
                // Counting goes through Cast, so one value of the wrong type throws here instead
                // of simply counting.
                if (stationCentralDistrictMap.Values.Cast<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo>().ToList().Count > 0)
                {
                    data.hasStation = true;
                }
                else
                {
                    data.hasStation = false;
                }
                // The customer flag is set separately. For example, a permission whose station map
                // is empty but whose customer map has entries gives hasStation false and
                // hasCustomer true.
                if (customCentralDistrictMap.Values.Cast<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.CentralizedCustomerInfo>().ToList().Count > 0)
                {
                    data.hasCustomer = true;
                }
                else
                {
                    data.hasCustomer = false;
                }
                return JsonConvert.SerializeObject(data);
            }
            catch (Exception e)
            {
                Logger.Write("判断当前网点是否是集中区isCentralized失败:" + e);
                return JsonConvert.SerializeObject(data);
            }
        }

        /// <summary>
        /// Province-level organisations from FindProvinceOrg, run through the shared tail: an empty
        /// list gives null, blank text gives the first 20, otherwise a trimmed upper-case substring
        /// match on code or name, capped at 20.
        /// </summary>
        public string getProvinceOrg(string nameOrCode)
        {
            List<OrgInfo> orgInfoList = new List<OrgInfo>();
            // Each row must have CODE and NAME columns, or the indexer throws.
            DataTable dt = C5.Mdm.Client.Service.OrgDataService.FindProvinceOrg();
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    orgInfoList.Add(new OrgInfo()
                    {
                        code = row["CODE"].ToString(),
                        name = row["NAME"].ToString()
                    });
                }
            }
            if (orgInfoList == null || orgInfoList.Count == 0)
            {
                return null;
            }
            else if (string.IsNullOrEmpty(nameOrCode?.Trim()))
            {
                return JsonConvert.SerializeObject(orgInfoList.Take(20).ToArray());
            }
            nameOrCode = nameOrCode.Trim().ToUpper();
            return JsonConvert.SerializeObject(orgInfoList.Where(p => (p.code.Contains(nameOrCode) || p.name.Contains(nameOrCode))).Take(20).ToArray());
        }

        /// <summary>
        /// Lists branch organisations below the user's station, with the same null/blank/search
        /// tail as the other organisation lookups.
        /// </summary>
        public string getBranchOrg(string nameOrCode)
        {
            List<OrgInfo> orgInfoList = new List<OrgInfo>();
            // Along with the station id, the expression TYPE='BRANCH' is passed as the second
            // argument.
            DataTable dt = C5.Mdm.Client.Service.OrgDataService.FindDownStation(NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId, "TYPE='BRANCH'");
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    orgInfoList.Add(new OrgInfo()
                    {
                        code = row["CODE"].ToString(),
                        name = row["NAME"].ToString()
                    });
                }
            }
            if (orgInfoList == null || orgInfoList.Count == 0)
            {
                return null;
            }
            else if (string.IsNullOrEmpty(nameOrCode?.Trim()))
            {
                return JsonConvert.SerializeObject(orgInfoList.Take(20).ToArray());
            }
            nameOrCode = nameOrCode.Trim().ToUpper();
            return JsonConvert.SerializeObject(orgInfoList.Where(p => (p.code.Contains(nameOrCode) || p.name.Contains(nameOrCode))).Take(20).ToArray());
        }

        /// <summary>
        /// Same shape as getProvinceOrg, but the rows come from FindCenterOrg.
        /// </summary>
        public string getCenterAboveOrg(string nameOrCode)
        {
            List<OrgInfo> orgInfoList = new List<OrgInfo>();
            DataTable dt = C5.Mdm.Client.Service.OrgDataService.FindCenterOrg();
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    orgInfoList.Add(new OrgInfo()
                    {
                        code = row["CODE"].ToString(),
                        name = row["NAME"].ToString()
                    });
                }
            }
            if (orgInfoList == null || orgInfoList.Count == 0)
            {
                return null;
            }
            else if (string.IsNullOrEmpty(nameOrCode?.Trim()))
            {
                return JsonConvert.SerializeObject(orgInfoList.Take(20).ToArray());
            }
            nameOrCode = nameOrCode.Trim().ToUpper();
            return JsonConvert.SerializeObject(orgInfoList.Where(p => (p.code.Contains(nameOrCode) || p.name.Contains(nameOrCode))).Take(20).ToArray());
        }

        /// <summary>
        /// Picks cached accounts with userType 9, with no deleteFlag check, and applies the search
        /// rule with a cap of 20.
        /// </summary>
        public string getMivaroAccount(string nameOrCode)
        {
            List<LhSalesmanAccount> accountList = new List<LhSalesmanAccount>();
            LhSalesmanAccountBll accountBll = new LhSalesmanAccountBll();
            accountBll.IsCheckAcount();
            accountList = CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList();
            // userType 9 is the only filter; deleted accounts stay in the candidates.
            accountList = accountList.Where(l => l.userType == 9).ToList();
            // Unlike getAccountData, an empty list returns null even when the search text is
            // blank.
            if (accountList == null || accountList.Count == 0)
            {
                return null;
            }
            else if (string.IsNullOrEmpty(nameOrCode?.Trim()))
            {
                return JsonConvert.SerializeObject(accountList.Take(20).ToArray());// 默认展示前20个
            }
            else if (accountList?.Count > 0)
            {
                // The text is trimmed and upper-cased before the case-sensitive Contains on code
                // and name.
                nameOrCode = nameOrCode.Trim().ToUpper();
                return JsonConvert.SerializeObject(accountList.Where(p => (p.code.Contains(nameOrCode) || p.name.Contains(nameOrCode))).Take(20).ToArray());// 默认展示前20个
            }
            return null;
        }

        /// <summary>
        /// Same shape as getProvinceOrg, but the rows come from FindSubBranchStation with no type
        /// filter; getAllBranchStation narrows the same source to BRANCH.
        /// </summary>
        public string getAllSubBranchStation(string nameOrCode)
        {
            List<OrgInfo> orgInfoList = new List<OrgInfo>();
            DataTable dt = C5.Mdm.Client.Service.OrgDataService.FindSubBranchStation();
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    orgInfoList.Add(new OrgInfo()
                    {
                        code = row["CODE"].ToString(),
                        name = row["NAME"].ToString()
                    });
                }
            }
            if (orgInfoList == null || orgInfoList.Count == 0)
            {
                return null;
            }
            else if (string.IsNullOrEmpty(nameOrCode?.Trim()))
            {
                return JsonConvert.SerializeObject(orgInfoList.Take(20).ToArray());
            }
            nameOrCode = nameOrCode.Trim().ToUpper();
            return JsonConvert.SerializeObject(orgInfoList.Where(p => (p.code.Contains(nameOrCode) || p.name.Contains(nameOrCode))).Take(20).ToArray());
        }

        /// <summary>
        /// User rows from FindUser are packed into OrgInfo too, so employee codes and names reach
        /// the caller in the same code/name JSON shape as organisations.
        /// </summary>
        public string getEmp(string nameOrCode)
        {
            List<OrgInfo> orgInfoList = new List<OrgInfo>();
            DataTable dt = C5.Mdm.Client.Service.UserDataService.FindUser();
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    orgInfoList.Add(new OrgInfo()
                    {
                        code = row["CODE"].ToString(),
                        name = row["NAME"].ToString()
                    });
                }
            }
            if (orgInfoList == null || orgInfoList.Count == 0)
            {
                return null;
            }
            else if (string.IsNullOrEmpty(nameOrCode?.Trim()))
            {
                return JsonConvert.SerializeObject(orgInfoList.Take(20).ToArray());
            }
            nameOrCode = nameOrCode.Trim().ToUpper();
            return JsonConvert.SerializeObject(orgInfoList.Where(p => (p.code.Contains(nameOrCode) || p.name.Contains(nameOrCode))).Take(20).ToArray());
        }
        
        public string getParentOrgByCode(string code)
        {
            // A null or empty code returns null before any query runs.
            if (string.IsNullOrEmpty(code))
            {
                return null;
            }
            List<OrgInfo> result = new List<OrgInfo>();
            // All parent rows for the code are kept, with no search and no cap.
            DataTable dt = C5.Mdm.Client.Service.OrgDataService.FindParentOrgByCode(code);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    result.Add(new OrgInfo()
                    {
                        code = row["CODE"].ToString(),
                        name = row["NAME"].ToString()
                    });
                }
            }
            if (result == null || result.Count == 0)
            {
                return null;
            }
            // An empty result gives null, never "[]".
            return JsonConvert.SerializeObject(result);
        }

        /// <summary>
        /// Lists start groups as code/name pairs. The parameter is search text matched against both
        /// group code and group name, not an exact code.
        /// </summary>
        public string getStartGroupByCode(string code)
        {
            List<LhStartGroup> startGroupList = new List<LhStartGroup>();
            // The cached start groups are used when present. Only an empty cache makes it load
            // them through GetStartGroupsWithCache for the user's station.
            startGroupList = CacheEntity.StartGroups.Values.Cast<LhStartGroup>().ToList();
            if (startGroupList.Count == 0)
            {
                LhStartGroupBll startGroupBll = new LhStartGroupBll();
                startGroupList = startGroupBll.GetStartGroupsWithCache(NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId);
            }
            List<OrgInfo> orgInfoList = new List<OrgInfo>();
            if (orgInfoList != null && startGroupList.Count > 0)
            {
                foreach (LhStartGroup item in startGroupList)
                {
                    // Each group maps groupCode to code and groupName to name.
                    orgInfoList.Add(new OrgInfo()
                    {
                        code = item.groupCode,
                        name = item.groupName
                    });
                }
            }
            if (orgInfoList == null || orgInfoList.Count == 0)
            {
                return null;
            }
            else if (string.IsNullOrEmpty(code?.Trim()))
            {
                return JsonConvert.SerializeObject(orgInfoList.Take(20).ToArray());
            }
            // " g1 " becomes G1 and is matched by case-sensitive Contains on code or name, with at
            // most 20 hits.
            code = code.Trim().ToUpper();
            return JsonConvert.SerializeObject(orgInfoList.Where(p => (p.code.Contains(code) || p.name.Contains(code))).Take(20).ToArray());
        }

        /// <summary>
        /// Returns every end group with systemFlag 2 as code/name pairs, with no search and no cap,
        /// or null when none remain.
        /// </summary>
        public string getEndGroupByCode()
        {
            List<LhEndGroup> endGroupList = new List<LhEndGroup>();
            // Cached end groups are used first; an empty cache loads them with GetEndGroups for
            // the user's StationId.
            endGroupList = CacheEntity.EndGroups.Values.Cast<LhEndGroup>().ToList();
            if (endGroupList.Count == 0)
            {
                LhEndGroupBll endGroupBll = new LhEndGroupBll();
                endGroupList = endGroupBll.GetEndGroups(NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId);
            }
            // The systemFlag 2 filter runs after either source, so loaded and cached groups are
            // treated alike.
            endGroupList = endGroupList.Where(l => l.systemFlag == 2).ToList();
            List<OrgInfo> orgInfoList = new List<OrgInfo>();
            if (orgInfoList != null && endGroupList.Count > 0)
            {
                foreach (LhEndGroup item in endGroupList)
                {
                    orgInfoList.Add(new OrgInfo()
                    {
                        code = item.groupCode,
                        name = item.groupName
                    });
                }
            }
            if (orgInfoList == null || orgInfoList.Count == 0)
            {
                return null;
            }
            return JsonConvert.SerializeObject(orgInfoList);
        }

        /// <summary>
        /// Uses the same end-group source as getEndGroupByCode but without the systemFlag filter.
        /// The shared blank/search rule then applies with a cap of 20.
        /// </summary>
        public string getCodeByStartGroup(string code)
        {
            List<LhEndGroup> endGroupList = new List<LhEndGroup>();
            endGroupList = CacheEntity.EndGroups.Values.Cast<LhEndGroup>().ToList();
            if (endGroupList.Count == 0)
            {
                LhEndGroupBll endGroupBll = new LhEndGroupBll();
                // The fallback load runs only when the cache holds no end groups.
                endGroupList = endGroupBll.GetEndGroups(NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId);
            }
            List<OrgInfo> orgInfoList = new List<OrgInfo>();
            if (orgInfoList != null && endGroupList.Count > 0)
            {
                foreach (LhEndGroup item in endGroupList)
                {
                    orgInfoList.Add(new OrgInfo()
                    {
                        code = item.groupCode,
                        name = item.groupName
                    });
                }
            }
            if (orgInfoList == null || orgInfoList.Count == 0)
            {
                return null;
            }
            else if (string.IsNullOrEmpty(code?.Trim()))
            {
                return JsonConvert.SerializeObject(orgInfoList.Take(20).ToArray());
            }
            code = code.Trim().ToUpper();
            return JsonConvert.SerializeObject(orgInfoList.Where(p => (p.code.Contains(code) || p.name.Contains(code))).Take(20).ToArray());
        }

        /// <summary>
        /// Joins, with commas, the end-group names for the given codes in input order, skipping
        /// codes with no group. For example, [A, X, B] where X has no group gives "nameA,nameB".
        /// </summary>
        public string getNameByProvince(List<string> province)
        {
            List<LhEndGroup> endGroupList = new List<LhEndGroup>();
            // Same cache-first, load-on-empty source as the other end-group methods.
            endGroupList = CacheEntity.EndGroups.Values.Cast<LhEndGroup>().ToList();
            if (endGroupList.Count == 0)
            {
                LhEndGroupBll endGroupBll = new LhEndGroupBll();
                endGroupList = endGroupBll.GetEndGroups(NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId);
            }
            // An empty name means "no hit yet", so the first match gets no leading comma. If a
            // matched groupName is itself empty, the next hit is again written without a comma.
            string name = string.Empty;
            // A null list throws NullReferenceException from the foreach; an empty list returns an
            // empty string.
            foreach (string item in province)
            {
                if (string.IsNullOrEmpty(name))
                {
                    // When several groups share a code, only the first in cache order supplies the
                    // name.
                    List<LhEndGroup> list = endGroupList.Where(l => l.groupCode == item).ToList();
                    if (list.Count > 0)
                        name = list[0].groupName;
                }
                else
                {
                    List<LhEndGroup> list = endGroupList.Where(l => l.groupCode == item).ToList();
                    if (list.Count > 0)
                        name = name + "," + list[0].groupName;
                }
            }
            // The result is an empty string, not null, when nothing matches.
            return name;
        }

        public string getSettleCodeByCode(string groupCode)
        {
            List<string> result = new List<string>();
            var accountBll = new LhSalesmanAccountBll();
            // The account check runs before the cached accounts are read, as in the other account
            // methods.
            accountBll.IsCheckAcount();
            // ConvertAll with an explicit cast builds the same typed list that the Cast calls
            // elsewhere produce; a value of another type throws.
            List<LhSalesmanAccount> accountList = CacheEntity.SalesmanAccounts.Values.ToList().ConvertAll(s => (LhSalesmanAccount)s);
            // Matching on groupCode is exact and case-sensitive, with no trimming.
            accountList = accountList.Where(l => l.groupCode == groupCode).ToList();
            if (accountList.Count > 0)
            {
                foreach (LhSalesmanAccount item in accountList)
                {
                    result.Add(item.code);
                }
            }
            else
            {
                // No account in the group gives null. Otherwise the result is a JSON array of
                // account codes only, for example ["A1","A2"].
                return null;
            }
            return JsonConvert.SerializeObject(result);
        }

        public string GetWeightTemplate()
        {
            // Application.StartupPath is the folder of the running executable, and the file name
            // is joined to it with a backslash.
            string fileName = Application.StartupPath;
            string name = "均重目的地配置";
            // A missing file returns null, unlike an empty file, which gives a list holding only
            // the placeholder.
            if (!File.Exists(fileName + "\\" + name + ".txt"))
            {
                return null;
            }
            
            // The false argument turns off byte-order-mark detection, so the text is read with the
            // reader's UTF-8 default.
            StreamReader sr = new StreamReader(fileName + "\\" + name + ".txt", false);
            //记得Dispose()，用完才释放文件，再次使用便有权限打开了，否则下次打开文件会因没有权限而报错
            string json = sr.ReadToEnd();
            sr.Dispose();
            sr.Close();
            // p is the placeholder entry placed first in the returned list; only its name is set.
            ProvinceInfo p = new ProvinceInfo();
            p.name = "不选择模板";            List<ProvinceInfo> provinceInfo = null;
            if (!string.IsNullOrEmpty(json))
            {
                provinceInfo = JsonConvert.DeserializeObject<List<ProvinceInfo>>(json);
                if (provinceInfo.Count > 0)
                {
                    // The placeholder is inserted at index 0 only when the file's list has
                    // entries. A file holding [] therefore returns "[]" with no placeholder.
                    provinceInfo.Insert(0,p);
                }
            }
            else
            {
                // An empty file yields a list holding just the placeholder.
                provinceInfo = new List<ProvinceInfo>();
                provinceInfo.Insert(0,p); 
            }
            return JsonConvert.SerializeObject(provinceInfo);
        }

        /// <summary>
        /// Lists lower organisations from FindDownOrg without the user's own station, using the
        /// shared search rule with a cap of 20.
        /// </summary>
        public string getSubOrgNoBranch(string nameOrCode)
        {
            List<OrgInfo> orgInfoList = new List<OrgInfo>();
            DataTable dt = C5.Mdm.Client.Service.OrgDataService.FindDownOrg();
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    orgInfoList.Add(new OrgInfo()
                    {
                        code = row["CODE"].ToString(),
                        name = row["NAME"].ToString()
                    });
                }
            }
            if (orgInfoList == null || orgInfoList.Count == 0)
            {
                return null;
            }
            // Rows whose code equals the user's StationId are removed after the empty check. A
            // list holding only the user's own station therefore returns "[]" instead of null.
            orgInfoList = orgInfoList.Where(l => l.code != NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId).ToList();
            if (string.IsNullOrEmpty(nameOrCode?.Trim()))
            {
                return JsonConvert.SerializeObject(orgInfoList.Take(20).ToArray());
            }
            nameOrCode = nameOrCode.Trim().ToUpper();
            return JsonConvert.SerializeObject(orgInfoList.Where(p => (p.code.Contains(nameOrCode) || p.name.Contains(nameOrCode))).Take(20).ToArray());
        }

        /// <summary>
        /// Uses the same FindDownOrg source as getSubOrgNoBranch, but keeps the user's own station
        /// in the candidates.
        /// </summary>
        public string getSubOrgAndBranch(string nameOrCode)
        {
            List<OrgInfo> orgInfoList = new List<OrgInfo>();
            DataTable dt = C5.Mdm.Client.Service.OrgDataService.FindDownOrg();
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    orgInfoList.Add(new OrgInfo()
                    {
                        code = row["CODE"].ToString(),
                        name = row["NAME"].ToString()
                    });
                }
            }
            if (orgInfoList == null || orgInfoList.Count == 0)
            {
                return null;
            }
            else if (string.IsNullOrEmpty(nameOrCode?.Trim()))
            {
                return JsonConvert.SerializeObject(orgInfoList.Take(20).ToArray());
            }
            nameOrCode = nameOrCode.Trim().ToUpper();
            return JsonConvert.SerializeObject(orgInfoList.Where(p => (p.code.Contains(nameOrCode) || p.name.Contains(nameOrCode))).Take(20).ToArray());
        }

        /// <summary>
        /// Uses the FindSubBranchStation rows narrowed to TYPE BRANCH, with the shared
        /// null/blank/search tail.
        /// </summary>
        public string getAllBranchStation(string nameOrCode)
        {
            List<OrgInfo> orgInfoList = new List<OrgInfo>();
            DataTable dt = C5.Mdm.Client.Service.OrgDataService.FindSubBranchStation();
            if (dt != null && dt.Rows.Count > 0)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "TYPE ='BRANCH'";
                // The DataView's RowFilter keeps only BRANCH rows, and ToTable copies them into a
                // new table, which replaces dt before mapping.
                dt = dv.ToTable();
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        orgInfoList.Add(new OrgInfo()
                        {
                            code = row["CODE"].ToString(),
                            name = row["NAME"].ToString()
                        });
                    }
                }
            }
            if (orgInfoList == null || orgInfoList.Count == 0)
            {
                return null;
            }
            else if (string.IsNullOrEmpty(nameOrCode?.Trim()))
            {
                return JsonConvert.SerializeObject(orgInfoList.Take(20).ToArray());
            }
            nameOrCode = nameOrCode.Trim().ToUpper();
            return JsonConvert.SerializeObject(orgInfoList.Where(p => (p.code.Contains(nameOrCode) || p.name.Contains(nameOrCode))).Take(20).ToArray());
        }

        /// <summary>
        /// Lists accounts with userType 3 or 5 as code/name pairs, taking the name from CodeName.
        /// deleteFlag is not checked here.
        /// </summary>
        public string getEmpOrOrgByCode(string code)
        {
            LhSalesmanAccountBll accountBll = new LhSalesmanAccountBll();
            accountBll.IsCheckAcount();
            List<LhSalesmanAccount> accountList = CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList();
            List<OrgInfo> orgInfoList = new List<OrgInfo>();
            if (orgInfoList != null && accountList.Count > 0)
            {
                foreach (LhSalesmanAccount item in accountList)
                {
                    // The type test sits inside the loop, so other account types are skipped one
                    // by one. CodeName, not name, supplies the displayed name.
                    if (item.userType == 3 || item.userType == 5)
                    {
                        orgInfoList.Add(new OrgInfo()
                        {
                            code = item.code,
                            name = item.CodeName
                        });
                    }
                }
            }
            if (orgInfoList == null || orgInfoList.Count == 0)
            {
                return null;
            }
            else if (string.IsNullOrEmpty(code?.Trim()))
            {
                return JsonConvert.SerializeObject(orgInfoList.Take(20).ToArray());
            }
            // The search is trimmed and upper-cased, then matched against code and CodeName, with
            // at most 20 hits.
            code = code.Trim().ToUpper();
            return JsonConvert.SerializeObject(orgInfoList.Where(p => (p.code.Contains(code) || p.name.Contains(code))).Take(20).ToArray());
        }

        public string getFeeType()
        {
            try
            {
                LhFeeTypeBll feeTypeBll = new LhFeeTypeBll();
                // Fee types come straight from LhFeeTypeBll, not from a CacheEntity collection.
                List<LhFeeType> feeTypeList = feeTypeBll.GetLhFeeType();
                List<OrgInfo> orgInfoList = new List<OrgInfo>();
                if (feeTypeList == null || feeTypeList.Count == 0)
                {
                    // A null or empty result gives null.
                    return null;
                }
                foreach (LhFeeType item in feeTypeList)
                {
                    orgInfoList.Add(new OrgInfo()
                    {
                        code = item.code,
                        name = item.name
                    });
                }
                // Every fee type is returned as a code/name pair, with no cap.
                return JsonConvert.SerializeObject(orgInfoList);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public string getInitType(string typeName)
        {
            // Keeps dictionary entries whose TypeName equals typeName exactly. A match returns all
            // of them as code/name pairs; no match returns null.
            List<TSysDict> accountList = CacheBll.Instance.GetSysDicts().Values.Where(w => w.TypeName == typeName).ToList();
            List<OrgInfo> orgInfoList = new List<OrgInfo>();
            if (accountList != null && accountList.Count > 0)
            {
                foreach (TSysDict item in accountList)
                {
                    orgInfoList.Add(new OrgInfo()
                    {
                        code = item.code,
                        name = item.name
                    });
                }
                return JsonConvert.SerializeObject(orgInfoList);
            }
            return null;
        }

        public string getAccountByType(string nameOrCode, int type)
        {
            LhSalesmanAccountBll accountBll = new LhSalesmanAccountBll();
            accountBll.IsCheckAcount();
            List<LhSalesmanAccount> accountList = CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList();
            // Keeps accounts that are not deleted (deleteFlag 0) and whose userType equals the
            // given number.
            accountList = accountList.Where(l => l.deleteFlag == 0 && l.userType == type).ToList();
            // A blank search returns up to 20 full account objects, or "[]" when none match the
            // type.
            if (string.IsNullOrEmpty(nameOrCode?.Trim()))
            {
                return JsonConvert.SerializeObject(accountList.Take(20).ToArray());
            }
            else if (accountList?.Count > 0)
            {
                // Non-blank text is trimmed and upper-cased; an empty filtered list with non-blank
                // text gives null.
                nameOrCode = nameOrCode.Trim().ToUpper();
                return JsonConvert.SerializeObject(accountList.Where(p => (p.code.Contains(nameOrCode) || p.name.Contains(nameOrCode))).Take(20).ToArray());
            }
            return null;
        }

        public string getPayType()
        {
            // Selects entries whose type is SettleType and returns the full TSysDict objects, not
            // code/name pairs. It returns null when there are none.
            List<TSysDict> sysDictList = CacheBll.Instance.GetSysDicts().Values.Where(w => w.type == "SettleType").ToList();
            if (sysDictList?.Count > 0)
            {
                return JsonConvert.SerializeObject(sysDictList);
            }
            return null;
        }

        public string getMaterialCode(string nameOrCode)
        {
            MatProductBll matProductBll = new MatProductBll();
            // The product check runs before the cached products are read.
            matProductBll.IsCheckMatProduct();
            List<MatProduct> matProductList = CacheEntity.MatProduct.Values.Cast<MatProduct>().ToList();
            List<OrgInfo> orgInfoList = new List<OrgInfo>();
            if (matProductList == null && matProductList.Count == 0)
            {
                return null;
            }
            // Each product maps materialCode to code and materialName to name.
            foreach (MatProduct item in matProductList)
            {
                orgInfoList.Add(new OrgInfo()
                {
                    code = item.materialCode,
                    name = item.materialName
                });
            }
            // Blank text returns the first 20 products.
            if (string.IsNullOrEmpty(nameOrCode?.Trim()))
            {
                return JsonConvert.SerializeObject(orgInfoList.Take(20).ToArray());
            }
            else if (orgInfoList?.Count > 0)
            {
                nameOrCode = nameOrCode.Trim().ToUpper();
                return JsonConvert.SerializeObject(orgInfoList.Where(p => (p.code.Contains(nameOrCode) || p.name.Contains(nameOrCode))).Take(20).ToArray());
            }
            else
            {
                // Reached with non-blank text and no products; the empty list serializes as "[]".
                return JsonConvert.SerializeObject(orgInfoList);
            }
        }

        /// <summary>
        /// Searches accounts through LhSalesmanAccountBll.GetAccountsByMatPrice and optionally
        /// narrows them by userType. Full account objects are returned, with no cap.
        /// </summary>
        public string GetAccountsByMatPrice(string nameOrCode,int userType)
        {
            MatProductCritertion matPriceCritertion = new MatProductCritertion();
            // The raw, untrimmed text becomes the criterion's codeAndName, so any matching happens
            // inside GetAccountsByMatPrice, not in this method.
            matPriceCritertion.codeAndName = nameOrCode;
            List<LhSalesmanAccount> accountList = new LhSalesmanAccountBll().GetAccountsByMatPrice(matPriceCritertion);
            // With non-empty text, the result is returned without the userType filter. The filter
            // applies only when nameOrCode is null or empty.
            if (!string.IsNullOrEmpty(nameOrCode))
            {
                return JsonConvert.SerializeObject(accountList);
            }
            else
            {
                // userType 0 means "no type filter"; any other value keeps accounts whose userType
                // equals it.
                if (userType!=0)
                {
                    accountList = accountList.Where(l => l.userType == Convert.ToInt32(userType)).ToList();
                }                
                return JsonConvert.SerializeObject(accountList);
            }
        }

        public string getDevAccount(string nameOrCode)
        {
            LhSalesmanAccountBll accountBll = new LhSalesmanAccountBll();
            accountBll.IsCheckAcount();
            List<LhSalesmanAccount> accountList = CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList();
            // Keeps accounts that are not deleted and whose userType is 3 or 5, as full account
            // objects.
            accountList = accountList.Where(l => l.deleteFlag == 0 && (l.userType == 3 || l.userType == 5)).ToList();
            if (string.IsNullOrEmpty(nameOrCode?.Trim()))
            {
                // A blank search returns up to 20 of them, or "[]" when there are none.
                return JsonConvert.SerializeObject(accountList.Take(20).ToArray());

            }
            else
            {

                if (accountList?.Count > 0)
                {
                    // The text is trimmed and upper-cased before the case-sensitive Contains on
                    // code and name; an empty list with non-blank text gives null.
                    nameOrCode = nameOrCode.Trim().ToUpper();
                    return JsonConvert.SerializeObject(accountList.Where(p => (p.code.Contains(nameOrCode) || p.name.Contains(nameOrCode))).Take(20).ToArray());

                }
                return null;

            }
        }

        public void OpenMenu(string menuId)
        {
            // The lambda captures menuId. BeginInvoke below queues it on the main form's thread
            // and returns at once, so OpenMenu does not wait for JsOpenMenu, and errors there
            // surface on the UI thread, not here.
            Action act = () =>
            {
                FrmMainParent.GetFrmMain.JsOpenMenu(menuId);
            };
            //一定一定要加这句代码，要不然MDIChild窗体在另一个线程运行
            FrmMainParent.GetFrmMain.BeginInvoke(act);
            
        }

        /// <summary>
        /// 打开菜单地址（与圆钉 IMEvent 的打开方式相同）
        /// </summary>
        private void loadViewCheck(string url, object append, string isSecret, string menuId)
        {
            // Passes all four arguments to loadViewCheck on a new IMEvent instance. OpenMenuCheck
            // supplies the row's encryptMode value as isSecret.
            new NORRAREL.Framework.Client.WebIM.IMEvent().loadViewCheck(url, append, isSecret, menuId);
        }

        public void OpenMenuCheck(string typeCode, string env, object append)
        {
            // Any exception, such as a missing "menuId"+env column, is only logged at the catch
            // below; the user sees no notice for it.
            try
            {
                string clientType = "1";//客户端类型，WEB：1；C5：2
                string ifShare = "0";//是否共享菜单，共享菜单：1；非共享菜单：0
                string menuId = "";//菜单ID
                string urlPath = "";//菜单跳转向
                string encryPtMode = "0";//是否加密，加密：1；非加密：0
                string autoAuth = "0";//是否对用户认证，认证：1；非认证：0
                // Single quotes are doubled so the value can sit inside the quoted RowFilter
                // literal; for example, a'b becomes a''b. The log line still shows the raw
                // typeCode.
                string safeTypeCode = typeCode?.Replace("'", "''");
                // ifShare becomes "1" when either central-district cache, station or customer, has
                // entries.
                if (C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.StationCentralDistrictData.Values.Cast<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.NetworkInfo>().ToList().Count > 0 ||
                    C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConcentratAreaCache.CustomCentralDistrictData.Values.Cast<C5.Mdm.Service.Contract.BasicData.DownLoadInfo.CentralizedCustomerInfo>().ToList().Count > 0)
                    ifShare = "1";
                // clientType is "2" only when the chosen system is C5System, and stays "1"
                // otherwise.
                if (ChooseSystem.SystemName == ChooseSystem.C5System)
                    clientType = "2";
                //先取配置菜单菜单
                DataTable table = C5.Mdm.Client.Service.OrgDataService.FindAllMenuSettings();
                // Logs the row count and the filter values before the rows are searched.
                Logger.Write("菜单配置总数量:"+table.Rows.Count+ "；参数拼接：busiTypeCode = '" + typeCode + "' AND clientType = '" + clientType + "' AND ifShare = '" + ifShare + "';" + "ENV:" + env);
                if (table != null && table.Rows.Count > 0)
                {
                    DataView dataView = new DataView(table);
                    // The filter matches business type, client type and share flag. env is
                    // appended to column names, so it selects which column pair is read; for
                    // example, env X reads menuIdX and menuUrlX.
                    dataView.RowFilter = "busiTypeCode = '" + safeTypeCode + "' AND clientType = '" + clientType + "' AND ifShare = '" + ifShare + "'";
                    var dv = dataView;
                    if (dv.Count > 0 && dv.ToTable().Rows.Count>0)
                    {
                        // Only the first matching row is used, even if several match.
                        menuId = dv[0]["menuId" + env].ToString();
                        Logger.Write("拿到menuId:"+menuId);
                        // The menu opens only if its id exactly equals the Id of one of the user's
                        // AuthManager.AuthMenus entries.
                        List<AuthMenuInfo> menuExists = AuthManager.AuthMenus.Where(x => x.Id.Equals(menuId)).ToList();
                        //查询所有菜单中是否有该菜单有则直接跳转，无则取非集中区菜单遍历查询跳转，无则报错
                        if (menuExists.Count > 0)
                        {                         
                            urlPath = dv[0]["menuUrl" + env].ToString();                                                                             
                            encryPtMode = dv[0]["encryptMode"].ToString();
                            // The URL and encryptMode come from the same row whose menu id was
                            // checked.
                            loadViewCheck(urlPath, append, encryPtMode, menuId);
                        }
                        else
                        {
                            // When the shared row's menu is not held and ifShare is "1", the
                            // non-shared row (ifShare '0') is tried next. With ifShare "0" there
                            // is nothing to fall back to, and a no-permission notice is shown.
                            if (ifShare == "1")
                            {
                                dataView = new DataView(table);
                                dataView.RowFilter = "busiTypeCode = '" + safeTypeCode + "' AND clientType = '" + clientType + "' AND ifShare = '0'";
                                dv = dataView;
                                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                                {
                                    menuId = dv[0]["menuId" + env].ToString();
                                    Logger.Write("取非共享菜单，拿到menuId："+menuId);
                                    List<AuthMenuInfo> menuExistsNoShare = AuthManager.AuthMenus.Where(x => x.Id.Equals(menuId)).ToList();
                                    // The fallback row also has to pass the menu-id check before
                                    // anything opens.
                                    if (menuExistsNoShare.Count > 0)
                                    {                                        
                                        urlPath = dv[0]["menuUrl" + env].ToString();                                                                             
                                        encryPtMode = dv[0]["encryptMode"].ToString();
                                        loadViewCheck(urlPath, append, encryPtMode, menuId);
                                    }
                                    else
                                    {
                                        // The shared row was not held and the non-shared menu is
                                        // not held either.
                                        CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
                                    }
                                }
                                else
                                {
                                    // No non-shared row exists for this business and client type.
                                    CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
                                }
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
                            }
                         }
                    }
                    else
                    {
                        // This branch runs when no row matches the first filter. The same
                        // non-shared fallback is tried, but only if the shared flag was set.
                        if (ifShare == "1")
                        {
                            dataView = new DataView(table);
                            dataView.RowFilter = "busiTypeCode = '" + safeTypeCode + "' AND clientType = '" + clientType + "' AND ifShare = '0'";
                            dv = dataView;
                            if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                            {
                                menuId = dv[0]["menuId" + env].ToString();
                                Logger.Write("取非共享菜单2，拿到menuId：" + menuId);
                                List<AuthMenuInfo> menuExistsNoShare = AuthManager.AuthMenus.Where(x => x.Id.Equals(menuId)).ToList();
                                if (menuExistsNoShare.Count > 0)
                                {
                                    urlPath = dv[0]["menuUrl" + env].ToString();                                   
                                    encryPtMode = dv[0]["encryptMode"].ToString();
                                    loadViewCheck(urlPath, append, encryPtMode, menuId);
                                }
                                else
                                {
                                    CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
                                }
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
                            }
                        }
                        else
                        {
                            // No row matched and there is no shared flag to fall back from, so the
                            // notice is shown.
                            CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Write("统一的打开菜单方法执行失败，失败原因:" + e);
            }
        }

        private ArbitrationDealResponse GetArbitrationDealUrl()
        {
            try
            {
                // The base address comes from the ArbitrationDealAddress service entry, and the
                // fixed API path is appended to it.
                string ArbitrationDealUrl = ServiceConfigs.GetServiceElement("ArbitrationDealAddress").ServiceAddress;
                string url = ArbitrationDealUrl + "/api/traceStep/getOpenForm";
                ArbitrationDealRequest request = new ArbitrationDealRequest();
                request.businessId = "4a996608-647b-4538-8f6e-29969e37ed1a";
                request.stationCode = "210045";
                request.redirectTypeCode = "90050001";
                request.typeChild = "73";
                // Sends the request object to the URL through EncryptHttpHelper.OpenHttpRequest
                // and reads back a BodyResponse.
                BodyResponse<ArbitrationDealResponse> result = EncryptHttpHelper.OpenHttpRequest<ArbitrationDealResponse, ArbitrationDealRequest>(url, request);

                // A non-null result whose status is not "0" throws with its message, and the catch
                // turns that into a null return. A null result fails on the status read below and
                // also ends as null.
                if (result == null || (result != null && result.status != "0"))
                {
                    if (result != null)
                    {
                        throw new Exception(result.message);
                    }
                }
                if (result.status == "0")
                {
                    // Only status "0" returns the Data payload.
                    return result.Data;
                }
                return null;
            }
            catch (Exception e)
            {
                Logger.Write("菜单跳转二次处理逻辑失败，原因：" + e);
                return null;
            }
        }
        public void loadMonitor(string json)
        {
            try
            {
                // Continues only when StationType equals OrgType.MDM or OrgType.BRANCH as a
                // string; other users return silently without any form change.
                if (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType != OrgType.MDM.ToString() && NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType != OrgType.BRANCH.ToString())
                {
                    return;
                }
                //加载执行父窗体ToolStripMenuItem的LoadView,动态加载平台的内控指标
                Action action = () =>
                {
                    //以下方法适时打开指定菜单功能窗口
                    for (int i = 0; i < FrmMainParent.GetFrmMain.MdiChildren.Length; i++)
                    {

                        //根据菜单名称找到对应的已打开窗体
                        if (FrmMainParent.GetFrmMain.MdiChildren[i].Name == "进港按末端中心发出")
                        {
                            // An open child counts only when both its Name and its Text equal the
                            // monitor form's title. Each such window is closed so a fresh one is
                            // loaded below.
                            if (FrmMainParent.GetFrmMain.MdiChildren[i].Text == "进港按末端中心发出")
                            {
                                //如果找到窗体则关闭已经打开的功能窗体
                                FrmMainParent.GetFrmMain.MdiChildren[i].Close();
                            }
                        }
                    }

                    // LoadView opens the monitor view from the given path, namespace string and
                    // title. The code then treats CurrentView as the form it just loaded.
                    FrmMainParent.GetFrmMain.LoadView("/InOutMonitor/FrmInMonitorCompareNew", "Midero.Client.InOutMonitor", "进港按末端中心发出");
                    FrmBase frmName = FrmMainParent.GetFrmMain.CurrentView;

                    // openUrl is looked up by reflection as a public instance method. If the form
                    // has none, the ?. skips the call silently; otherwise json is its single
                    // argument.
                    MethodInfo newMethod = frmName.GetType().GetMethod("openUrl", BindingFlags.Instance | BindingFlags.Public);
                    newMethod?.Invoke(frmName, new object[] { json });
                };
                // Invoke runs the action on the main form's thread and waits for it to finish,
                // unlike the BeginInvoke in OpenMenu. Exceptions raised inside come back here and
                // are logged by the catch.
                FrmMainParent.GetFrmMain.Invoke(action);
            }
            catch (Exception e)
            {
                Logger.Write("加载页面失败：" + e);
            }
        }

        /// <summary>
        /// Runs the same steps as loadMonitor, but calls reportOpenUrl on the loaded form instead
        /// of openUrl.
        /// </summary>
        public void loadMonitorByReport(string json)
        {
            try
            {
                // The same station-type gate as loadMonitor: only MDM or BRANCH users go on.
                if (NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType != OrgType.MDM.ToString() && NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationType != OrgType.BRANCH.ToString())
                {
                    return;
                }
                //加载执行父窗体ToolStripMenuItem的LoadView,动态加载平台的内控指标
                Action action = () =>
                {
                    //以下方法适时打开指定菜单功能窗口
                    for (int i = 0; i < FrmMainParent.GetFrmMain.MdiChildren.Length; i++)
                    {

                        //根据菜单名称找到对应的已打开窗体
                        if (FrmMainParent.GetFrmMain.MdiChildren[i].Name == "进港按末端中心发出")
                        {
                            // Closes any open window whose Name and Text both equal the monitor
                            // title before reloading it.
                            if (FrmMainParent.GetFrmMain.MdiChildren[i].Text == "进港按末端中心发出")
                            {
                                //如果找到窗体则关闭已经打开的功能窗体
                                FrmMainParent.GetFrmMain.MdiChildren[i].Close();
                            }
                        }
                    }

                    FrmMainParent.GetFrmMain.LoadView("/InOutMonitor/FrmInMonitorCompareNew", "Midero.Client.InOutMonitor", "进港按末端中心发出");
                    FrmBase frmName = FrmMainParent.GetFrmMain.CurrentView;

                    // If the loaded form has no public reportOpenUrl method, nothing is called and
                    // no error is logged.
                    MethodInfo newMethod = frmName.GetType().GetMethod("reportOpenUrl", BindingFlags.Instance | BindingFlags.Public);
                    newMethod?.Invoke(frmName, new object[] { json });
                };
                // Runs synchronously on the UI thread, and any exception is caught and logged
                // below.
                FrmMainParent.GetFrmMain.Invoke(action);
            }
            catch (Exception e)
            {
                Logger.Write("加载页面失败：" + e);
            }
        }
    }

}
