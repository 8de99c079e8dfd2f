/*
 * Fetches bigProblem records from the CRM basic-data service, either filtered by a type code or as
 * the full list. Both FindAll overloads start from the empty table built by CreateTable. If the
 * service reports failure or sends no result string, the caller still gets a table with the
 * expected columns. Only the bool overload reads and writes DataCache under "NewBigProblem"; the
 * typeCode overload calls the service every time.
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
    public class BigProblemDao : IBigProblemDao
    {
        /// <summary>
        /// 访问大类型的URL
        /// </summary>
        private string baseURL;

        public BigProblemDao()
        {
            baseURL = SystemData.GetStringValue("c5_basic_crm_url");
        }

        /// <summary>
        /// 获取大类型接口，根据typeCode进行过滤
        /// </summary>
        /// <param name="typeCode"></param>
        /// <returns></returns>
        public DataTable FindAll(int typeCode)
        {
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            try
            {
                // Starts as the empty schema, so a non-success message or a null result returns
                // zero rows.
                DataTable dt = CreateTable();
                // typeCode is sent as the only request parameter; no paging is applied.
                Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                    {"typeCode", typeCode }
                };
                BodyResponse<DataResult> response = BNetHttpHelper.OpenHttpRequest<DataResult, object>(baseURL + "/v1/basicdata/bigProblem/getByTypeCode", parameters, true);
                if (response.message == "success")
                {
                    string result = response.Data.result;
                    // A null result skips decompression and leaves the empty schema table in
                    // place.
                    if (result != null)
                    {
                        string unGZIPJson = GZipUtil.DecompressString(result);
                        dt = DataTableUtils.ChangeDataType(JsonConvert.DeserializeObject<DataTable>(unGZIPJson));
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                stopwatch.Stop();
                Logger.Write(string.Format("问题大类接口调用耗时：{0} 毫秒", stopwatch.ElapsedMilliseconds));
            }
        }

        /// <summary>
        /// 新的问题大类接口
        /// </summary>
        /// <param name="isCache">默认缓存</param>
        /// <returns></returns>
        public DataTable FindAll(bool isCache = true)
        {
            DataTable dt;
            //先走缓存
            if (isCache)
            {
                dt = DataCache.GetData<DataTable>("NewBigProblem");
                // Example: if an earlier call cached the empty CreateTable result, it has zero
                // rows, so this check fails and the service is queried again.
                if (dt != null && dt.Rows.Count > 0)
                {
                    return dt;
                }
            }
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            try
            {
                // Because dt starts as the empty schema, a failed lookup is cached as a zero-row
                // table, which the check above treats as a miss.
                dt = CreateTable();
                Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                    {"limit", Int32.MaxValue },
                    {"pageNo", "1"}
                };
                // Unlike the typeCode overload, this asks for page 1 with a limit of
                // Int32.MaxValue to get every big problem.
                BodyResponse<DataResult> response = BNetHttpHelper.OpenHttpRequest<DataResult, object>(baseURL + "/v1/basicdata/bigProblem/getAll", parameters, true);
                if (response.message == "success")
                {
                    string result = response.Data.result;
                    if (result != null)
                    {
                        string unGZIPJson = GZipUtil.DecompressString(result);
                        dt = DataTableUtils.ChangeDataType(JsonConvert.DeserializeObject<DataTable>(unGZIPJson));
                    }
                }
                //设置缓存，缓存时间设计8小时
                if (isCache)
                    DataCache.SetData("NewBigProblem", dt, DateTimeOffset.Now.AddHours(8));
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Elapsed milliseconds are logged whether the call returned or threw.
                stopwatch.Stop();
                Logger.Write(string.Format("问题大类接口调用耗时：{0} 毫秒", stopwatch.ElapsedMilliseconds));
            }
        }

        /// <summary>
        /// 生成对应数据类型的新表
        /// </summary>
        /// <returns></returns>
        public DataTable CreateTable()
        {
            // The shape of the result when the service returns nothing; ID is an int as in the
            // service's table, because the lookups read it back as int.
            DataTable dt = new DataTable();
            // Every column except ID is added without a type, so those columns hold strings.
            dt.Columns.Add("COMPLAINT_TYPE");
            dt.Columns.Add("DEPT_CODE");
            dt.Columns.Add("DEPT_NAME");
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("PROBLEM_NAME");
            dt.Columns.Add("TYPE_CODE");
            dt.Columns.Add("SERIAL_NO");
            dt.Columns.Add("VERSION_NO");
            dt.Columns.Add("DELETE_TAG");
            // A new instance is returned on each call, so callers may fill or cache it
            // independently.
            return dt;
        }

    }
}
