/*
 * Returns the CrmBigKnowledgeLibrary table from the CRM basic-data service and caches it in
 * DataCache under "NewBigKnowledge" for eight hours. The isCache flag has no default here, so
 * every caller chooses whether to use the cache.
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
	public class BigKnowledgeDao: IBigKnowledgeDao
    {
        /// <summary>
        /// 访问大知识库接口的URL
        /// </summary>
        private string baseURL;

        public BigKnowledgeDao()
        {
            baseURL = SystemData.GetStringValue("c5_basic_crm_url");
        }

        /// <summary>
        /// 新接口，获取大知识库数据
        /// </summary>
        /// <param name="isCache">是否走缓存</param>
        /// <returns></returns>
        public DataTable FindAll(bool isCache)
        {
            DataTable dt = null;
            //先走缓存
            if (isCache)
            {
                dt = DataCache.GetData<DataTable>("NewBigKnowledge");
                // A hit needs a non-null table with rows; anything else goes to the service.
                if (dt != null && dt.Rows.Count > 0)
                {
                    return dt;
                }
            }
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            try
            {
                // Requests page 1 with a limit of Int32.MaxValue, so the whole library comes back
                // at once.
                Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                    {"limit", Int32.MaxValue},
                    {"pageNo", "1"}
                };
                BodyResponse<DataResult> response = BNetHttpHelper.OpenHttpRequest<DataResult, object>(baseURL + "/v1/basicdata/CrmBigKnowledgeLibrary/getAll", parameters, true);
                // When the message is not "success", dt is still null at this point.
                if (response.message == "success")
                {
                    string result = response.Data.result;
                    string unGZIPJson = GZipUtil.DecompressString(result);
                    // The result is GZip-decompressed, deserialized with Newtonsoft.Json and
                    // passed through DataTableUtils.ChangeDataType.
                    dt = DataTableUtils.ChangeDataType(JsonConvert.DeserializeObject<DataTable>(unGZIPJson));
                }
                //设置缓存，缓存时间设计8小时
                if (isCache)
                    DataCache.SetData("NewBigKnowledge", dt, DateTimeOffset.Now.AddHours(8));
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Timing covers only the service path; a cache hit returns before the stopwatch is
                // created.
                stopwatch.Stop();
                Logger.Write(string.Format("问题大类接口调用耗时：{0} 毫秒", stopwatch.ElapsedMilliseconds));
            }
        }
    }
}
