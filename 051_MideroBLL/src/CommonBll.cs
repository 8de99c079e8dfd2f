/*
 * Groups shared server calls that target the MideroService2 endpoint. ClearCache empties several
 * CacheEntity collections. GetDicts posts a standard request for the dictionary data and maps the
 * three outcomes to a list, an empty list or null.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.Net;
using Midero.Entity;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using Midero.Cache;

namespace Midero.BLL
{
    /// <summary>
    /// 公共方法，主要封装与服务器交互交互方法
    /// </summary>
    public class CommonBll : BaseBll
    {
        /// <summary>
        /// Each CommonBll therefore resolves two addresses: MideroService through the base
        /// constructor, and MideroService2 through a separate BaseBll. A missing key gives "" here
        /// and shows a UI error.
        /// </summary>
        string otherAddress = new BaseBll().GetServiceAddress("MideroService2");

        public void ClearCache()
        {
            Logger.Write("清空缓存");
            CacheEntity.SalesmanAccounts.Clear();
            CacheEntity.AccountsExt.Clear();
            CacheEntity.StartGroups.Clear();
            CacheEntity.AveStartGroups.Clear();
            CacheEntity.EndGroups.Clear();
            CacheEntity.SalesmanAccounts.Clear();
            CacheEntity.SalesmanAccounts.Clear();
        }

        /// <summary>
        /// 查询字典
        /// </summary>
        /// <returns></returns>
        public List<TSysDict> GetDicts()
        {
            try
            {
                BaseReq condition = new BaseReq
                {
                    createOrgCode = AuthManager.AuthUserInfo.StationId,
                    versionNo = 0,
                    menuName = "公共模块",
                    actionName = "数据字典",
                    moduleName = "公共模块"
                };
                ResultMap requestMap = LHHttpHelper.SendJsonData(otherAddress + @"download/get/lhdict", condition);
                // Only a success status returns data. Any other status falls through to the final
                // return of null.
                if (requestMap.status ==  HttpCode.成功)
                {
                    List<TSysDict> list = requestMap.GetDefaultData<List<TSysDict>>();
                    return list;
                }
            }
            catch (Exception ex)
            {
                // HandleException can throw the login-timeout exception from here. Otherwise its
                // returned exception is ignored, and an empty list is returned.
                HandleException(ex);
                return new List<TSysDict>();
            }
            return null;
        }
    }
}
