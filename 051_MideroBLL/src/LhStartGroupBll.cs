/*
 * Wraps the remote FeeStartGroup and averageStart endpoints for send groups. Each method posts an
 * LhStartGroup as JSON through LHHttpHelper.SendJsonData and reads the ResultMap back. The
 * logged-in station and user from AuthManager are stamped onto request fields, so callers mostly
 * supply only the group data. Ordinary groups are kept in CacheEntity.StartGroups keyed by
 * groupCode; GetStartGroups rebuilds it and the other readers fill it or read it lazily, while the
 * salesman list for averaged-weight groups goes to CacheEntity.AveStartGroups keyed by orgCode.
 * Every public method except GetStartCodeByName catches exceptions, logs them, passes them to
 * HandleException and returns an empty list, null or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Midero.Entity;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using Midero.Cache;

namespace Midero.BLL
{
    public class LhStartGroupBll : BaseBll
    {
        /// <summary>
        /// Supplies the salesman account list from which GetStartGroups counts the accounts in each
        /// group.
        /// </summary>
        private LhSalesmanAccountBll accountBll = new LhSalesmanAccountBll();

        /// <summary>
        /// 查询所有的发件（组）(自己的分部)
        /// </summary>
        /// <returns></returns>
        public List<LhStartGroup> GetStartGroups()
        {
            
            // An exception after the Clear below leaves the cache empty or partly filled, and the
            // caller gets an empty list.
            try
            {
                LhStartGroup model = new LhStartGroup();
                model.menuName = MenuNameType.收件及开单.ToString();
                model.actionName = "查询发件组";
                model.moduleName = ModelType.快件收派.ToString();
                // Scopes the query to the logged-in user's own station, unlike the overloads that
                // take a station code.
                model.createOrgCode = AuthManager.AuthUserInfo.StationId;
                ResultMap map = LHHttpHelper.SendJsonData(Address + "FeeStartGroup/GetGroup", model);
                // A non-200 status returns an empty list and leaves the cache untouched, so
                // earlier cached groups stay available to GetStartGroupInit and
                // GetStartCodeByName.
                if (map.status != 200) return new List<LhStartGroup>();
                List<LhStartGroup> groups = map.GetDefaultData<List<LhStartGroup>>();
                List<LhSalesmanAccount> accounts = accountBll.GetAllAccounts();
                // The cache is rebuilt on every successful call, which drops any groups of other
                // stations that GetStartGroupsWithCache had added.
                CacheEntity.StartGroups.Clear();
                foreach (LhStartGroup item in groups)
                {
                    // If the reply holds two groups with the same groupCode, only the first is
                    // cached, but both are returned and both get a count.
                    if (!CacheEntity.StartGroups.ContainsKey(item.groupCode))
                    {
                        CacheEntity.StartGroups.Add(item.groupCode, item);
                    }
                    // Counts accounts whose groupCode matches: accounts in groups A, A and B give
                    // group A an ItemCount of 2 and a group C an ItemCount of 0. A null account
                    // list gives every group 0.
                    item.ItemCount = accounts != null ? accounts.Count(a => a.groupCode == item.groupCode) : 0;
                }
                return groups;
            }
            catch (Exception ex)
            {
                Logger.Write("查询发件组出错：" + ex.Message);
                HandleException(ex);
                return new List<LhStartGroup>();
            }
        }

        /// <summary>
        /// 查询所有的发件组(不包括自己的网点)
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public List<LhStartGroup> GetStartGroups(string stationCode)
        {
            // Sends the same request as the parameterless overload but for any station code. It
            // writes nothing to the cache and does not set ItemCount.
            try
            {
                LhStartGroup model = new LhStartGroup();
                model.menuName = MenuNameType.收件及开单.ToString();
                model.actionName = "查询发件组";
                model.moduleName = ModelType.快件收派.ToString();
                model.createOrgCode = stationCode;
                ResultMap map = LHHttpHelper.SendJsonData(Address + "FeeStartGroup/GetGroup", model);
                if (map.status != 200) return new List<LhStartGroup>();
                List<LhStartGroup> groups = map.GetDefaultData<List<LhStartGroup>>();
                return groups;
            }
            catch (Exception ex)
            {
                Logger.Write("查询分部发件组出错：" + ex.Message);
                HandleException(ex);
                return new List<LhStartGroup>();
            }
        }

        /// <summary>
        /// 查询所有的发件组(不包括自己的网点)
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public List<LhStartGroup> GetStartGroupsWithCache(string stationCode)
        {
            // Like GetStartGroups(string), but also merges the result into the shared cache.
            try
            {
                LhStartGroup model = new LhStartGroup();
                model.menuName = MenuNameType.收件及开单.ToString();
                model.actionName = "查询发件组";
                model.moduleName = ModelType.快件收派.ToString();
                model.createOrgCode = stationCode;
                ResultMap map = LHHttpHelper.SendJsonData(Address + "FeeStartGroup/GetGroup", model);
                if (map.status != 200) return new List<LhStartGroup>();
                List<LhStartGroup> groups = map.GetDefaultData<List<LhStartGroup>>();
                // The cache is not cleared here, so groups of other stations build up alongside
                // the own ones, which an empty cache loads first. An existing key is never
                // overwritten, so older data wins.
                if (CacheEntity.StartGroups.Values.Count == 0 && stationCode != AuthManager.AuthUserInfo.StationId) GetStartGroups();
                foreach (var item in groups)
                {
                    if (!CacheEntity.StartGroups.ContainsKey(item.groupCode))
                    {
                        CacheEntity.StartGroups.Add(item.groupCode, item);
                    }
                }
                return groups;
            }
            catch (Exception ex)
            {
                Logger.Write("查询分部发件组出错：" + ex.Message);
                HandleException(ex);
                return new List<LhStartGroup>();
            }
        }

        /// <summary>
        /// 新增发件组
        /// </summary>
        /// <param name="startGroup"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool AddStartGroup(LhStartGroup startGroup, out string error)
        {
            try
            {
                // error is set first so the out parameter has a value on every path, including a
                // failed request.
                error = string.Empty;
                // Create stamps the creating org and user from the session, overwriting whatever
                // the caller put in those fields.
                startGroup.createOrgCode = AuthManager.AuthUserInfo.StationId;
                startGroup.createUserCode = AuthManager.AuthUserInfo.UserCode;
                ResultMap map = LHHttpHelper.SendJsonData(Address + "FeeStartGroup/SaveStartGroup", startGroup);
                // Success depends on status 200 alone. The cache is not refreshed, so callers must
                // query again to see the new group.
                if (map.status != 200)
                {
                    error = map.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("新增发件组出错：" + ex.Message);
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// 更新发件组
        /// </summary>
        /// <param name="startGroup"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool UpdateStartGroup(LhStartGroup startGroup, out string error)
        {
            try
            {
                error = string.Empty;
                // The update still sends the session's station as createOrgCode and records the
                // session user as the modifier.
                startGroup.createOrgCode = AuthManager.AuthUserInfo.StationId;
                startGroup.modifyUserCode = AuthManager.AuthUserInfo.UserCode;
                ResultMap map = LHHttpHelper.SendJsonData(Address + "FeeStartGroup/UpdateGroup", startGroup);
                if (map.status != 200)
                {
                    error = map.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("修改发件组出错：" + ex.Message);
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// 删除发件组
        /// </summary>
        /// <param name="startGroup"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool DeleteStartGroup(LhStartGroup startGroup, out string error)
        {
            try
            {
                error = string.Empty;
                // Unlike create and update, delete also sets the menu, action and module names on
                // the caller's object, changing it in place.
                startGroup.menuName = MenuNameType.收件及开单.ToString();
                startGroup.actionName = "删除发件组";
                startGroup.moduleName = ModelType.快件收派.ToString();
                startGroup.createOrgCode = AuthManager.AuthUserInfo.StationId;
                startGroup.modifyUserCode = AuthManager.AuthUserInfo.UserCode;
                ResultMap map = LHHttpHelper.SendJsonData(Address + "FeeStartGroup/DeleteGroup", startGroup);
                if (map.status != 200)
                {
                    error = map.message;
                }
                // Returns true exactly when the status is 200, and error keeps its empty value in
                // that case.
                return map.status == 200;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("删除发件组出错：" + ex.Message);
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// 获取发件组缓存
        /// </summary>
        /// <returns></returns>
        public List<LhStartGroup> GetStartGroupInit()
        {
            try
            {
                // Serves the cache whenever it holds any entry, which may include other stations'
                // groups added by GetStartGroupsWithCache. Otherwise a full GetStartGroups call
                // fills it.
                if (CacheEntity.StartGroups.Values.Count > 0)
                {
                    List<LhStartGroup> list = CacheEntity.StartGroups.Values.Cast<LhStartGroup>().ToList<LhStartGroup>();
                    return list;
                }
                else
                {
                    return GetStartGroups();
                }
            }
            catch (Exception ex)
            {
                Logger.Write("获取发件组缓存出错：" + ex.Message);
                HandleException(ex);
                return new List<LhStartGroup>();
            }
        }
        
        /// <summary>
        /// 根据名称获取发人件组Code
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string GetStartCodeByName(string name)
        {
            // An empty cache triggers a fetch of the own station's groups. If that fetch fails,
            // the cache stays empty and the lookup returns an empty string.
            if (CacheEntity.StartGroups.Values.Count == 0)
            {
                GetStartGroups();
            }
            // Cache entries are added under their own groupCode, so the codes collected here are
            // unique and ToDictionary meets no duplicate keys.
            Dictionary<string, string> keyValues = CacheEntity.StartGroups.Values.Cast<LhStartGroup>().Where(w => w.groupName == name).ToDictionary(d => d.groupCode, d => d.groupName);
            string key = string.Empty;
            // When several groups share the name, the last key in the dictionary's enumeration
            // order wins. When none match, key stays the empty string.
            foreach (string item in keyValues.Keys)
            {
                key = item;
            }
            return key;
        }

        /// <summary>
        /// 新增均重件发件组
        /// </summary>
        /// <param name="startGroup"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool AddAveStartGroup(LhStartGroup startGroup, out string error)
        {
            try
            {
                error = string.Empty;
                startGroup.createOrgCode = AuthManager.AuthUserInfo.StationId;
                startGroup.createUserCode = AuthManager.AuthUserInfo.UserCode;
                // averageStart replies are judged by a non-empty message rather than by the status
                // code. A reply with an error status but an empty message counts as success.
                ResultMap map = LHHttpHelper.SendJsonData(Address + "averageStart/add", startGroup);
                if (!string.IsNullOrEmpty(map.message))
                {
                    error = map.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("新增发件组出错：" + ex.Message);
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// 更新均重件发件组
        /// </summary>
        /// <param name="startGroup"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool UpdateAveStartGroup(LhStartGroup startGroup, out string error)
        {
            try
            {
                error = string.Empty;
                startGroup.createOrgCode = AuthManager.AuthUserInfo.StationId;
                startGroup.modifyUserCode = AuthManager.AuthUserInfo.UserCode;
                // Uses the same message-based check as AddAveStartGroup, so the status code is not
                // consulted.
                ResultMap map = LHHttpHelper.SendJsonData(Address + "averageStart/update", startGroup);
                if (!string.IsNullOrEmpty(map.message))
                {
                    error = map.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("修改发件组出错：" + ex.Message);
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// 删除均重件发件组
        /// </summary>
        /// <param name="startGroup"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool DeleteAveStartGroup(LhStartGroup startGroup, out string error)
        {
            try
            {
                error = string.Empty;
                // The delete request carries the same menu, action and module names as
                // DeleteStartGroup but is posted to the averageStart path, and it is judged by the
                // message rather than the status.
                startGroup.menuName = MenuNameType.收件及开单.ToString();
                startGroup.actionName = "删除发件组";
                startGroup.moduleName = ModelType.快件收派.ToString();
                startGroup.createOrgCode = AuthManager.AuthUserInfo.StationId;
                startGroup.modifyUserCode = AuthManager.AuthUserInfo.UserCode;
                ResultMap map = LHHttpHelper.SendJsonData(Address + "averageStart/del", startGroup);
                if (!string.IsNullOrEmpty(map.message))
                {
                    error = map.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("删除发件组出错：" + ex.Message);
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// 查询所有的发件(组)(自己的网点)
        /// </summary>
        /// <returns></returns>
        public List<LhStartGroup> GetAveStartGroups()
        {
            try
            {
                LhStartGroup model = new LhStartGroup();
                model.menuName = MenuNameType.收件及开单.ToString();
                model.actionName = "查询发件组";
                model.moduleName = ModelType.快件收派.ToString();
                model.createOrgCode = AuthManager.AuthUserInfo.StationId;
                // Queries the own station's averaged-weight groups. Nothing is cached here and
                // ItemCount is not filled.
                ResultMap map = LHHttpHelper.SendJsonData(Address + "averageStart/get", model);
                if (map.status != 200) return new List<LhStartGroup>();
                List<LhStartGroup> groups = map.GetDefaultData<List<LhStartGroup>>();
                List<LhSalesmanAccount> accounts = accountBll.GetAllAccounts();
                return groups;
            }
            catch (Exception ex)
            {
                Logger.Write("查询发件组出错：" + ex.Message);
                HandleException(ex);
                return new List<LhStartGroup>();
            }
        }
        /// <summary>
        /// 查询当前网点下所有发件员并自动填充均重发件组信息
        /// </summary>
        /// <returns>
        /// 当前网点code(pOrgCode)、当前网点名(pOrgName)、发件员(caccountId)、发件员名称(caccountName)
        /// </returns>
        public List<LhStartGroup> getAccountByStartOrg()
        {
            try
            {
                LhStartGroup model = new LhStartGroup();
                // Only createOrgCode is set on the request, so the reply depends on the session's
                // station alone.
                model.createOrgCode = AuthManager.AuthUserInfo.StationId;
                ResultMap map = LHHttpHelper.SendJsonData(Address + "averageStart/getAccountByStartOrg", model);
                // A failed status returns null, not an empty list, so callers must check for null.
                if (map.status != 200)
                {
                    return null;
                }
                List<LhStartGroup> groups = map.GetDefaultData<List<LhStartGroup>>();
                // The averaged-weight cache is replaced on each successful call. A repeated
                // orgCode in the reply makes Add throw, which returns null and leaves the cache
                // partly refilled.
                CacheEntity.AveStartGroups.Clear();
                foreach (var item in groups)
                {
                    CacheEntity.AveStartGroups.Add(item.orgCode, item);
                }
                return groups;
            }
            catch (Exception ex)
            {
                Logger.Write("获取均重发件组自动完成框报错：" + ex.Message);
                HandleException(ex);
                return null;
            }
        }
    }
}
