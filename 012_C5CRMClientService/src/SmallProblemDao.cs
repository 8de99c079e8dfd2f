/*
 * Reads smallProblem records from the CRM basic-data service, either for one big-problem id or as
 * the complete list. The id overload sends bigProblemId and never caches; the bool overload uses
 * the DataCache entry "NewSmallProblem" for eight hours. Both return null when the service message
 * is not success, and both log how long each service call took.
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
    /// 问题小类接口
    /// </summary>
	public class SmallProblemDao: ISmallProblemDao
    {
        private string baseURL;

        public SmallProblemDao()
        {
            baseURL = SystemData.GetStringValue("c5_basic_crm_url");
        }

        /// <summary>
        /// 根据大类型id获取小类型列表
        /// </summary>
        /// <param name="bigId">大类型id</param>
        /// <returns>小类型数据集</returns>
        public DataTable FindAll(int bigId)
        {
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            try
            {
                // Stays null unless the service reports success; no empty-schema fallback is used
                // here.
                DataTable dt = null;
                // bigId is sent as bigProblemId with no paging parameters.
                Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                    {"bigProblemId", bigId }
                };
                BodyResponse<DataResult> response = BNetHttpHelper.OpenHttpRequest<DataResult, object>(baseURL + "/v1/basicdata/smallProblem/getByBigProblemId", parameters, true);
                if (response.message == "success")
                {
                    string result = response.Data.result;
                    string unGZIPJson = GZipUtil.DecompressString(result);
                    dt = DataTableUtils.ChangeDataType(JsonConvert.DeserializeObject<DataTable>(unGZIPJson));
                }
                // Returns null when the message is anything other than success.
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                stopwatch.Stop();
                Logger.Write(string.Format("问题小类接口调用耗时：{0} 毫秒", stopwatch.ElapsedMilliseconds));
            }
        }

        /// <summary>
        /// 获取全部小类
        /// </summary>
        /// <returns>符合本地标准的小类查询字段</returns>
		public DataTable FindAll(bool isCache = true)
        {
            DataTable dt = null;
            //先走缓存
            if (isCache)
            {
                dt = DataCache.GetData<DataTable>("NewSmallProblem");
                //保证缓存中能取到数据
                if (dt != null)
                {
                    // Unlike the other cached lookups, an empty but non-null cached table is
                    // returned as is. For example, a zero-row table stored by an earlier call is
                    // served until its eight-hour expiry.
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
                // Page 1 with a limit of Int32.MaxValue requests all small problems in one call.
                BodyResponse<DataResult> response = BNetHttpHelper.OpenHttpRequest<DataResult, object>(baseURL + "/v1/basicdata/smallProblem/getAll", parameters, true);
                if (response.message == "success")
                {
                    string result = response.Data.result;
                    string unGZIPJson = GZipUtil.DecompressString(result);
                    dt = DataTableUtils.ChangeDataType(JsonConvert.DeserializeObject<DataTable>(unGZIPJson));
                }
                //设置缓存，缓存时间设计8小时
                if (isCache)
                    DataCache.SetData("NewSmallProblem", dt, DateTimeOffset.Now.AddHours(8));
                // When isCache is true, the value returned here is the same one just stored in the
                // cache.
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The timing is logged from finally on every path through the service request.
                stopwatch.Stop();
                Logger.Write(string.Format("问题小类接口调用耗时：{0} 毫秒", stopwatch.ElapsedMilliseconds));
            }
        }

        public DataTable CreateTable()
        {
            // Columns are added without types, so all seven, including ID and BIG_PROBLEM_ID, hold
            // strings.
            DataTable dt = new DataTable();
            dt.Columns.Add("BIG_PROBLEM_ID");
            dt.Columns.Add("COMPLAINT_LEVEL");
            dt.Columns.Add("FINES");
            dt.Columns.Add("ID");
            dt.Columns.Add("IS_FINE");
            dt.Columns.Add("PROBLEM_NAME");
            dt.Columns.Add("DELETE_TAG");
            // A new table is returned on each call.
            return dt;
        }
    }
}
