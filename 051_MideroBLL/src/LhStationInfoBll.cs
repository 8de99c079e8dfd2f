/*
 * Serves station (organization) data to the business layer. Most of it comes from the shared
 * CacheEntity.Orginzations map, which is keyed by station code. Every method that reads the cache
 * first calls IsCheckStation. That call starts the paged download in GetStationInfo only while the
 * map is empty, so the first reader pays for the load and later readers work from memory. The
 * remaining methods post JSON requests through LHHttpHelper, tagged with menu, action and module
 * names. They go either to the inherited Address or to the MideroService2 address, and they log
 * exceptions and return an empty object, null or false instead of throwing.
 */
using Midero.Cache;
using Midero.Entity;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Collections.Generic;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

namespace Midero.BLL
{
    /// <summary>
    /// 模块名称：站点管理
    /// 创建时间：2017-06-12
    /// 版本：V1.0
    /// </summary>
    public class LhStationInfoBll : BaseBll
    {
        /// <summary>
        /// Used only by SetEndGroupName to fetch end-group relations; each LhStationInfoBll
        /// instance creates its own.
        /// </summary>
        private LhEndGroupBll EndGroupBll = new LhEndGroupBll();
        #region magcic code

        /// <summary>
        /// Base URL of the MideroService2 service, resolved once per instance through a separate
        /// BaseBll. The download endpoints (station pages, sub-branch list) use it, while the
        /// BasicSetting endpoints use the inherited Address.
        /// </summary>
        private string otherAddress = new BaseBll().GetServiceAddress("MideroService2");
        #endregion

        #region 获取网点信息
        /// <summary>
        /// 获取网点信息
        /// 创建日期：2017-07-06
        /// </summary>
        /// <param name="op">0：不含对应的片区市场 1：不包含对应片区市场(查询)</param>
        /// <returns></returns>
        public List<LhStationInfo> GetStationInfos(int op = 0)
        {
            try
            {
                // Loads the station cache on first use, so the cast below reads a filled map
                // unless the download failed.
                IsCheckStation();
                List<LhStationInfo> data = CacheEntity.Orginzations.Values.Cast<LhStationInfo>().ToList();
                // Only op 0 fills the end-group fields; any other value, e.g. 1, returns the
                // cached stations without them.
                if (op == 0)
                {
                    data = SetEndGroupName(data);
                }
                return data;
            }
            catch (Exception ex)
            {
                // Any failure is logged and yields an empty list rather than an exception,
                // including an InvalidCastException from a cached value that is not an
                // LhStationInfo.
                Logger.Write("查询网点信息出错：" + ex.Message);
                return new List<LhStationInfo>();
            }
        }

        /// <summary>
        ///设置末端组名称
        /// 创建日期：2017-07-06
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private List<LhStationInfo> SetEndGroupName(List<LhStationInfo> data)
        {
            // Relations are requested once for the logged-in user's station and then matched in
            // memory, so there is one GetGroupRelation call however many stations are passed.
            LhEndOrg org = new LhEndOrg();
            org.createOrgCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
            List<LhEndOrg> list = EndGroupBll.GetGroupRelation(org);
            foreach (LhStationInfo model in data)
            {
                // Matches a relation whose orgCode equals the station code, and the first match
                // wins. A station with no match gets empty strings, so a group value set earlier
                // on the same object is overwritten.
                LhEndOrg endOrg = list.FirstOrDefault(f => f.orgCode == model.code);
                if (endOrg != null)
                {
                    model.EndGroupCode = endOrg.groupCode;
                    model.groupName = endOrg.groupName;
                }
                else
                {
                    model.EndGroupCode = string.Empty;
                    model.groupName = string.Empty;
                }
                // Every station passed in is marked visible, whether or not it belongs to a group.
                model.IsVisiable = true;
            }
            return data;
        }
        #endregion

        #region 获取站点
        /// <summary>
        /// 获取站点
        /// </summary>
        /// <returns></returns>
        public LhStationInfo GetParams()
        {
            try
            {
                LhStationInfo model = new LhStationInfo();
                model.menuName = MenuNameType.基础设置.ToString();
                model.actionName = "查询计费参数";
                model.moduleName = ModelType.基础平台.ToString();
                // Only code identifies the station; the menu, action and module fields just label
                // the call.
                model.code = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                ResultMap resultMap = LHHttpHelper.SendJsonData(Address + "BasicSetting/FindStationInfo", model);
                // A non-200 status and an exception both give a new empty LhStationInfo, so
                // callers cannot tell a failure from a station with no parameters.
                if (resultMap.status == 200)
                {
                    return resultMap.GetDefaultData<LhStationInfo>();
                }
                else
                {
                    return new LhStationInfo();
                }
            }
            catch (Exception ex)
            {
                Logger.Write("获取参数异常：" + ex.Message);
				return new LhStationInfo();
            }
        }
        #endregion

