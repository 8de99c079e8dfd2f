/*
 * Fetches the full aoAutomaticBase table from the CRM basic-data service and keeps it in DataCache
 * under "NewAoAutomaticBase" for eight hours. FindAll returns a non-empty cached table when
 * isCache is true. Otherwise it sends a single-page request, decompresses the result string and
 * deserializes it into a DataTable.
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
    public class AoAutomaticBase : IAoAutomaticBase
    {
        /// <summary>
        /// 访问仲裁员工配置的URL
        /// </summary>
        private string baseURL;

        public AoAutomaticBase()
        {
            // The base address is read once here and reused by every call on this instance.
            baseURL = SystemData.GetStringValue("c5_basic_crm_url");
        }

        /// <summary>
        /// 获取仲裁员工配置（新）
        /// </summary>
        /// <param name="isCache"></param>
        /// <returns></returns>
        public DataTable FindAll(bool isCache = true)
        {
            DataTable dt = null;
            //先走缓存
            if (isCache)
            {
                dt = DataCache.GetData<DataTable>("NewAoAutomaticBase");
                // A cached table with no rows counts as a miss, so an empty result is fetched
                // again on the next call.
                if (dt != null && dt.Rows.Count > 0)
                {
                    return dt;
                }
            }
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            try
            {
                // A limit of Int32.MaxValue with page 1 asks for every row in a single page.
                Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                    {"limit", Int32.MaxValue},
                    {"pageNo", "1"}
                };
                BodyResponse<DataResult> response = BNetHttpHelper.OpenHttpRequest<DataResult, object>(baseURL + "/v1/basicdata/aoAutomaticBase/getAll", parameters, true);
                // On any other message dt stays null, and that null is what the caller receives.
                if (response.message == "success")
                {
                    string result = response.Data.result;
                    string unGZIPJson = GZipUtil.DecompressString(result);
                    dt = DataTableUtils.ChangeDataType(JsonConvert.DeserializeObject<DataTable>(unGZIPJson));
                }
                if (isCache)
                    DataCache.SetData("NewAoAutomaticBase", dt, DateTimeOffset.Now.AddHours(8));
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on return and on throw, so every service call is timed. Cache hits return
                // before the stopwatch starts and are not logged.
                stopwatch.Stop();
                Logger.Write(string.Format("仲裁员工配置接口调用耗时：{0} 毫秒", stopwatch.ElapsedMilliseconds));
            }
        }
    }
}
