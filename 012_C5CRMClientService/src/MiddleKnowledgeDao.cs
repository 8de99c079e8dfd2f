/*
 * Retrieves the CrmMidKnowledgeLibrary data from the CRM basic-data service. When isCache is true,
 * the resulting DataTable is cached in DataCache under "NewMiddleKnowledge" for eight hours. Each
 * request covers all rows on page one, and the duration of every service call is logged.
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
	public class MiddleKnowledgeDao: IMiddleKnowledgeDao
    {
        private string baseURL;

        public MiddleKnowledgeDao()
        {
            // Built once from the c5_basic_crm_url system value; every request on this instance
            // uses it.
            baseURL = SystemData.GetStringValue("c5_basic_crm_url");
        }

        /// <summary>
        /// 中知识库接口
        /// </summary>
        /// <param name="isCache"></param>
        /// <returns></returns>
        public DataTable FindAll(bool isCache)
        {
            DataTable dt = null;
            //先走缓存
            if (isCache)
            {
                dt = DataCache.GetData<DataTable>("NewMiddleKnowledge");
                // An empty table from the cache does not count; the service is called instead.
                if (dt != null && dt.Rows.Count > 0)
                {
                    return dt;
                }
            }
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                    {"limit", Int32.MaxValue},
                    {"pageNo", "1"}
                };
                BodyResponse<DataResult> response = BNetHttpHelper.OpenHttpRequest<DataResult, object>(baseURL + "/v1/basicdata/CrmMidKnowledgeLibrary/getAll", parameters, true);
                if (response.message == "success")
                {
                    string result = response.Data.result;
                    // Decompression is skipped when result is null, which leaves dt null.
                    if (result != null)
                    {
                        string unGZIPJson = GZipUtil.DecompressString(result);
                        dt = DataTableUtils.ChangeDataType(JsonConvert.DeserializeObject<DataTable>(unGZIPJson));
                    }
                }
                //设置缓存，缓存时间设计8小时
                if (isCache)
                    DataCache.SetData("NewMiddleKnowledge", dt, DateTimeOffset.Now.AddHours(8));
                // May be null when the message was not success or the result was null.
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Placed in finally, so the timing is recorded on success and on exception alike.
                stopwatch.Stop();
                Logger.Write(string.Format("问题大类接口调用耗时：{0} 毫秒", stopwatch.ElapsedMilliseconds));
            }
        }
    }
}
