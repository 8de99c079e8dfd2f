/*
 * Fetches the CrmBGoodsType list from the CRM basic-data service as a DataTable and caches it in
 * DataCache under "NewGoodType" for eight hours. Callers must pass isCache explicitly, because
 * this method gives it no default.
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
	public class GoodTypeDao: IGoodTypeDao
    {
        private string baseURL;

        public GoodTypeDao()
        {
            baseURL = SystemData.GetStringValue("c5_basic_crm_url");
        }

        /// <summary>
        /// 物品类型接口
        /// </summary>
        /// <param name="isCache"></param>
        /// <returns></returns>
        public DataTable FindAll(bool isCache)
        {
            DataTable dt = null;
            //先走缓存
            if (isCache)
            {
                dt = DataCache.GetData<DataTable>("NewGoodType");
                // A cached table with zero rows is treated the same as having no cache entry.
                if (dt != null && dt.Rows.Count > 0)
                {
                    return dt;
                }
            }
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            try
            {
                // Requests one page of up to Int32.MaxValue rows, so the entire goods-type list
                // comes back together.
                Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                    {"limit", Int32.MaxValue},
                    {"pageNo", "1"}
                };
                BodyResponse<DataResult> response = BNetHttpHelper.OpenHttpRequest<DataResult, object>(baseURL + "/v1/basicdata/CrmBGoodsType/getAll", parameters, true);
                if (response.message == "success")
                {
                    string result = response.Data.result;
                    // A success message with a null result leaves dt null, as does any other
                    // message; that null is returned to the caller.
                    if (result != null)
                    {
                        string unGZIPJson = GZipUtil.DecompressString(result);
                        // The decompressed JSON goes through Newtonsoft.Json and
                        // DataTableUtils.ChangeDataType before being stored in dt.
                        dt = DataTableUtils.ChangeDataType(JsonConvert.DeserializeObject<DataTable>(unGZIPJson));
                    }
                }
                //设置缓存，缓存时间设计8小时
                if (isCache)
                    DataCache.SetData("NewGoodType", dt, DateTimeOffset.Now.AddHours(8));
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Only calls that reach the service are timed and logged; cache hits skip this.
                stopwatch.Stop();
                Logger.Write(string.Format("问题大类接口调用耗时：{0} 毫秒", stopwatch.ElapsedMilliseconds));
            }
        }
    }
}
