/*
 * Loads organization (station) base data, menu jump settings and shared-station lists from remote
 * HTTP services and returns them as DataTables or lists. The cached reads first look in the
 * in-process cache under a fixed key and, on a miss, fetch and deserialize the JSON reply,
 * gzip-compressed for the bulk endpoints, then store the result for twelve hours. When a cached
 * read gets no success reply, it returns an empty table with a fixed schema, or an empty list, and
 * caches nothing, so the next call tries again. The full organization list from NewFindOrg feeds
 * the local lookups by code, ID path, level and type, which filter it with DataView row filters.
 * AddDefaultColumn gives organization tables a common set of extra columns whatever the source
 * returned.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net;
using C5.Common.Client;
using C5.Mdm.Client.Service.IDao;
using C5.Mdm.Service.Contract;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

#endregion

namespace C5.Mdm.Client.Service.Dao
{
    public class OrganizationDao : IOrganizationDao
    {
        /// <summary>
        /// Read once in the constructor from system settings; every organization endpoint except
        /// FindAllOrg is built on it.
        /// </summary>
        private string baseURL;
        /// <summary>
        /// Used only by FindMenuSettingsInfo.
        /// </summary>
        private string menuURL;
        public OrganizationDao()
        {
            baseURL = SystemData.GetStringValue("c5_basic_mdm_url");
            menuURL = SystemData.GetStringValue("c5_basic_menu_url");
        }

        /// <summary>
        /// Does nothing, so stored organizations are not sent anywhere.
        /// </summary>
        public void Store(List<OrganizationInfo> obj)
        {
        }
        /// <summary>
        /// 查询菜单跳转配置数据
        /// </summary>
        /// <returns></returns>
        public DataTable FindMenuSettingsInfo()
        {
            // A cached table with no rows counts as a miss, so an empty result never blocks a
            // refetch.
            var returnTable = DataCache.GetData<DataTable>("MenuSettings");
            if (returnTable != null && returnTable.Rows.Count > 0)
            {
                return returnTable;
            }
            // Timing starts only after a cache miss, so cache hits are not logged.
            var stopWatch = new Stopwatch();
            stopWatch.Start();
            try
            {
                // This empty schema is what the caller gets if the reply is not a success or
                // carries no data.
                returnTable = CreateMenuTable();
                var param = new Dictionary<string, object> { { "pageNo", "1" } };
                // The reply data is turned back into JSON text and then into a DataTable. Its
                // columns therefore come from the reply, not from CreateMenuTable.
                var r = HttpUtils.doPostNoSecret<System.Collections.ArrayList, object>(menuURL + "/kfcenter/menus/allSettings", param, true);
                if (r != null && r.message == "success")
                {
                    var jsonStr = NORRAREL.Framework.Client.Net.DataConvert.TypeToJson(r.Data);
                    if (!string.IsNullOrEmpty(jsonStr))
                    {
                        returnTable = JsonConvert.DeserializeObject<DataTable>(jsonStr);
                        // Only a non-empty reply is cached; the fallback schema table never is.
                        DataCache.SetData("MenuSettings", returnTable, DateTimeOffset.Now.AddHours(12));
                    }
                }
                return returnTable;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Runs on success and on exception, so a failing call is still logged with its
                // elapsed time.
                stopWatch.Stop();
                Logger.Write(string.Format("查询菜单跳转配置表调用耗时：{0} 毫秒", stopWatch.ElapsedMilliseconds));
            }
        }
        /// <summary>
        /// 查询网点基础资料信息
        /// </summary>
        /// <returns></returns>
        public DataTable FindOrg()
        {
            // Shares the cache and data of NewFindOrg.
            return NewFindOrg();
        }


        public DataTable FindMenu()
        {
            return FindMenuSettingsInfo();
        }

        /// <summary>
        /// 根据编号或名字模糊查询网点基础资料信息
        /// </summary>
        /// <param name="codeOrName">编号或名字</param>
        /// <returns></returns>
        public DataTable FindPartOrg(string codeOrName)
        {
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            try
            {
                // Not cached, so each call goes to the service. It asks for page 1 with a limit of
                // 10.
                DataTable returnTable = CreateOrgTable();
                var param = new Dictionary<string, object>
                {
                    { "limit", 10 },
                    { "pageNo", "1" },
                    { "codeOrName", codeOrName }
                };
                BodyResponse<DataResult> r = BNetHttpHelper.OpenHttpRequest<DataResult, object>(baseURL + "/v1/basicdata/org/getPage", param, true);
                if (r != null && r.message == "success")
                {
                    // The result is plain JSON, not decompressed. No default columns are added,
                    // unlike the full-list reads.
                    var jsonStr = r.Data.result;
                    if (!string.IsNullOrEmpty(jsonStr))
                    {
                        returnTable = JsonConvert.DeserializeObject<DataTable>(r.Data.result);
                    }
                }
                return returnTable;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                stopWatch.Stop();
                Logger.Write(string.Format("员工信息接口调用耗时：{0} 毫秒", stopWatch.ElapsedMilliseconds));
            }
        }

        public DataTable FindAllOrg()
        {
            // Uses its own cache key and a different service whose address comes from the service
            // configuration, so it is independent of NewFindOrg's data. This path is not timed.
            var returnTable = DataCache.GetData<DataTable>("NewAllOrg");
            if (returnTable != null && returnTable.Rows.Count > 0)
            {
                return returnTable;
            }
            try
            {
                returnTable = CreateOrgTable();
                string url = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                url += "/arbitrageConsultBaseData/queryAllOrg";
                var param = new JObject() { { "stationCode", "" } };
                var r = EncryptHttpHelper.OpenHttpRequest<StationInfo, JObject>(url, param);
                if (r != null && r.message == "success")
                {
                    var jsonStr = r.Data.result;
                    // The service result is a compressed string and must be decompressed before
                    // deserializing.
                    string resultdata = GZipUtil.DecompressString(jsonStr);
                    returnTable = JsonConvert.DeserializeObject<DataTable>(resultdata);
                    AddDefaultColumn(ref returnTable);
                    DataCache.SetData("NewAllOrg", returnTable, DateTimeOffset.Now.AddHours(12));
                }
                else
                {
                    // The empty fallback still gets the default columns, so callers see the same
                    // extra columns either way.
                    AddDefaultColumn(ref returnTable);
                }
                return returnTable;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public DataTable NewFindOrg()
        {
            var returnTable = DataCache.GetData<DataTable>("NewOrg");
            if (returnTable != null && returnTable.Rows.Count > 0)
            {
                return returnTable;
            }
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            try
            {
                // The data file base address comes from system settings, with a default when the
                // setting is absent.
                string DataFileUrl = SystemData.GetStringValue("DataFileUrl", "http://files.example/v1/file/getDataFile?database=");

                BodyResponse<DataResult> r = new BodyResponse<DataResult>();
                using (WebClient wc = new WebClient())
                {
                    try
                    {
                        // The file name is "t_mdm_org" followed by the current local date as
                        // yyyyMMdd, so each day looks up a new file. A failed download is only
                        // logged, and the service is used instead.
                        string jsonStr = wc.DownloadString(DataFileUrl + string.Format("t_mdm_org{0}", DateTime.Now.ToString("yyyyMMdd")));
                        if (!string.IsNullOrEmpty(jsonStr))
                        {
                            // A downloaded file is wrapped as a success reply, so the code below
                            // treats file and service alike. Since both pass through
                            // DecompressString, the file must hold the same compressed string form
                            // as the service result.
                            r.Data = new DataResult { result = jsonStr };
                            r.message = "success";
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Write(string.Format("下载网点数据文件失败{0}", ex));
                    }
                }

                returnTable = CreateOrgTable();
                // Falls back to the service when the download failed or returned an empty string.
                if (r.Data == null || string.IsNullOrEmpty(r.Data.result))
                {
                    var param = new Dictionary<string, object>
                {
                    { "limit", int.MaxValue },
                    { "pageNo", "1" }
                };
                    // `r` is replaced by the service reply, which may be null; the null check
                    // below covers that.
                    r = HttpUtils.doPost<DataResult, object>(baseURL + "/v1/basicdata/org/getNewAllOrg", param, true);
                }
                if (r != null && r.message == "success")
                {
                    var jsonStr = r.Data.result;
                    string resultdata = GZipUtil.DecompressString(jsonStr);

                    returnTable = JsonConvert.DeserializeObject<DataTable>(resultdata);
                    Logger.Write(returnTable?.Rows?.Count);
                    AddDefaultColumn(ref returnTable);
                    // Only data from a success reply is cached. The fallback below is not cached,
                    // so the next call retries the download and the service.
                    DataCache.SetData("NewOrg", returnTable, DateTimeOffset.Now.AddHours(12));
                }
                else
                {
                    AddDefaultColumn(ref returnTable);
                }

                return returnTable;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                stopWatch.Stop();
                Logger.Write(string.Format("网点信息接口调用耗时：{0} 毫秒", stopWatch.ElapsedMilliseconds));
            }
        }


        public DataTable NewFindOrgNoEncrypt()
        {
            // Identical to NewFindOrg, with the same cache and sources.
            return NewFindOrg();
        }

        /// <summary>
        /// 根据网点编号查询网点信息
        /// </summary>
        /// <param name="orgCode"></param>
        /// <returns></returns>
        public DataTable FindOrgByCode(string orgCode)
        {
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            try
            {
                // Not cached, and the result is read as plain JSON without decompressing. Default
                // columns are added only on success, so the fallback schema lacks STATUS, USED and
                // the other extra columns.
                DataTable returnTable = CreateOrgTable();
                var param = new Dictionary<string, object>
                {
                    { "limit", int.MaxValue },
                    { "pageNo", "1" },
                    { "code", orgCode }
                };
                BodyResponse<DataResult> r = BNetHttpHelper.OpenHttpRequest<DataResult, object>(baseURL + "/v1/basicdata/org/getByCode", param, true);
                if (r != null && r.message == "success")
                {
                    var jsonStr = r.Data.result;
                    returnTable = JsonConvert.DeserializeObject<DataTable>(jsonStr);
                    AddDefaultColumn(ref returnTable);
                }
                return returnTable;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                stopWatch.Stop();
                Logger.Write(string.Format("根据网点编号网点信息接口调用耗时：{0} 毫秒", stopWatch.ElapsedMilliseconds));
            }
        }

        /// <summary>
        /// 获取指定区域下的网点
        /// </summary>
        /// <param name="districtId">区域ID</param>
        /// <returns></returns>
        public DataTable FindOrgByDistrictId(string districtId)
        {
            // Unlike the other reads, a reply that is not a success returns null rather than an
            // empty table.
            DataTable returnTable = null;
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            try
            {
                var param = new Dictionary<string, object>
                {
                    { "districtId", districtId }
                };
                BodyResponse<DataResult> r = BNetHttpHelper.OpenHttpRequest<DataResult, object>(baseURL + "/v1/basicdata/org/getByDistrictId", param, true);
                if (r != null && r.message == "success")
                {
                    var jsonStr = r.Data.result;
                    var resultdata = GZipUtil.DecompressString(jsonStr);
                    returnTable = JsonConvert.DeserializeObject<DataTable>(resultdata);
                    AddDefaultColumn(ref returnTable);
                }
                return returnTable;
            }
            catch (Exception exp)
            {
                // The exception is written to the console, then rethrown with `throw;`, which
                // keeps its original stack trace.
                Console.WriteLine(exp);
                throw;
            }
        }

        /// <summary>
        /// Columns already present keep their type and values; only missing ones are added. USED
        /// defaults to "Y", the two CAN_ flags to "N" and the two upper limits to 0 as double.
        /// STATUS and the two pinyin columns have no default.
        /// </summary>
        public static void AddDefaultColumn(ref DataTable dataTable)
        {
            if (!dataTable.Columns.Contains("STATUS"))
            {
                dataTable.Columns.Add(new DataColumn { ColumnName = "STATUS", DataType = typeof(string) });
            }
            if (!dataTable.Columns.Contains("PIN_YIN"))
            {
                dataTable.Columns.Add(new DataColumn { ColumnName = "PIN_YIN", DataType = typeof(string) });
            }
            if (!dataTable.Columns.Contains("SIMPLE_PINYIN"))
            {
                dataTable.Columns.Add(new DataColumn { ColumnName = "SIMPLE_PINYIN", DataType = typeof(string) });
            }
            if (!dataTable.Columns.Contains("USED"))
            {
                dataTable.Columns.Add(new DataColumn { ColumnName = "USED", DataType = typeof(string), DefaultValue = "Y" });
            }
            if (!dataTable.Columns.Contains("CAN_POST_PAY"))
            {
                dataTable.Columns.Add(new DataColumn { ColumnName = "CAN_POST_PAY", DataType = typeof(string), DefaultValue = "N" });
            }
            if (!dataTable.Columns.Contains("CAN_AGENCY_FUND"))
            {
                dataTable.Columns.Add(new DataColumn { ColumnName = "CAN_AGENCY_FUND", DataType = typeof(string), DefaultValue = "N" });
            }
            if (!dataTable.Columns.Contains("POST_PAY_UPPER"))
            {
                dataTable.Columns.Add(new DataColumn { ColumnName = "POST_PAY_UPPER", DataType = typeof(double), DefaultValue = 0 });
            }
            if (!dataTable.Columns.Contains("AGENCY_FUND_UPPER"))
            {
                dataTable.Columns.Add(new DataColumn { ColumnName = "AGENCY_FUND_UPPER", DataType = typeof(double), DefaultValue = 0 });
            }
        }
        public IList<ShareOrgInfo> FindOrgByCenterCode(string centerCode)
        {
            try
            {
                // The cache key includes centerCode, so each center code keeps its own list for
                // twelve hours.
                var resultData = DataCache.GetData<IList<ShareOrgInfo>>("NewShareOrg" + centerCode);
                if (resultData != null && resultData.Count > 0)
                {
                    return resultData;
                }
                // Requests page 1 with an unbounded limit, so all stations of the center are
                // expected in one reply.
                var result = BNetHttpHelper.OpenHttpRequest<BodyRespData<ShareOrgInfo>, object>(baseURL + "/v1/basicdata/CentralizedStation/getPage", new Dictionary<string, object>
                {
                    { "centralizedCode", centerCode },
                    { "limit", int.MaxValue },
                    { "pageNo", 1 }
                }, true);
                // The list is cached only when the message is a success and Data is present.
                // Otherwise an empty list is returned and nothing is cached. Because the cache
                // check needs at least one item, a cached empty list is fetched again on the next
                // call.
                if (result.message == "success" && result.Data != null)
                {
                    var shareOrgList = result.Data.items;
                    DataCache.SetData("NewShareOrg" + centerCode, shareOrgList, DateTimeOffset.Now.AddHours(12));
                    return shareOrgList;
                }
                return new List<ShareOrgInfo>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public IList<ShareOrgInfo> FindOrgByCenterCode(string centerCode, string assistType)
        {
            // Reuses the per-center cached list, so only the first call per center code reaches
            // the service.
            var listData = FindOrgByCenterCode(centerCode);
            if (listData != null && listData.Count > 0)
            {
                // Keeps the stations whose permissions contain assistType. A center with no
                // stations gives an empty list.
                return listData.Where(p => p.permissions.Contains(assistType)).ToList();
            }
            return new List<ShareOrgInfo>();
        }

        #region 默认值数据处理

        /// <summary>
        ///     创建网点基础资料临时表
        /// </summary>
        /// <returns></returns>
        public DataTable CreateOrgTable()
        {
            // Nine columns, all typed string because no type is given. This is only the
            // empty-result schema: on success it is replaced by the deserialized table, whose
            // columns come from the JSON.
            DataTable returnTable = new DataTable();
            returnTable.Columns.Add("ID");
            returnTable.Columns.Add("CODE");
            returnTable.Columns.Add("NAME");
            returnTable.Columns.Add("PIN_YIN");
            returnTable.Columns.Add("DISTRICT_ID");
            returnTable.Columns.Add("WHOLE_ORG_ID");
            returnTable.Columns.Add("PARENT_ID");
            returnTable.Columns.Add("LEVELS");
            returnTable.Columns.Add("TYPE");
            return returnTable;
        }
        /// <summary>
        ///     创建菜单跳转配置临时表
        /// </summary>
        /// <returns></returns>
        public DataTable CreateMenuTable()
        {
            // Fifteen string columns used as the empty-result schema for the menu settings.
            DataTable returnTable = new DataTable();
            returnTable.Columns.Add("id");
            returnTable.Columns.Add("busiModuleCode");
            returnTable.Columns.Add("busiModuleName");
            returnTable.Columns.Add("busiTypeCode");
            returnTable.Columns.Add("busiTypeName");
            returnTable.Columns.Add("clientType");
            returnTable.Columns.Add("ifShare");
            returnTable.Columns.Add("menuIdUat");
            returnTable.Columns.Add("menuIdPred");
            returnTable.Columns.Add("menuIdProd");
            returnTable.Columns.Add("menuUrlUat");
            returnTable.Columns.Add("menuUrlPred");
            returnTable.Columns.Add("menuUrlProd");
            returnTable.Columns.Add("encryptMode");
            returnTable.Columns.Add("ifSecondHandle");
            return returnTable;
        }

        /// <summary>
        /// 根据网点编码获取整网数据
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public DataTable NewFindDownOrg(string stationCode)
        {
            DataTable allOrg = NewFindOrg();
            DataView dv = allOrg.DefaultView;
            // WHOLE_ORG_ID is matched as a pipe-prefixed path holding the station's whole ID. An
            // unknown code yields an empty table with the station schema.
            string stationId = FindIdByCode(stationCode);
            if (string.IsNullOrEmpty(stationId))
            {
                return allOrg.Clone();
            }
            // Example: for station ID 12 the filter keeps "|1|12|35" (contains "|12|") and "|1|12"
            // (ends with "|12"), but not "|1|123". Quotes in the ID are doubled by
            // EscapeFilterValue.
            dv.RowFilter = string.Format("WHOLE_ORG_ID like '%|{0}|%' or WHOLE_ORG_ID like '%|{0}'", EscapeFilterValue(stationId));
            // ToTable copies the matching rows into a new table, so callers can change the result
            // without touching the cached table.
            DataTable result = dv.ToTable();
            return result;
        }
        /// <summary>
        /// 获取整网数据
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public DataTable FindDownOrg(string stationCode)
        {
            return NewFindDownOrg(stationCode);
        }
        /// <summary>
        /// 根据编号获取ID
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public string FindIdByCode(string code)
        {
            DataTable allOrg = NewFindOrg();
            DataView dv = allOrg.DefaultView;
            // Exact match on CODE against the cached full list.
            dv.RowFilter = string.Format("CODE = '{0}'", EscapeFilterValue(code));
            DataTable result = dv.ToTable();
            if (result.Rows.Count > 0)
            {
                // If several rows share the code, the first one's ID wins. No match gives an empty
                // string, which callers treat as an unknown code.
                return result.Rows[0]["ID"].ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// 根据网点编码获取下属管理区数据
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public DataTable NewFindProvManage(string code)
        {
            DataTable allOrg = NewFindOrg();
            DataView dv = allOrg.DefaultView;
            // Keeps only level 2 or 3 rows of the two management-area types under the station,
            // matching its whole ID in the path. An unknown code yields an empty table.
            string stationId = FindIdByCode(code);
            if (string.IsNullOrEmpty(stationId))
            {
                return allOrg.Clone();
            }
            // All three conditions must hold. For example, a MANAGE_AREA row at level "4" under
            // the station is dropped, as is a level "2" row of any other type.
            dv.RowFilter = string.Format("(WHOLE_ORG_ID like '%|{0}|%' or WHOLE_ORG_ID like '%|{0}') and LEVELS IN('2', '3') ", EscapeFilterValue(stationId)) 
                + "and  TYPE IN('REGION_MANAGE', 'MANAGE_AREA')";
            DataTable result = dv.ToTable();
            return result;
        }
        /// <summary>
        /// 获取下属管理区数据
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public DataTable FindProvManage(string code)
        {
            return NewFindProvManage(code);
        }

        /// <summary>
        /// 根据网点编码获取联系方式
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public DataTable NewFindContactByCode(string stationCode)
        {
            DataTable allOrg = NewFindOrg();
            DataView dv = allOrg.DefaultView;
            // Exact code match on the cached full list; the result can have zero, one or several
            // rows.
            dv.RowFilter = string.Format("CODE = '{0}'", EscapeFilterValue(stationCode));
            DataTable result = dv.ToTable();
            return result;
        }
        /// <summary>
        /// 获取联系方式
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public DataTable FindContactByCode(string stationCode)
        {
            // Uses the remote by-code lookup, not the cached list that NewFindContactByCode
            // filters. Its result therefore follows that endpoint's reply and schema.
            return FindOrgByCode(stationCode);
        }

        private static string EscapeFilterValue(string value)
        {
            // Doubles single quotes so the value stays inside the quoted filter literal: O'Neil
            // becomes O''Neil. A null value becomes an empty literal once formatted.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion
    }
}
