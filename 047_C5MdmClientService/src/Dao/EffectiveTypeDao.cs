/*
 * Loads the express time-limit table from the MDM web API and caches it under "NewEffectiveType"
 * for 12 hours. FindEffectiveType reads through NewFindEffectiveType, and Store has an empty body.
 */
using System;
using System.Collections.Generic;
using System.Data;
using C5.Common.Client;
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Client.DataAccess;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using System.Diagnostics;
using C5.Mdm.Client.Service.Common.WebApiData;

namespace C5.Mdm.Client.Service.Dao
{
    public class EffectiveTypeDao : IDao.IEffectiveTypeDao
    {
        /// <summary>
        /// API服务地址
        /// </summary>
        private string baseURL;
        public EffectiveTypeDao()
        {
            this.baseURL = SystemData.GetStringValue("c5_basic_mdm_url");

        }
        public void Store(List<EffectiveTypeInfo> obj)
        {

        }
        /// <summary>
        /// 新取快件时效表全部内容
        /// </summary>
        /// <returns></returns>
        public DataTable NewFindEffectiveType()
        {
            DataTable returnTable = DataCache.GetData<DataTable>("NewEffectiveType");
            // An empty cached table counts as a miss, so an empty result is requested again on the
            // next call.
            if (returnTable != null && returnTable.Rows.Count > 0)
            {
                return returnTable;
            }
            Stopwatch sw = new Stopwatch();
            sw.Start();
            try
            {
                returnTable = CreateEffectiveTypeTable();

                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "limit" , Int32.MaxValue } ,
                    { "pageNo" , "1"}
                };
                BodyResponse<DataResult> resp = BNetHttpHelper.OpenHttpRequest<DataResult, object>(this.baseURL + "/v1/basicdata/effective/getAll", parameters, true);

                // Only a "success" reply is decompressed and deserialized; otherwise the
                // three-column template is the result.
                if (resp.message == "success")
                {
                    string strResult = resp.Data.result;

                    string reqStr = GZipUtil.DecompressString(strResult);

                    returnTable = JsonConvert.DeserializeObject<DataTable>(reqStr);
                }
                // The result is cached whatever the reply, including the empty template. The
                // Rows.Count check above makes that empty entry trigger a new request.
                DataCache.SetData("NewEffectiveType", returnTable, DateTimeOffset.Now.AddHours(12));
                return returnTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Timing covers only calls past the cache check and is logged even when the call
                // throws.
                sw.Stop();
                Logger.Write(string.Format("快件时效信息接口调用耗时：{0} 毫秒", sw.ElapsedMilliseconds));

            }
        }
        public DataTable CreateEffectiveTypeTable()
        {
            DataTable dataTable = new DataTable();

            dataTable.Columns.Add("CODE");

            dataTable.Columns.Add("NAME");

            dataTable.Columns.Add("USE_RANGE");

            return dataTable;
        }
        public DataTable FindEffectiveType()
        {
            return this.NewFindEffectiveType();
        }

    }

}
