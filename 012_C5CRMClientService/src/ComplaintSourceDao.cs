/*
 * Loads all complaintSource rows from the CRM basic-data service and keeps them in DataCache under
 * "NewComplaintSource" for eight hours. FindAll starts from the empty nine-column table made by
 * CreateTable, so a non-success message yields that empty table. Because that table has no rows,
 * the next cached call treats it as a miss and asks the service again.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using NORRAREL.Framework.Core;
using C5.Common.Client;
using System.Data;
using NORRAREL.Framework.Client.Net;
using C5.Mdm.Client.Service;

namespace C5.CRM.Client.Service
{
    public class ComplaintSourceDao : IComplaintSourceDao
    {
        /// <summary>
        /// 调用接口URL
        /// </summary>
        private string baseURL;

        public ComplaintSourceDao()
        {
            baseURL = SystemData.GetStringValue("c5_basic_crm_url");
        }


        /// <summary>
        /// 获取全部来源信息，已转化为对应的数据类型（新）
        /// </summary>
        /// <param name="isCache"></param>
        /// <returns></returns>
		public DataTable FindAll(bool isCache = true)
        {
            DataTable dt = null;
            //先走缓存
            if (isCache)
            {
                dt = DataCache.GetData<DataTable>("NewComplaintSource");
                // A cached table is reused only when it has at least one row.
                if (dt != null && dt.Rows.Count > 0)
                {
                    return dt;
                }
            }
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            try
            {
                // This is the value returned for a non-success message; on success it is replaced
                // entirely.
                dt = CreateTable();
                Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                    {"limit", Int32.MaxValue},
                    {"pageNo", "1"}
                };

                BodyResponse<DataResult> response = BNetHttpHelper.OpenHttpRequest<DataResult, object>(baseURL + "/v1/basicdata/complaintSource/getAll", parameters, true);
                if (response.message == "success")
                {
                    // The compressed payload in response.Data.result is expanded to JSON before
                    // deserialization.
                    string result = response.Data.result;
                    string unGZIPJson = GZipUtil.DecompressString(result);
                    dt = DataTableUtils.ChangeDataType(JsonConvert.DeserializeObject<DataTable>(unGZIPJson));
                }
                // With isCache false, the result is returned without being stored, including the
                // empty fallback table.
                if (isCache)
                    DataCache.SetData("NewComplaintSource", dt, DateTimeOffset.Now.AddHours(8));
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The elapsed time is logged whether the request succeeded, came back without
                // success, or threw.
                stopwatch.Stop();
                Logger.Write(string.Format("投诉来源接口调用耗时：{0} 毫秒", stopwatch.ElapsedMilliseconds));
            }
        }

        /// <summary>
        /// 添加各个字段属性
        /// </summary>
        /// <returns></returns>
        public DataTable CreateTable()
        {
            // Every column is added without a type, so each holds strings; ID is a string here,
            // not an int.
            DataTable dt = new DataTable();
            dt.Columns.Add("ID");
            dt.Columns.Add("NAME");
            dt.Columns.Add("DEPT_CODE");
            dt.Columns.Add("DEPT_NAME");
            dt.Columns.Add("COMPLAINT_TYPE");
            dt.Columns.Add("VERSION_NO");
            dt.Columns.Add("TYPE_CODE");
            dt.Columns.Add("SERIAL_NO");
            dt.Columns.Add("DELETE_TAG");
            return dt;
        }

    }
}
