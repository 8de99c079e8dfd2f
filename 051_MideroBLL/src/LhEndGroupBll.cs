/*
 * Handles destination groups on the client side. Each call fills a request entity with the
 * signed-in station or user code and with menu, action and module labels, posts it as JSON to a
 * FeeEndGroup endpoint under the base Address, and treats status 200 as success. The parameterless
 * GetEndGroups is the only method here that clears and refills CacheEntity.EndGroups, keyed by
 * groupCode. GetEndGroupInit, the two filtering methods and GetEndGroupByName fill that cache on
 * first use by calling GetEndGroups. GetGroupRelation only reads the cache, so its group names
 * resolve only after some earlier load.
 */
using System;
using System.Collections.Generic;
using Midero.Entity;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using Midero.Cache;
using System.Linq;
using NORRAREL.SecurityCenter.Core;

namespace Midero.BLL
{
    /// <summary>
    /// 目的组 业务逻辑层
    /// </summary>
    public class LhEndGroupBll : BaseBll
    {
        private LhFeeFormulaBll FeeFormulaBll = new LhFeeFormulaBll();

        #region 查询

        /// <summary>
        /// 获取分部的目的组
        /// </summary>
        public List<LhEndGroup> GetEndGroups()
        {
            try
            {
                LhEndGroup endGroup = new LhEndGroup();
                // The signed-in station is the creating organisation, so the server returns that
                // station's groups.
                endGroup.createOrgCode = AuthManager.AuthUserInfo.StationId;
                endGroup.menuName = MenuNameType.目的网点.ToString();
                endGroup.actionName = "查询目的组";
                endGroup.moduleName = ModelType.PC端.ToString();
                ResultMap result = LHHttpHelper.SendJsonData(Address + "FeeEndGroup/GetGroup", endGroup);
                // A non-200 reply returns an empty list before the clear below, so the cache keeps
                // whatever it held before.
                if (result.status != 200)
                    return new List<LhEndGroup>();
                List<LhEndGroup> list = result.GetDefaultData<List<LhEndGroup>>();
                // Clearing before refilling drops groups that the server no longer returns, so the
                // cache mirrors this reply only.
                CacheEntity.EndGroups.Clear();
                foreach (var model in list)
                {
                    // When two groups share a groupCode, the first one read stays in the cache,
                    // but the returned list still holds both.
                    if (!CacheEntity.EndGroups.ContainsKey(model.groupCode))
                    {
                        CacheEntity.EndGroups.Add(model.groupCode, model);
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                Logger.Write("查询目的组出错：" + ex.Message);
                HandleException(ex);
                return new List<LhEndGroup>();
            }


        }
        /// <summary>
        /// 获取分部的目的组
        /// </summary>
        public List<LhEndGroup> GetEndGroups(string stationCode)
        {
            try
            {
                LhEndGroup endGroup = new LhEndGroup();
                // Unlike the parameterless overload, this one asks about any station passed in and
                // never touches CacheEntity.EndGroups. A result for another station therefore
                // cannot overwrite the signed-in station's cache.
                endGroup.createOrgCode = stationCode;
                endGroup.menuName = MenuNameType.目的网点.ToString();
                endGroup.actionName = "查询目的组";
                endGroup.moduleName = ModelType.PC端.ToString();
                ResultMap result = LHHttpHelper.SendJsonData(Address + "FeeEndGroup/GetGroup", endGroup);
                if (result.status != 200)
                    return new List<LhEndGroup>();
                List<LhEndGroup> list = result.GetDefaultData<List<LhEndGroup>>();
                return list;
            }
            catch (Exception ex)
            {
                Logger.Write("查询分部目的组出错：" + ex.Message);
                HandleException(ex);
                return new List<LhEndGroup>();
            }


        }

        /// <summary>
        /// 保存新增目的组
        /// </summary>
        public bool AddEndGroup(LhEndGroup endGroup, out string error)
        {
            try
            {
                error = String.Empty;
                // These stamps overwrite the caller's object. The cache is not updated here, so
                // the new group appears only after GetEndGroups runs again. On failure, error
                // carries the server message for a non-200 reply or the exception message for an
                // exception.
                endGroup.createOrgCode = AuthManager.AuthUserInfo.StationId;
                endGroup.createUserCode = AuthManager.AuthUserInfo.UserCode;
                ResultMap result = LHHttpHelper.SendJsonData(Address + "FeeEndGroup/SaveEndGroup", endGroup);
                if (result.status != 200)
                {
                    error = result.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("新增目的组出错：" + ex.Message);
                HandleException(ex);
                return false;
            }


        }

        /// <summary>
        /// 保存修改目的组
        /// </summary>
        public bool UpdateEndGroup(LhEndGroup endGroup, out string error)
        {
            try
            {
                error = String.Empty;
                // Update records the modifying user but keeps the station stamp, so the server
                // matches the group within the signed-in station.
                endGroup.createOrgCode = AuthManager.AuthUserInfo.StationId;
                endGroup.modifyUserCode = AuthManager.AuthUserInfo.UserCode;
                ResultMap result = LHHttpHelper.SendJsonData(Address + "FeeEndGroup/UpdateGroup", endGroup);
                if (result.status != 200)
                {
                    error = result.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("修改目的组出错：" + ex.Message);
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// 删除保存目的组
        /// </summary>
        public bool DeleteEndGroup(LhEndGroup endGroup, out string error)
        {
            try
            {
                error = String.Empty;
                // Delete sends the same station and modifier stamps as an update, plus labels, and
                // likewise leaves the cache untouched.
                endGroup.createOrgCode = AuthManager.AuthUserInfo.StationId;
                endGroup.modifyUserCode = AuthManager.AuthUserInfo.UserCode;
                endGroup.menuName = MenuNameType.目的网点.ToString();
                endGroup.actionName = "删除目的组";
                endGroup.moduleName = ModelType.PC端.ToString();
                ResultMap result = LHHttpHelper.SendJsonData(Address + "FeeEndGroup/DeleteGroup", endGroup);
                if (result.status != 200)
                {
                    error = result.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("删除目的组出错：" + ex.Message);
                HandleException(ex);
                return false;
            }

        }

        /// <summary>
        /// 按目的组编码筛选目的组
        /// </summary>
        public List<LhEndGroup> GetEndGroupsByStartGroup(LhStartGroup startGroup, List<string> endGroupNames)
        {
            try
            {
                List<LhEndGroup> list = new List<LhEndGroup>();
                // An empty cache is filled first. The filtering below then runs on the list
                // GetEndGroups returns, which is also what the cache now holds.
                if (CacheEntity.EndGroups.Count == 0)
                {
                    List<LhEndGroup> allEndGroup = GetEndGroups();
                    // An empty name list means no filtering here, and every loaded group is
                    // returned.
                    if (endGroupNames.Count != 0)
                    {
                        list.AddRange(allEndGroup.Where(endGroup => endGroupNames.Contains(endGroup.groupCode)));
                    }
                    else
                    {
                        // This returns the very list object GetEndGroups produced, not a copy.
                        list = allEndGroup;
                    }

                }
                else
                {
                    List<LhEndGroup> o = CacheEntity.EndGroups.Values.Cast<LhEndGroup>().ToList();
                    // Only cached groups whose groupCode is in endGroupNames are kept. For
                    // example, names {A, C} over a cache of A, B and C yield A and C.
                    list.AddRange(o.Where(endGroup => endGroupNames.Contains(endGroup.groupCode)));
                }
                // Every returned group is flagged visible before it is handed back.
                list.ForEach(l => l.IsVisiable = true);
                return list;
            }
            catch (Exception ex)
            {
                Logger.Write("查询没有设置价格的目的组出错：" + ex.Message);
                HandleException(ex);
                return new List<LhEndGroup>();
            }
        }

        /// <summary>
        /// 查询目的组组员关系
        /// </summary>
        public List<LhEndOrg> GetGroupRelation(LhEndOrg endOrg)
        {
            // The relation list is gathered across pages. It is built even when a later page
            // fails, but a non-200 page returns null, which discards the earlier pages.
            List<LhEndOrg> endOrgs = new List<LhEndOrg>();
            BasePageResponse<LhEndOrg> result = new BasePageResponse<LhEndOrg>();
            try
            {
                endOrg.createOrgCode = AuthManager.AuthUserInfo.StationId;
                endOrg.menuName = MenuNameType.目的网点.ToString();
                endOrg.actionName = "查询目的组关系";
                endOrg.moduleName = ModelType.PC端.ToString();
                // The counter only tells the first request from later ones. From the second
                // request on, versionNoLog is set to 2.
                int curentResponseNo = 0;
                do
                {
                    curentResponseNo++;
                    if (curentResponseNo != 1)
                    {
                        endOrg.versionNoLog = 2;
                    }
                    ResultMap resultBase = LHHttpHelper.SendJsonData(Address + "FeeEndGroup/GetGroupRelation", endOrg);
                    if (resultBase.status == 200)
                    {
                        result = resultBase.GetDefaultData<BasePageResponse<LhEndOrg>>();
                        if (result != null)
                        {
                            // An empty page ends the paging and keeps the pages already read.
                            if (result.objLst == null || !result.objLst.Any())
                                break;
                            // Paging works by id. The next request carries the largest id seen so
                            // far, and the server continues after it. For example, a page with ids
                            // 1 to 50 sets id to 50. This id stays on the caller's endOrg after
                            // return.
                            endOrg.id = result.objLst.Max(m => m.id);//分页的id 是当前页最后一个值
                            endOrgs.AddRange(result.objLst);
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                while (result != null && result.haveNextPage);

                // Names come only from the cache. A relation whose groupCode is not cached gets an
                // empty groupName.
                List<LhEndGroup> lstEndGroups = CacheEntity.EndGroups.Values.Cast<LhEndGroup>().ToList();
                foreach (var model in endOrgs)
                {
                    LhEndGroup de = lstEndGroups.FirstOrDefault(f => f.groupCode == model.groupCode);
                    model.groupName = de != null ? de.groupName : string.Empty;
                }
                return endOrgs;
            }
            catch (Exception ex)
            {
                Logger.Write("查询目的组组员关系出错：" + ex.Message);
                HandleException(ex);
                return new List<LhEndOrg>();
            }
        }

        /// <summary>
        /// 缓存查询目的组
        /// </summary>
        public List<LhEndGroup> GetEndGroupInit()
        {
            try
            {
                // Once the cache holds anything it is returned as is. Call GetEndGroups to refresh
                // it.
                if (CacheEntity.EndGroups.Values.Count > 0)
                {
                    return CacheEntity.EndGroups.Values.Cast<LhEndGroup>().ToList();
                }
                return GetEndGroups();
            } catch (Exception ex)
            {
                Logger.Write("获取目的组缓存出错"+ex.Message);
                HandleException(ex);
                return new List<LhEndGroup>();
            }
        }

        /// <summary>
        /// 获取全部目的组
        /// </summary>
        public List<LhEndGroup> GetEndGroupsByStartGroupNotHeavy(LhStartGroup startGroup, List<string> endGroupNames)
        {
            try
            {
                List<LhEndGroup> list = new List<LhEndGroup>();
                if (CacheEntity.EndGroups.Count == 0)
                {
                    List<LhEndGroup> allEndGroup = GetEndGroups();
                    // Both branches yield every loaded group. A non-empty name list only makes the
                    // result a copy instead of the list GetEndGroups returned.
                    if (endGroupNames.Count != 0)
                    {
                        list.AddRange(allEndGroup);
                    }
                    else
                    {
                        list = allEndGroup;
                    }

                }
                else
                {
                    // Unlike GetEndGroupsByStartGroup, the cached branch adds every cached group
                    // without checking endGroupNames.
                    List<LhEndGroup> o = CacheEntity.EndGroups.Values.Cast<LhEndGroup>().ToList();
                    list.AddRange(o);
                }
                list.ForEach(l => l.IsVisiable = true);
                return list;
            }
            catch (Exception ex)
            {
                Logger.Write("查询没有设置价格的目的组出错：" + ex.Message);
                HandleException(ex);
                return new List<LhEndGroup>();
            }
        }

        #endregion

        /// <summary>
        /// 设置目的组区域
        /// </summary>
        public bool SetStationRemark(List<LhEndGroup> list, out string error)
        {
            error = "";
            try
            {
                // The whole list is stamped with the station, serialised to one JSON string, and
                // sent inside defaultString in a single request.
                list.ForEach(l => l.createOrgCode = AuthManager.AuthUserInfo.StationId);
                string jSonData = Newtonsoft.Json.JsonConvert.SerializeObject(list);
                BaseRequestModel model = new BaseRequestModel() { defaultString = jSonData };
                model.menuName = MenuNameType.目的网点.ToString();
                model.actionName = "设置目的组区域";
                model.moduleName = ModelType.PC端.ToString();
                ResultMap result = LHHttpHelper.SendJsonData(Address + "FeeEndGroup/UpdateGroupDis", model);
                if (result.status != 200)
                {
                    error = result.message;
                    return false;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                Logger.Write("设置目的组区域失败：" + ex.Message);
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// 根据名称查询组编码
        /// </summary>
        public string GetEndGroupByName(string name)
        {
            // GetEndGroups is called only for its side effect of filling the cache, and its
            // returned list is not used.
            if (CacheEntity.EndGroups.Count == 0)
            {
                List<LhEndGroup> allEndGroup = GetEndGroups();
            }
            // Cache keys are unique group codes, so ToDictionary cannot meet a duplicate key here.
            Dictionary<string, string> dic = CacheEntity.EndGroups.Values.Cast<LhEndGroup>().Where(w => w.groupName == name).ToDictionary(d => d.groupCode, d => d.groupName);
            string code = String.Empty;
            // When several groups share the name, the last code enumerated wins. With no match the
            // method returns an empty string.
            foreach (string str in dic.Keys)
                code = str;

            return code;
        }


    }
}
