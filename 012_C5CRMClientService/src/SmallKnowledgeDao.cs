/*
 * Pulls the CrmSmallKnowledgeLibrary data from the CRM basic-data service and returns it as a
 * DataTable. It reuses a DataCache entry named "NewSmallKnowledge" for up to eight hours. FindAll
 * requires an explicit isCache argument; false skips both the cache lookup and the cache store.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using C5.Mdm.Client.Service;
using C5.Common.Client;

namespace C5.CRM.Client.Service
{
    /// <summary>
    /// 小知识库
    /// </summary>
	public class SmallKnowledgeDao: ISmallKnowledgeDao
    {
        private string baseURL;

        public SmallKnowledgeDao()
        {
            // Read once in the constructor and joined with the endpoint path on each call.
            baseURL = SystemData.GetStringValue("c5_basic_crm_url");
        }

        /// <summary>
        /// 小知识库接口
        /// </summary>
        /// <param name="isCache"></param>
        /// <returns></returns>
        public DataTable FindAll(bool isCache)
        {
            DataTable dt = null;
            //先走缓存
            if (isCache)
            {
                dt = DataCache.GetData<DataTable>("NewSmallKnowledge");
                // Only non-empty cached data is returned directly.
                if (dt != null && dt.Rows.Count > 0)
                {
                    return dt;
                }
            }
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            try
            {
                // The paging pair asks for page 1 with the largest int as the page size, so every
                // row comes back.
                Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                    {"limit", Int32.MaxValue},
                    {"pageNo", "1"}
                };
                BodyResponse<DataResult> response = BNetHttpHelper.OpenHttpRequest<DataResult, object>(baseURL + "/v1/basicdata/CrmSmallKnowledgeLibrary/getAll", parameters, true);
                if (response.message == "success")
                {
                    string result = response.Data.result;
                    // No decompression is attempted on a null result, and dt stays null.
                    if (result != null)
                    {
                        string unGZIPJson = GZipUtil.DecompressString(result);
                        // The JSON text becomes a DataTable via Newtonsoft.Json, then
                        // DataTableUtils.ChangeDataType runs on it.
                        dt = DataTableUtils.ChangeDataType(JsonConvert.DeserializeObject<DataTable>(unGZIPJson));
                    }
                }
                //设置缓存，缓存时间设计8小时
                if (isCache)
                    DataCache.SetData("NewSmallKnowledge", dt, DateTimeOffset.Now.AddHours(8));
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Stops and logs in finally, so failed requests are timed as well.
                stopwatch.Stop();
                Logger.Write(string.Format("问题大类接口调用耗时：{0} 毫秒", stopwatch.ElapsedMilliseconds));
            }
        }
    }
}
