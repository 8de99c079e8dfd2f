/*
 * Fetches pages of dictionary and district data from the service and merges each page into a
 * DataTable held in DataCache. Each Save method takes the cached table, or a new empty one if none
 * is cached, upserts the page through CacheTableWriter and stores the table back. Successive pages
 * therefore build up in one table for as long as the cache entry lives.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using C5.Common.Client;
using C5.Mdm.Service.Contract;
using Midero.Entity;
using NORRAREL.Framework.Client.Net;

namespace C5.Mdm.Client.Service.Dao
{
    /// <summary>
    /// 分页下载的数据字典（BasicDataManager 按版本下载）
    /// </summary>
    public partial class DictDao
    {
        /// <summary>
        /// 请求一页数据字典
        /// </summary>
        public BasePageResponse<T> GetDict<T>(BaseReq baseRequest, string address)
        {
            return HttpHelper.SendJsonData<BasePageResponse<T>>(address, baseRequest);
        }

        /// <summary>
        /// 保存下载的数据字典到缓存表 NewDic（按 ID 覆盖）
        /// </summary>
        public void SaveDict(List<TMdmDict> list)
        {
            // When the cache has no NewDic entry, for example after the 12-hour expiry, the page
            // is written into a newly created table.
            DataTable dt = DataCache.GetData<DataTable>("NewDic") ?? CreateDicTable();
            CacheTableWriter.Upsert(dt, list);
            // Storing the table again resets the expiry to 12 hours from this save.
            DataCache.SetData("NewDic", dt, DateTimeOffset.Now.AddHours(12));
        }
    }

    /// <summary>
    /// 分页下载的行政区划
    /// </summary>
    public partial class DistrictDao
    {
        /// <summary>
        /// 请求一页行政区划
        /// </summary>
        public BasePageResponse<T> GetDistrict<T>(BaseReq baseRequest, string address)
        {
            return HttpHelper.SendJsonData<BasePageResponse<T>>(address, baseRequest);
        }

        /// <summary>
        /// 保存下载的行政区划到缓存表 NewDistrict（按 ID 覆盖）
        /// </summary>
        public void SaveJgDistrict(List<DistrictInfo> list)
        {
            DataTable dt = DataCache.GetData<DataTable>("NewDistrict") ?? CreateDistrictTable();
            CacheTableWriter.Upsert(dt, list);
            DataCache.SetData("NewDistrict", dt, DateTimeOffset.Now.AddHours(12));
        }
    }

    /// <summary>
    /// 把实体写入缓存表：属性 ParentId 写入列 PARENT_ID，按 ID 列覆盖旧行
    /// </summary>
    internal static class CacheTableWriter
    {
        /// <summary>
        /// Copies each item's public properties into a new row, drops any existing rows with the
        /// same ID and then appends the new row.
        /// </summary>
        public static void Upsert(DataTable dt, IEnumerable items)
        {
            foreach (object item in items)
            {
                DataRow row = dt.NewRow();
                foreach (PropertyInfo p in item.GetType().GetProperties())
                {
                    // Inserts an underscore before each capital that follows a lowercase letter or
                    // digit, then uppercases the result: "ParentId" becomes "PARENT_ID". "ID"
                    // stays "ID" because its second capital follows a capital. Properties with no
                    // matching column are ignored.
                    string column = Regex.Replace(p.Name, "(?<=[a-z0-9])([A-Z])", "_$1").ToUpper();
                    if (dt.Columns.Contains(column))
                        row[column] = p.GetValue(item, null) ?? DBNull.Value;
                }
                if (dt.Columns.Contains("ID"))
                {
                    // Quotes are doubled so that an ID containing an apostrophe keeps the filter
                    // expression valid. A null ID becomes an empty string through string.Concat.
                    foreach (DataRow old in dt.Select(string.Format("ID = '{0}'", string.Concat(row["ID"]).Replace("'", "''"))))
                        dt.Rows.Remove(old);
                }
                // The new row is added after the old rows are removed, so the table holds one row
                // per ID and the latest download wins. A table without an ID column only ever
                // grows.
                dt.Rows.Add(row);
            }
        }
    }
}
