/*
 * Retrieves all aoDistrictRelation rows from the CRM basic-data service in one request and returns
 * them as a DataTable. When isCache is true, results are kept in DataCache under
 * "NewAoDistrictRelation" for eight hours. The request duration is logged after every call that
 * reaches the service.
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
	public class AoDistrictRelationDao : IAoDistrictRelationDao
    {
        private string baseURL;

        public AoDistrictRelationDao()
        {
            baseURL = SystemData.GetStringValue("c5_basic_crm_url");
        }

        /// <summary>
        /// 查询所有仲裁区域信息（新）
        /// </summary>
        /// <returns></returns>
        public DataTable FindAll(bool isCache = true)
        {
            DataTable dt = null;
            //先走缓存
            if (isCache)
            {
                dt = DataCache.GetData<DataTable>("NewAoDistrictRelation");
                // An empty cached table is ignored and fetched again.
                if (dt != null && dt.Rows.Count > 0)
                {
                    return dt;
                }
            }
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            try
            {
                // pageNo is sent as the string "1" while limit is an int; Int32.MaxValue makes
                // that single page cover all rows.
                Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                    {"limit", Int32.MaxValue},
                    {"pageNo", "1"}
                };
                BodyResponse<DataResult> response = BNetHttpHelper.OpenHttpRequest<DataResult, object>(baseURL + "/v1/basicdata/aoDistrictRelation/getAll", parameters, true);
                // If the message is not "success", dt remains null and response.Data.result is
                // never read.
                if (response.message == "success")
                {
                    string result = response.Data.result;
                    string unGZIPJson = GZipUtil.DecompressString(result);
                    // The decompressed JSON is deserialized by Newtonsoft.Json and then passed
                    // through DataTableUtils.ChangeDataType before use.
                    dt = DataTableUtils.ChangeDataType(JsonConvert.DeserializeObject<DataTable>(unGZIPJson));
                }
                if (isCache)
                    DataCache.SetData("NewAoDistrictRelation", dt, DateTimeOffset.Now.AddHours(8));
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                stopwatch.Stop();
                Logger.Write(string.Format("仲裁区域信息接口调用耗时：{0} 毫秒", stopwatch.ElapsedMilliseconds));
            }
        }
    }
}
