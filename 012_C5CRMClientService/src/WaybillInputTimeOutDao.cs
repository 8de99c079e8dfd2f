/*
 * Loads the waybill input timeout configuration as a DataTable from a remote service, backed by a
 * DataCache entry. The constructor reads the base URL from system settings. FindAll returns a
 * cached non-empty table when caching is allowed. Otherwise it requests the data, decompresses the
 * GZip string payload, deserializes the JSON and normalizes the column types. Non-empty results
 * are cached for eight hours, and the call time is logged even when the request throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.Service
{
    public class WaybillInputTimeOutDao : IWaybillInputTimeOutDao
    {
        private string baseURL;
        public WaybillInputTimeOutDao()
        {
            baseURL = SystemData.GetStringValue("c5_basic_crm_url");
        }

        public DataTable FindAll(bool isCache = true)
        {
            DataTable tbResult = null;
            // A cached table with no rows counts as a miss, so the service is queried again.
            if (isCache)
            {
                tbResult = DataCache.GetData<DataTable>("NewWaybillInputTimeOut");
                if (tbResult != null && tbResult.Rows.Count > 0)
                {
                    return tbResult;
                }
            }
            System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
            stopwatch.Start();
            try
            {
                // A limit of int.MaxValue on page 1 asks for every row in a single page.
                Dictionary<string, object> param = new Dictionary<string, object>
                {
                    {"limit",int.MaxValue },{"pageNo","1" }
                };
                var response = BNetHttpHelper.OpenHttpRequest<DataResult, object>(baseURL + "/v1/basicdata/waybillInputTimeout/getAll", param, true);
                // Any message other than "success" leaves tbResult null, and that null is returned
                // without caching.
                if (response.message == "success")
                {
                    var result = response.Data.result;
                    if (!string.IsNullOrEmpty(result))
                    {
                        string dataJson = GZipUtil.DecompressString(result);
                        tbResult = DataTableUtils.ChangeDataType(Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dataJson));
                    }
                }
                // With isCache false, the cache is neither read nor written.
                if (isCache && tbResult?.Rows.Count > 0)
                    DataCache.SetData("NewWaybillInputTimeOut", tbResult, DateTimeOffset.Now.AddHours(8));
                return tbResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                stopwatch.Stop();
                Logger.Write($"录单超时时间配置接口调用耗时：{stopwatch.ElapsedMilliseconds} 毫秒");
            }
        }
    }
}
