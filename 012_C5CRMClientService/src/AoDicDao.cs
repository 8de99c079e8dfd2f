/*
 * Loads every aoDict record from the CRM basic-data service as a DataTable and caches it in
 * DataCache under "NewAoDic" for eight hours. Callers pass isCache false to skip both the cache
 * read and the cache write.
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
	public class AoDicDao : IAoDicDao
    {
        private string baseURL;

        public AoDicDao()
        {
            // The service root comes from the c5_basic_crm_url system value and stays fixed for
            // the life of the instance.
            baseURL = SystemData.GetStringValue("c5_basic_crm_url");
        }

        /// <summary>
        /// 查询所有仲裁字典信息（新）
        /// </summary>
        /// <returns></returns>
        public DataTable FindAll(bool isCache = true)
        {
            DataTable dt = null;
            //先走缓存
            if (isCache)
            {
                dt = DataCache.GetData<DataTable>("NewAoDic");
                // Only a non-null table with at least one row is reused; a table with zero rows
                // falls through to a fresh request.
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
                // The third argument, true, is passed unchanged to BNetHttpHelper. The payload
                // comes back in response.Data.result as a GZip-compressed string.
                BodyResponse<DataResult> response = BNetHttpHelper.OpenHttpRequest<DataResult, object>(baseURL + "/v1/basicdata/aoDict/getAll", parameters, true);
                if (response.message == "success")
                {
                    string result = response.Data.result;
                    string unGZIPJson = GZipUtil.DecompressString(result);
                    dt = DataTableUtils.ChangeDataType(JsonConvert.DeserializeObject<DataTable>(unGZIPJson));
                }
                //设置缓存，缓存时间设计8小时
                if (isCache)
                {
                    // Stored with an expiry of the current time plus eight hours.
                    DataCache.SetData("NewAoDic", dt, DateTimeOffset.Now.AddHours(8));
                }
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Logged in finally, so the elapsed time is written even when the request throws.
                stopwatch.Stop();
                Logger.Write(string.Format("仲裁字典信息接口调用耗时：{0} 毫秒", stopwatch.ElapsedMilliseconds));
            }
        }
    }
}
