/*
 * Loads region data from the MDM web API into DataTables cached for 12 hours: cities under
 * "NewCity", provinces under "NewProvince" and the full region table under "NewDistrict". Each
 * loader first checks its key, then starts from the CreateDistrictTable template. It decompresses
 * and deserializes a successful reply and runs AddDefaultColumn so the expected columns exist,
 * caching only successful loads. Country and fourth-level lookups are DISTRICT_LEVEL filters over
 * the table from NewFindAll. The Find methods delegate to the New ones, and the China city and
 * province methods return the unfiltered city and province tables.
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
    public partial class DistrictDao : IDao.IDistrictDao
    {
        /// <summary>
        /// API服务地址
        /// </summary>
        private string baseURL;
        public DistrictDao()
        {
            // Read once per instance; each endpoint path is appended to it.
            this.baseURL = SystemData.GetStringValue("c5_basic_mdm_url");

        }
        /// <summary>
        /// 获取所有城市地址
        /// </summary>
        /// <returns></returns>
        public DataTable FindCity()
        {
            return NewFindCity();

        }
        /// <summary>
        /// 新获取城市信息
        /// </summary>
        /// <returns></returns>
        public DataTable NewFindCity()
        {
            // Only a successful load is cached, so a failed call is tried again on the next one.
            DataTable returnTable = DataCache.GetData<DataTable>("NewCity");
            if (returnTable != null)
            {
                return returnTable;
            }
            // Timing starts only after a cache miss, so a cache hit logs nothing.
            Stopwatch sw = new Stopwatch();
            sw.Start();
            try
            {
                returnTable = CreateDistrictTable();

                // Int32.MaxValue as limit with pageNo 1 asks for every city in a single page.
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "limit" , Int32.MaxValue } ,
                    { "pageNo" , "1"}
                };

                BodyResponse<DataResult> resp = BNetHttpHelper.OpenHttpRequest<DataResult, object>(this.baseURL + "/v1/basicdata/district/getCity", parameters, true);

                // A reply counts as loaded only if it exists, its message is "success" and it
                // carries Data; otherwise the template stays as the result.
                bool loaded = resp != null && resp.message == "success" && resp.Data != null;
                if (loaded)
                {
                    string strResult = resp.Data.result;

                    string reqStr = GZipUtil.DecompressString(strResult);

                    // The deserialized table replaces the template, so its columns are whatever
                    // the JSON holds; AddDefaultColumn below fills in the missing ones.
                    returnTable = JsonConvert.DeserializeObject<DataTable>(reqStr);
                }
                // Runs on both paths; on the template it adds nothing, because all eight columns
                // it checks are already there.
                AddDefaultColumn(ref returnTable);
                if (loaded)
                {
                    DataCache.SetData("NewCity", returnTable, DateTimeOffset.Now.AddHours(12));
                }
                return returnTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Logged in finally, so a call that throws still logs its elapsed time.
                sw.Stop();
                Logger.Write(string.Format("城市信息接口调用耗时：{0} 毫秒", sw.ElapsedMilliseconds));
            }
        }
        /// <summary>
        /// 获取所有中国城市信息
        /// </summary>
        /// <returns></returns>
        public DataTable NewFindChinaCity()
        {
            // Returns the full city table from NewFindCity with no country filter applied.
            return NewFindCity();

        }
        /// <summary>
        /// 获取所有中国城市信息
        /// </summary>
        /// <returns></returns>
        public DataTable FindChinaCity()
        {
            return NewFindChinaCity();
        }
        /// <summary>
        /// 获取所有中国省份信息
        /// </summary>
        /// <returns></returns>
        public DataTable FindChinaProvince()
        {
            return this.NewFindProvince();
        }
        /// <summary>
        /// 新获取省份信息
        /// </summary>
        /// <returns></returns>
        public DataTable NewFindProvince()
        {
            DataTable returnTable = DataCache.GetData<DataTable>("NewProvince");
            if (returnTable != null)
            {
                return returnTable;
            }
            Stopwatch sw = new Stopwatch();
            sw.Start();
            try
            {
                returnTable = CreateDistrictTable();

                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "limit" , Int32.MaxValue } ,
                    { "pageNo" , "1"}
                };

                BodyResponse<DataResult> resp = BNetHttpHelper.OpenHttpRequest<DataResult, object>(this.baseURL + "/v1/basicdata/district/getProvince", parameters, true);

                bool loaded = resp != null && resp.message == "success" && resp.Data != null;
                if (loaded)
                {
                    string strResult = resp.Data.result;

                    string reqStr = GZipUtil.DecompressString(strResult);

                    returnTable = JsonConvert.DeserializeObject<DataTable>(reqStr);
                }
                AddDefaultColumn(ref returnTable);
                if (loaded)
                {
                    DataCache.SetData("NewProvince", returnTable, DateTimeOffset.Now.AddHours(12));
                }
                return returnTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sw.Stop();
                Logger.Write(string.Format("省份信息接口调用耗时：{0} 毫秒", sw.ElapsedMilliseconds));
            }
        }
        /// <summary>
        /// 获取所有中国省份信息
        /// </summary>
        /// <returns></returns>
        public DataTable FindProvince()
        {
            return this.NewFindProvince();
        }
        /// <summary>
        /// 获取第四级地址
        /// </summary>
        /// <returns></returns>
        public DataTable FindDistrict()
        {
            return this.NewFindDistrict();

        }
        /// <summary>
        /// 新获取第四级地址
        /// </summary>
        /// <returns></returns>
        public DataTable NewFindDistrict()
        {
            // Reads through NewFindAll, so a cache miss here triggers the full region download.
            DataTable dataTable = NewFindAll();
            // dataTable?.Rows.Count is null for a null table, and null > 0 is false, so a null or
            // empty table falls through to a fresh template.
            if (dataTable?.Rows.Count > 0)
            {
                DataView dataView = dataTable.DefaultView;
                // DISTRICT_LEVEL exists on every loaded table because AddDefaultColumn ran. The
                // filter stays set on the cached table's DefaultView after this call; ToTable
                // copies the matching rows into a new table.
                dataView.RowFilter = "DISTRICT_LEVEL=4";
                DataTable res = dataView.ToTable();
                return res;
            }
            // An empty template instead of null, so callers always get the expected columns.
            return CreateDistrictTable();
        }
        /// <summary>
        /// 新取地区表全部内容
        /// </summary>
        /// <returns></returns>
        public DataTable NewFindAll()
        {
            // The other region methods read from this table. A failed load is not cached, so the
            // next call tries the endpoint again.
            DataTable returnTable = DataCache.GetData<DataTable>("NewDistrict");
            if (returnTable != null)
            {
                return returnTable;
            }
            Stopwatch sw = new Stopwatch();
            sw.Start();
            try
            {
                returnTable = CreateDistrictTable();

                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "limit" , Int32.MaxValue } ,
                    { "pageNo" , "1"}
                };

                BodyResponse<DataResult> resp = BNetHttpHelper.OpenHttpRequest<DataResult, object>(this.baseURL + "/v1/basicdata/district/getAll", parameters, true);

                bool loaded = resp != null && resp.message == "success" && resp.Data != null;
                if (loaded)
                {
                    string strResult = resp.Data.result;

                    string reqStr = GZipUtil.DecompressString(strResult);

                    returnTable = JsonConvert.DeserializeObject<DataTable>(reqStr);
                }
                AddDefaultColumn(ref returnTable);
                if (loaded)
                {
                    DataCache.SetData("NewDistrict", returnTable, DateTimeOffset.Now.AddHours(12));
                }
                return returnTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sw.Stop();
                Logger.Write(string.Format("区域信息接口调用耗时：{0} 毫秒", sw.ElapsedMilliseconds));
            }
        }
        /// <summary>
        /// 为区域表添加额外的列
        /// </summary>
        /// <param name="dataTable"></param>
        public static void AddDefaultColumn(ref DataTable dataTable)
        {

            // Each missing column is added as a string, except DISTRICT_LEVEL; columns already
            // present keep their type. The table is changed in place and the ref is never
            // reassigned.
            DataColumn ID;
            if (!dataTable.Columns.Contains("ID"))
            {
                ID = new DataColumn();
                ID.ColumnName = "ID";
                ID.DataType = typeof(string);
                dataTable.Columns.Add(ID);
            }

            if (!dataTable.Columns.Contains("PARENT_ID"))
            {
                ID = new DataColumn();
                ID.ColumnName = "PARENT_ID";
                ID.DataType = typeof(string);
                dataTable.Columns.Add(ID);
            }

            if (!dataTable.Columns.Contains("CODE"))
            {
                ID = new DataColumn();
                ID.ColumnName = "CODE";
                ID.DataType = typeof(string);
                dataTable.Columns.Add(ID);
            }


            if (!dataTable.Columns.Contains("NAME"))
            {
                ID = new DataColumn();
                ID.ColumnName = "NAME";
                ID.DataType = typeof(string);
                dataTable.Columns.Add(ID);
            }

            if (!dataTable.Columns.Contains("FULL_PATH_ID"))
            {
                ID = new DataColumn();
                ID.ColumnName = "FULL_PATH_ID";
                ID.DataType = typeof(string);
                dataTable.Columns.Add(ID);
            }


            if (!dataTable.Columns.Contains("DISTRICT_LEVEL"))
            {
                // Typed int with default -1, a value that neither the level-1 nor the level-4
                // filter selects.
                ID = new DataColumn();
                ID.ColumnName = "DISTRICT_LEVEL";
                ID.DataType = typeof(int);
                ID.DefaultValue = -1;
                dataTable.Columns.Add(ID);
            }


            if (!dataTable.Columns.Contains("PIN_YIN"))
            {
                ID = new DataColumn();
                ID.ColumnName = "PIN_YIN";
                ID.DataType = typeof(string);
                dataTable.Columns.Add(ID);
            }

            if (!dataTable.Columns.Contains("SIMPLE_PINYIN"))
            {
                ID = new DataColumn();
                ID.ColumnName = "SIMPLE_PINYIN";
                ID.DataType = typeof(string);
                dataTable.Columns.Add(ID);
            }

        }

        /// <summary>
        /// Template with 13 string columns. PARENT_CODE, PARENT_NAME, POSTAL_CODE, PARENT_PIN_YIN
        /// and PARENT_SIMPLE_PINYIN appear only here, since AddDefaultColumn does not add them to
        /// deserialized tables.
        /// </summary>
        public DataTable CreateDistrictTable()
        {

            DataTable dt = new DataTable();
            dt.Columns.Add("ID");

            dt.Columns.Add("PARENT_ID");

            dt.Columns.Add("CODE");

            dt.Columns.Add("NAME");

            dt.Columns.Add("FULL_PATH_ID");

            // A string column here, unlike the int column AddDefaultColumn adds. The level filters
            // never run on an empty template because they check Rows.Count first.
            dt.Columns.Add("DISTRICT_LEVEL");

            dt.Columns.Add("PIN_YIN");

            dt.Columns.Add("SIMPLE_PINYIN");

            dt.Columns.Add("PARENT_CODE");

            dt.Columns.Add("PARENT_NAME");

            dt.Columns.Add("POSTAL_CODE");

            dt.Columns.Add("PARENT_PIN_YIN");

            dt.Columns.Add("PARENT_SIMPLE_PINYIN");
            return dt;
        }

        public DataTable FindAll()
        {
            return this.NewFindAll();
        }
        /// <summary>
        /// 新获取国家地址
        /// </summary>
        /// <returns></returns>
        public DataTable NewFindCountry()
        {
            // Same path as NewFindDistrict, filtering on level 1 instead of 4.
            DataTable dataTable = NewFindAll();
            if (dataTable?.Rows.Count > 0)
            {
                DataView dataView = dataTable.DefaultView;
                dataView.RowFilter = "DISTRICT_LEVEL=1";
                DataTable res = dataView.ToTable();
                return res;
            }
            return CreateDistrictTable();
        }
        /// <summary>
        /// 获取国家地址
        /// </summary>
        /// <returns></returns>
        public DataTable FindCountry()
        {
            return this.NewFindCountry();

        }
    }
}
