/*
 * Loads barcode scan rules from the base-data service and keeps them in the in-process cache for
 * twelve hours. On a cache miss, NewFindScanRole requests all rules in one page, then decompresses
 * the reply and deserializes it into a list before storing and returning it. FindScanRole only
 * delegates to it.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using C5.Common.Client;
using C5.Mdm.Client.Service.IDao;
using C5.Mdm.Service.Contract;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

#endregion

namespace C5.Mdm.Client.Service.Dao
{
    public class ScanRuleDao : IScanRuleDao
    {
        /// <summary>
        /// Read once in the constructor from system settings.
        /// </summary>
        private string baseURL;
        public ScanRuleDao()
        {
            baseURL = SystemData.GetStringValue("c5_basic_mdm_url");
        }
        /// <summary>
        /// Does nothing, so stored rules are not sent anywhere.
        /// </summary>
        public void Store(List<ScanRuleInfo> obj)
        {
        }

        /// <summary>
        /// 查询条码规则信息
        /// </summary>
        /// <returns></returns>
        public List<ScanRuleInfo> NewFindScanRole()
        {
            // A cached list with no items counts as a miss, so an empty list is fetched again.
            var returnObjs = DataCache.GetData<List<ScanRuleInfo>>("NewScanRule");
            if (returnObjs != null && returnObjs.Count > 0)
            {
                return returnObjs;
            }
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            try
            {
                var param = new Dictionary<string, object>
                {
                    { "limit", int.MaxValue },
                    { "pageNo", "1" }
                };
                BodyResponse<DataResult> r = BNetHttpHelper.OpenHttpRequest<DataResult, object>(baseURL + "/v1/basicdata/scanrule/getAll", param, true);
                // Only a success reply replaces returnObjs. Otherwise the value found in the cache
                // lookup is kept, either null or an empty list.
                if (r.message == "success")
                {
                    var jsonStr = r.Data.result;
                    string resultdata = GZipUtil.DecompressString(jsonStr);

                    returnObjs = JsonConvert.DeserializeObject<List<ScanRuleInfo>>(resultdata);
                }
                // Caching happens whatever the message was. On a failed reply the cached value is
                // therefore null or empty, and the next call fetches again.
                DataCache.SetData("NewScanRule", returnObjs, DateTimeOffset.Now.AddHours(12));
                return returnObjs;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                // Runs on success and on exception; cache hits return before timing starts and are
                // not logged.
                stopWatch.Stop();
                Logger.Write(string.Format("条码规则接口调用耗时：{0} 毫秒", stopWatch.ElapsedMilliseconds));
            }
        }

        /// <summary>
        /// 查询条码规则信息
        /// </summary>
        /// <returns></returns>
        public List<ScanRuleInfo> FindScanRole()
        {
            return NewFindScanRole();
        }
    }
}
