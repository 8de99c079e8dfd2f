/*
 * Loads every oftenLanguageConfig row from the CRM basic-data service and makes sure the
 * SHORTCUT_WORD and KEY_WORD columns exist on the result. FindAll fetches, decompresses and
 * deserializes the data, then passes the table to AddDefaultColumns. Only after that is it cached
 * in DataCache under "NewOftenLanguageConfig" for eight hours, so cached copies already carry both
 * columns.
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
    /// 常用语
    /// </summary>
	public class OftenLanguageConfigDao: IOftenLanguageConfigDao
    {
        /// <summary>
        /// 访问常用语的URL
        /// </summary>
        private string baseURL;

        public OftenLanguageConfigDao()
        {
            baseURL = SystemData.GetStringValue("c5_basic_crm_url");
        }

        /// <summary>
        /// 获取常用语，并默认追加 SHORTCUT_WORD，KEY_WORD字段
        /// </summary>
        /// <param name="isCache"></param>
        /// <returns></returns>
        public DataTable FindAll(bool isCache = true)
        {
            DataTable dt = null;
            //先走缓存
            if (isCache)
            {
                dt = DataCache.GetData<DataTable>("NewOftenLanguageConfig");
                // Empty cached tables are fetched again rather than served.
                if (dt != null && dt.Rows.Count > 0)
                {
                    return dt;
                }
            }
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            try
            {
                // A single page with a limit of Int32.MaxValue fetches all rows.
                Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                    {"limit", Int32.MaxValue},
                    {"pageNo", "1"}
                };
                BodyResponse<DataResult> response = BNetHttpHelper.OpenHttpRequest<DataResult, object>(baseURL + "/v1/basicdata/oftenLanguageConfig/getAll", parameters, true);
                if (response.message == "success")
                {
                    string result = response.Data.result;
                    string unGZIPJson = GZipUtil.DecompressString(result);
                    dt = DataTableUtils.ChangeDataType(JsonConvert.DeserializeObject<DataTable>(unGZIPJson));
                    // Runs only on success; when the message is not success, dt is null and no
                    // columns are added.
                    AddDefaultColumns(ref dt);
                }
                if (isCache)
                    DataCache.SetData("NewOftenLanguageConfig", dt, DateTimeOffset.Now.AddHours(8));
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                stopwatch.Stop();
                // Logged from finally, including when deserialization or adding the columns
                // throws.
                Logger.Write(string.Format("常用语接口调用耗时：{0} 毫秒", stopwatch.ElapsedMilliseconds));
            }
        }

        /// <summary>
        /// 追加字段：SHORTCUT_WORD,KEY_WORD 确保有这两个字段
        /// </summary>
        /// <param name="dataTable"></param>
        public void AddDefaultColumns(ref DataTable dataTable)
        {
            // Columns the service already sent are kept as they are; only missing ones are added.
            if (!dataTable.Columns.Contains("SHORTCUT_WORD"))
            {
                DataColumn colString = new DataColumn();
                colString.DataType = typeof(System.String);
                colString.ColumnName = "SHORTCUT_WORD";
                // DefaultValue is set before the column is added, so rows already in the table
                // read "" for this column, and rows added later default to "" too.
                colString.DefaultValue = "";
                dataTable.Columns.Add(colString);
            }
            // Checked separately from SHORTCUT_WORD, so a table that already has one of the two
            // columns gets only the other.
            if (!dataTable.Columns.Contains("KEY_WORD"))
            {
                DataColumn colString = new DataColumn();
                colString.DataType = typeof(System.String);
                colString.ColumnName = "KEY_WORD";
                colString.DefaultValue = "";
                dataTable.Columns.Add(colString);
            }            
        }
    }
}
