/*
 * Fetches employee data from the MDM web API as DataTables: a short code-or-name search, every
 * employee, and the employees of one station. The full and per-station lists are cached for 12
 * hours under "NewEmp" and under "NewEmpByStation" plus the station value. Both per-station
 * overloads share that key. Each loader starts from the CreateEmpTable template and keeps it when
 * the reply fails or carries no result. The FindAllUser overloads delegate to the matching
 * NewFindAllUser, and the user-info methods only copy fields on AuthUserInfo.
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
using static NORRAREL.SecurityCenter.Core.AuthManager;

namespace C5.Mdm.Client.Service.Dao
{
    public class EmployeeDao : IDao.IEmployeeDao
    {
        /// <summary>
        /// API服务地址
        /// </summary>
        private string baseURL;
        public EmployeeDao()
        {
            // Read once per instance; each endpoint path is appended to it.
            this.baseURL = SystemData.GetStringValue("c5_basic_mdm_url");

        }
        public void Store(List<EmployeeOrgInfo> obj)
        {

        }

        public void GetUserInfo()
        {
            // Both of these methods copy the current login's station and login name into the
            // Calderen fields and do no lookup of their own.
            AuthUserInfo.CalderenStationId = AuthUserInfo.StationId;
            AuthUserInfo.CalderenUserId = AuthUserInfo.LoginName;
        }
        public void GetUserInfoForSqlite()
        {
            AuthUserInfo.CalderenStationId = AuthUserInfo.StationId;
            AuthUserInfo.CalderenUserId = AuthUserInfo.LoginName;
        }
        /// <summary>
        /// 新查询部分用户信息，参数code/name
        /// </summary>
        public DataTable FindPartUser(string codeOrName)
        {
            // The search has no cache to check, so timing starts at once.
            Stopwatch sw = new Stopwatch();
            sw.Start();
            try
            {
                DataTable returnTable = CreateEmpTable();

                // limit 10 with pageNo 1 returns at most the first ten matches.
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "limit" , 10 } ,
                    { "pageNo" , "1"} ,
                    { "codeOrName" , codeOrName }
                };
                BodyResponse<DataResult> resp = BNetHttpHelper.OpenHttpRequest<DataResult, object>(this.baseURL + "/v1/basicdata/employee/getPage", parameters, true);
                if (resp != null && resp.message == "success" && resp.Data != null)
                {
                    string strResult = resp.Data.result;
                    // Unlike the list loaders, the search result is not gzip-decompressed, and it
                    // is neither read from nor written to the cache.
                    if (!string.IsNullOrEmpty(strResult))
                    {
                        // The whole JSON text is upper-cased before parsing, so a key such as code
                        // becomes CODE to match the template. String values are upper-cased too: a
                        // name abc comes back as ABC.
                        returnTable = JsonConvert.DeserializeObject<DataTable>(strResult.ToUpper());
                    }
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
                // Logged in finally, so a request that throws still logs its elapsed time.
                Logger.Write(string.Format("员工信息接口调用耗时：{0} 毫秒", sw.ElapsedMilliseconds));
            }
        }
        /// <summary>
        /// 新获取该站点下全部员工列表
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public DataTable NewFindAllUser(string stationCode)
        {
            // Each station's staff are cached under their own key.
            DataTable returnTable = DataCache.GetData<DataTable>("NewEmpByStation" + stationCode);
            // An empty cached table is treated as a miss, so a station with no staff is requested
            // again on every call. For stationCode A01 the key is "NewEmpByStationA01".
            if (returnTable != null && returnTable.Rows.Count > 0)
            {
                return returnTable;
            }
            Stopwatch sw = new Stopwatch();
            sw.Start();
            try
            {
                returnTable = CreateEmpTable();

                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "limit" , Int32.MaxValue } ,
                    { "pageNo" , "1"} ,
                    {"stationCode",stationCode }
                };
                BodyResponse<DataResult> resp = BNetHttpHelper.OpenHttpRequest<DataResult, object>(this.baseURL + "/v1/basicdata/employee/getByStationCode", parameters, true);

                if (resp != null && resp.message == "success" && resp.Data != null)
                {

                    string strResult = resp.Data.result;
                    if (!string.IsNullOrEmpty(strResult))
                    {
                        // The per-station and full lists arrive gzip-compressed, unlike the search
                        // reply.
                        string reqStr = GZipUtil.DecompressString(strResult);

                        returnTable = JsonConvert.DeserializeObject<DataTable>(reqStr);
                    }

                }
                // Cached whatever the reply, so after a failed call the empty template sits in the
                // cache, where the Rows.Count check above skips it.
                DataCache.SetData("NewEmpByStation" + stationCode, returnTable, DateTimeOffset.Now.AddHours(12));
                return returnTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sw.Stop();
                Logger.Write(string.Format("员工信息接口调用耗时：{0} 毫秒", sw.ElapsedMilliseconds));
            }
        }
        /// <summary>
        /// When IsCache is false the cache is not read, but the result is still written to it and
        /// replaces the station's "NewEmpByStation" entry.
        /// </summary>
        public DataTable NewFindAllUser(string stationId, bool IsCache)
        {
            // Only a placeholder; every path that reaches the request replaces it with the
            // template.
            DataTable returnTable = new DataTable();
            if (IsCache)
            {
                returnTable = DataCache.GetData<DataTable>("NewEmpByStation" + stationId);
                if (returnTable != null && returnTable.Rows.Count > 0)
                {
                    return returnTable;
                }
            }
            Stopwatch sw = new Stopwatch();
            sw.Start();
            try
            {
                returnTable = CreateEmpTable();

                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "limit" , Int32.MaxValue } ,
                    { "pageNo" , "1"} ,
                    {"stationCode",stationId }
                };

                // stationId is sent as the stationCode parameter to the same endpoint the
                // one-argument overload calls.
                BodyResponse<DataResult> resp = BNetHttpHelper.OpenHttpRequest<DataResult, object>(this.baseURL + "/v1/basicdata/employee/getByStationCode", parameters, true);

                if (resp != null && resp.message == "success" && resp.Data != null)
                {

                    string strResult = resp.Data.result;
                    if (!string.IsNullOrEmpty(strResult))
                    {
                        string reqStr = GZipUtil.DecompressString(strResult);

                        returnTable = JsonConvert.DeserializeObject<DataTable>(reqStr);
                    }

                }
                DataCache.SetData("NewEmpByStation" + stationId, returnTable, DateTimeOffset.Now.AddHours(12));
                return returnTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sw.Stop();
                Logger.Write(string.Format("员工信息接口调用耗时：{0} 毫秒", sw.ElapsedMilliseconds));
            }
        }
        /// <summary>
        /// 新获取所有员工信息
        /// </summary>
        /// <returns></returns>
        public DataTable NewFindAllUser()
        {
            // Same cache rule as the per-station list, under the single key "NewEmp".
            DataTable returnTable = DataCache.GetData<DataTable>("NewEmp");
            if (returnTable != null && returnTable.Rows.Count > 0)
            {
                return returnTable;
            }

            Stopwatch sw = new Stopwatch();
            sw.Start();
            try
            {
                returnTable = CreateEmpTable();

                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "limit" , Int32.MaxValue } ,
                    { "pageNo" , "1"}
                };
                BodyResponse<DataResult> resp = BNetHttpHelper.OpenHttpRequest<DataResult, object>(this.baseURL + "/v1/basicdata/employee/getAll", parameters, true);

                if (resp != null && resp.message == "success" && resp.Data != null)
                {

                    string strResult = resp.Data.result;
                    if (!string.IsNullOrEmpty(strResult))
                    {
                        string reqStr = GZipUtil.DecompressString(strResult);

                        returnTable = JsonConvert.DeserializeObject<DataTable>(reqStr);
                    }

                }
                DataCache.SetData("NewEmp", returnTable, DateTimeOffset.Now.AddHours(12));
                return returnTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sw.Stop();
                Logger.Write(string.Format("员工信息接口调用耗时：{0} 毫秒", sw.ElapsedMilliseconds));
            }
        }
        /// <summary>
        /// Template with 13 string columns, returned as-is when a reply fails or has an empty
        /// result.
        /// </summary>
        public DataTable CreateEmpTable()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("ID");

            dt.Columns.Add("CODE");

            dt.Columns.Add("NAME");

            dt.Columns.Add("SIMPLE_PINYIN");

            dt.Columns.Add("BELONG_ORG_ID");

            dt.Columns.Add("HOME_PHONE");

            dt.Columns.Add("MOBILE");

            dt.Columns.Add("USED");

            dt.Columns.Add("IN_SERVICE");

            dt.Columns.Add("STATUS");

            dt.Columns.Add("USER_ORG_STATUS");

            dt.Columns.Add("EMP_ORG_CODE");
            dt.Columns.Add("EMP_ORG_NAME");
            return dt;
        }

        public DataTable FindAllUser()
        {
            return this.NewFindAllUser();
        }

        public DataTable FindAllUser(string stationCode)
        {
            return this.NewFindAllUser(stationCode);
        }

        public DataTable FindAllUser(string stationId, bool IsCache)
        {
            return this.NewFindAllUser(stationId, IsCache);
        }
    }

}