        #region 修改站点
        /// <summary>
        /// 修改站点
        /// </summary>
        /// <returns></returns>
        public bool UpdateStation(LhStationInfo lhStation)
        {
            try
            {
                // The caller's object is changed in place: its label fields are overwritten before
                // it is posted.
                lhStation.menuName = MenuNameType.基础设置.ToString();
                lhStation.actionName = "保存中转费参数设置";
                lhStation.moduleName = ModelType.基础平台.ToString();
                ResultMap resultMap = LHHttpHelper.SendJsonData(Address + "BasicSetting/UpdateStationInfo", lhStation);
                // Only the HTTP status decides the result; the response body is not read.
                if (resultMap.status == 200)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Logger.Write("获取参数异常：" + ex.Message);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// 获取分拨中心编码
        /// </summary>
        /// <returns></returns>
        public string GetBranchCode()
        {
            // Returns the code of the current user's station's parent. An empty string means the
            // user's station is not cached. Null means it is cached but its parentId matches no
            // cached station: e.g. a parentId of "" finds no station with code "", so null is
            // returned.
            IsCheckStation();
            var data = CacheEntity.Orginzations.Values.Cast<LhStationInfo>().ToList();
            LhStationInfo stationInfo = data.FirstOrDefault(f => f.code == NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId);
            if (stationInfo != null)
            {
                LhStationInfo linq = data.FirstOrDefault(f => f.code == stationInfo.parentId);
                if (linq != null)
                    return linq.code;
                else
                    return null;
            }
            else
                return "";
        }


		/// <summary>
        /// 保存绑定数据
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool SaveBind(List<LhStationInfo> list)
        {
            try
            {
                // The whole list is serialized into one JSON string and sent in defaultString, so
                // the service gets text rather than a nested object; an empty list becomes "[]".
                string json = JsonConvert.SerializeObject(list);
                BaseRequestModel model = new BaseRequestModel();
                model.defaultString = json;
                model.menuName = MenuNameType.基础设置.ToString();
                model.actionName = "保存绑定网点操作";
                model.moduleName = ModelType.基础平台.ToString();
                ResultMap resultMap = LHHttpHelper.SendJsonData(Address + "BasicSetting/UpdateStation", model);
                if (resultMap.status == 200)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Logger.Write("获取参数异常：" + ex.Message);
                return false;
            }
        }




        #region 根据网点编码获取城市

        /// <summary>
        /// 根据网点编码获取城市
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public LhStationInfo GetSingleStation(string code)
        {
            // Returns the first cached station whose code matches, or null when none does; once
            // the cache is filled this makes no remote call.
            IsCheckStation();
            var data = CacheEntity.Orginzations.Values.Cast<LhStationInfo>().ToList();
            LhStationInfo stationInfo = data.FirstOrDefault(f => f.code == code);
            if (stationInfo == null) return null;
            return stationInfo;
        }

        /// <summary>
        /// 获取网点信息
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public List<LhStationInfo> GetStation(string code)
        {
            IsCheckStation();
            var data = CacheEntity.Orginzations.Values.Cast<LhStationInfo>().ToList();
            // The result holds the direct children of code (stations whose parentId equals it).
            // When the station itself is a BRANCH, it is appended last. Example: a BRANCH with two
            // children gives three entries, with the branch third; a non-BRANCH with two children
            // gives two.
            var linq = data.Where(l => l.code == code).ToList();
            List<LhStationInfo> subLinq = data.Where(l => l.parentId == code).ToList();
            if (linq != null && linq.Count > 0)
            {
                if (linq[0].orgType == "BRANCH")
                    subLinq.Add(linq[0]);
            }
            if (subLinq == null)
            {
                var account = CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList();
                var accounts = account.Where(l => l.userType == 3).ToList();
                foreach (LhSalesmanAccount a in accounts)
                {
                    LhStationInfo s = new LhStationInfo();
                    s.code = a.code;
                    s.name = a.name;
                    subLinq.Add(s);
                }
                return subLinq;
            }
            return subLinq;

        }


        /// <summary>
        /// 获取网点信息
        /// </summary>
        public void GetAllStationInfo()
        {
            // Public entry that runs the full paged download into the cache.
            GetStationInfo();
        }

        #endregion

        #region 获取子节点

        /// <summary>
        /// 通过传过来的code获取自己的子节点
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public List<LhStationInfo> GetSubOrgCodes(string code, bool isContain = true)
        {
            IsCheckStation();
            var data = CacheEntity.Orginzations.Values.Cast<LhStationInfo>().ToList();
            LhStationInfo stationInfo = data.FirstOrDefault(f => f.code == code);

            // An unknown code returns null, not an empty list.
            if (stationInfo == null) return null;
            // Only children with status VALID are kept. When isContain is true, the station itself
            // is appended last whatever its own status.
            List<LhStationInfo> list = data.Where(w => w.parentId == stationInfo.code && w.status == "VALID").ToList();
            if (isContain)
            {
                list.Add(stationInfo);
            }
            return list;
        }

        #endregion

        #region 获取含有分部所有分公司

        /// <summary>
        /// 获取含有分部所有分公司
        /// </summary>
        /// <returns></returns>
        public List<string> GetHaveSubBranch()
        {
            try
            {
                LhStationInfo model = new LhStationInfo();
                model.menuName = MenuNameType.基础设置.ToString();
                model.actionName = "查询计费参数";
                model.moduleName = ModelType.基础平台.ToString();
                model.code = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                // Uses the MideroService2 address. A non-200 status or an exception gives null
                // rather than an empty list.
                ResultMap resultMap = LHHttpHelper.SendJsonData(otherAddress + "download/get/getSubAllBranch", model);
                if (resultMap.status == 200)
                {
                    // The response body is read as a list of strings.
                    return resultMap.GetDefaultData<List<string>>();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                Logger.Write("获取含有分部所有分公司：" + ex.Message);
                return null;
            }
        }

        #endregion

        #region 获取网点信息

        /// <summary>
        /// 获取网点信息
        /// </summary>
        public void GetStationInfo()
        {
            // Times the whole download for the log line at the end; the exception path returns
            // before that line.
            System.Diagnostics.Stopwatch st = new System.Diagnostics.Stopwatch();
            st.Start();

            List<LhStationInfo> stationInfos = new List<LhStationInfo>();

            try
            {

                //定义基础数据分页信息对象
                BasePageResponse<LhStationInfo> resp = new BasePageResponse<LhStationInfo>();

                //定义查询请求对象
                BaseReq stationReq = new BaseReq();
                // pageIndex is pre-incremented inside the loop, so the first request asks for page
                // 1.
                int pageIndex = 0;
                //版本号初始化为0
                stationReq.versionNo = 0;
                // Results are scoped by the user's station code, and up to 10000 records are
                // requested per page.
                stationReq.createOrgCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                stationReq.menuName = MenuNameType.基础数据.ToString();
                stationReq.actionName = "网点信息数据下载";
                stationReq.moduleName = ModelType.数据下载.ToString();
                //初始化分页信息
                stationReq.pageSize = 10000;  //每页查询条数
                do
                {
                    // From page 2 on, versionNoLog is set to 2 and stays 2; for the first page it
                    // is not set here.
                    stationReq.pageIndex = ++pageIndex; //每页页码 
                    //版本日志
                    if (pageIndex != 1)
                        stationReq.versionNoLog = 2;
                    //服务调用客户端对象
                    ResultMap resultMap = LHHttpHelper.SendJsonData(otherAddress + "download/get/stationNew", stationReq);
                    // Example: if haveNextPage is true on pages 1 and 2 and false on page 3, three
                    // requests are made and all records are collected before anything touches the
                    // cache.
                    if (resultMap.status == 200)
                    {
                        resp = resultMap.GetDefaultData<BasePageResponse<LhStationInfo>>();
                        // A non-200 page adds nothing and clears resp, so the loop stops after
                        // that page.
                        stationInfos.AddRange(resp.objLst);
                    }
                    else
                    {
                        resp = null;
                    }
                    // After each page, versionNo becomes the highest versionNo seen across all
                    // pages so far, and the next request sends that value.
                    stationReq.versionNo = stationInfos.Max(t => t.versionNo);
                } while (resp != null && resp.haveNextPage);
            }
            catch (Exception ex)
            {
                // On any exception nothing collected so far reaches the cache; the method logs and
                // returns, leaving the cache as it was.
                Logger.Write("获取含有分部所有分公司：" + ex.Message);
                return;
            }
            if (stationInfos == null) return;
            // Codes already in the cache are kept and only new ones are added, so a later run
            // never replaces a cached entry; for a code repeated in the download, the first record
            // wins.
            foreach (LhStationInfo item in stationInfos)
            {
                if (!CacheEntity.Orginzations.ContainsKey(item.code))
                    CacheEntity.Orginzations.Add(item.code, item);
            }

            st.Stop();
            Logger.Write(string.Format("财务结算调用耗时：{0} 毫秒", st.ElapsedMilliseconds));
        }

        /// <summary>
        /// Starts the download only when the cache is empty; if the download adds nothing, every
        /// later call tries again.
        /// </summary>
        public void IsCheckStation()
        {
            if (CacheEntity.Orginzations.Count == 0)
                GetAllStationInfo();
        }
        #endregion

    }
}
