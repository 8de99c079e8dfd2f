/*
 * Static lookup layer for client-side master data. A static constructor creates one DAO per data
 * area through MdmDaoFactory. Public methods either return a DAO's table as is, or load a whole
 * table, filter it in memory with a DataView RowFilter and take the first matching row. Settlement
 * types, IO types, station employees and customers are kept in DataCache under fixed keys, so a
 * DataCache.Clear or the one-day expiry makes the next call rebuild them. Methods that call remote
 * services or HTTP catch exceptions and return null, so callers must treat null as failure or
 * absence.
 */
using Midero.Entity;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service.Dao;
using C5.Mdm.Client.Service.IDao;
using C5.Mdm.Service.Contract;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;

namespace C5.Mdm.Client.Service
{
    public class CommonDataService
    {



        /// <summary>
        /// 通用的IDAO方法
        /// </summary>
        public static IDictDao DictDao;
        public static IEffectiveTypeDao EffectiveTypeDao;
        public static IExpressContentDao ExpressContentDao;
        public static IScanRuleDao ScanRuleDao;
        public static IDistrictDao DistrictDao;

        /// <summary>
        /// Runs once, before the first static member is used; if any factory call throws, the type
        /// initializer fails and every later use of CommonDataService throws
        /// TypeInitializationException.
        /// </summary>
        static CommonDataService()
        {
            EffectiveTypeDao = MdmDaoFactory.CreateInstance<IEffectiveTypeDao>();
            ExpressContentDao = MdmDaoFactory.CreateInstance<IExpressContentDao>();
            DictDao = MdmDaoFactory.CreateInstance<IDictDao>();
            ScanRuleDao = MdmDaoFactory.CreateInstance<IScanRuleDao>();
            DistrictDao = MdmDaoFactory.CreateInstance<IDistrictDao>();
        }

        /// <summary>
        /// 根据品名code查询品名 
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string FindExpressContentName(string code)
        {
            // A null or empty code, a missing table and no match all give the empty string, so
            // callers cannot tell these cases apart.
            if (!string.IsNullOrEmpty(code))
            {
                // Asks the DAO for the whole product-name table on every call and filters it
                // locally rather than querying by code.
                DataTable dt = FindExpressContent();
                if (dt != null)
                {
                    DataView dv = new DataView(dt);
                    dv.RowFilter = " CODE = '" + code + "'";
                    if (dv.Count > 0)
                    {
                        // If several rows share the code, only the first row in the view's order
                        // is used.
                        return dv.ToTable().Rows[0]["NAME"].ToString();
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// 根据品名code或者name
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static DataRow FindExpressContentCodeOrName(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                DataTable dt = FindExpressContent();
                if (dt != null)
                {
                    // Matches either column, so if the value equals one row's CODE and another
                    // row's NAME, whichever comes first in the view is returned.
                    DataView dv = new DataView(dt)
                        {
                            RowFilter = " CODE = '" + value + "' OR NAME = '" + value + "'"
                        };
                    if (dv.Count > 0)
                    {
                        return dv.ToTable().Rows[0];
                    }
                }
            }
            // Null means empty input, no table or no match.
            return null;
        }

        /// <summary>
        /// 查询品名
        /// </summary>
        /// <returns></returns>
        public static DataTable FindExpressContent()
        {
            return ExpressContentDao.FindExpressContent();
        }

        /// <summary>
        /// 查询外部时效类型
        /// </summary>
        /// <returns></returns>
        public static DataTable FindOutEffectiveType()
        {
            DataTable dt = FindEffectiveType();
            if (dt != null)
            {
                // If at least one row has USE_RANGE 'OUTTER', a separate copy holding just those
                // rows is returned. If none match, the full unfiltered table from the DAO is
                // returned instead.
                DataView dv = new DataView(dt);
                dv.RowFilter = "USE_RANGE='OUTTER'";
                if (dv.Count > 0)
                {
                    return dv.ToTable().Copy();
                }
            }
            return dt;
        }

        /// <summary>
        /// 查询所有时效类型信息
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static DataTable FindDetailEffective(EffectiveType type, List<string> filterList,bool isAddDefaultValue)
        {
            DataTable dt = FindEffectiveType();
            if (dt == null) return null;
            // Works on a copy so the inserted default row and the removals below leave the table
            // the DAO returned unchanged.
            dt = dt.Copy();

            if (isAddDefaultValue)
            {
                // The placeholder row sets only CODE and NAME and leaves USE_RANGE null, so the
                // range filter below drops it; it survives only when type is EffectiveType.All.
                DataRow item = dt.NewRow();
                item["CODE"] = "0000";
                item["NAME"] = "不限定";
                dt.Rows.InsertAt(item,0);
            }

            if (EffectiveType.All != type)
            {
                // The enum member's name in upper case must equal the stored USE_RANGE text for
                // rows to match; ToTable gives a new table holding only those rows.
                dt = new DataView(dt) { RowFilter = string.Format("USE_RANGE='{0}'", type.ToString().ToUpper()) }.ToTable();
            }

            // Setting the primary key requires CODE to be unique and non-null in the current
            // table, otherwise the assignment throws. Codes in filterList that are absent, or
            // repeated after their first removal, find nothing and are skipped.
            if (filterList != null && filterList.Count > 0)
            {
                // The key is CODE alone, so Find is passed one code value per lookup.
                dt.PrimaryKey = new DataColumn[] { dt.Columns["CODE"] };
                foreach (string code in filterList)
                {
                    DataRow row = dt.Rows.Find(code);
                    if (row != null) dt.Rows.Remove(row);
                }
            }

            // The result is a new table in ascending CODE order, regardless of where the default
            // row was inserted.
            return new DataView(dt) { Sort = "CODE ASC" }.ToTable();
        }

        /// <summary>
        /// 查询时效类型
        /// </summary>
        /// <returns></returns>
        public static DataTable FindEffectiveType()
        {
            return EffectiveTypeDao.FindEffectiveType();
        }

        /// <summary>
        /// 根据code查询时效名称
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string FindEffectiveTypeName(string code)
        {
            if (!string.IsNullOrEmpty(code))
            {
                DataTable dt = FindEffectiveType();
                if (dt != null)
                {
                    DataView dv = new DataView(dt);
                    dv.RowFilter = " CODE = '" + code + "'";
                    if (dv.Count > 0)
                    {
                        return dv.ToTable().Rows[0]["NAME"].ToString();
                    }
                }
            }
            return "";
        }



        /// <summary>
        /// 加载数据字典表
        /// </summary>
        /// <returns></returns>
        public static DataTable FindDict()
        {
            return DictDao.FindAll();
        }
        /// <summary>
        /// 查询结算类型
        /// </summary>
        /// <returns></returns>
        public static DataTable FindSettlementType()
        {
            // Serves the cached subset when present. The cached instance itself is returned, so
            // callers share it and any change they make persists until the entry is cleared or
            // expires.
            DataTable dt = DataCache.GetData<DataTable>("SettlementType");
            if (dt == null)
            {
                // Builds the subset from the full dictionary, keeping only rows whose TYPE is
                // SETTLEMENT_TYPE.
                DataTable dtdict = FindDict();
                DataView dv = new DataView(dtdict);
                dv.RowFilter = "TYPE='SETTLEMENT_TYPE'";
                if (dv.Count > 0)
                {
                    dt = dv.ToTable();
                }
                else
                {
                    // When no rows match nothing is cached, so every call repeats the dictionary
                    // load until such rows exist.
                    return null;
                }
                DataCache.SetData("SettlementType", dt);
            }
            return dt;
        }


        /// <summary>
        /// 根据code查询结算类型名称
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string FindSettlementTypeName(string code)
        {
            if (!string.IsNullOrEmpty(code))
            {
                // Uses the cached settlement subset, so repeated name lookups do not reload the
                // dictionary.
                DataTable dt = FindSettlementType();
                if (dt != null)
                {
                    DataView dv = new DataView(dt);
                    dv.RowFilter = " CODE = '" + code + "'";
                    if (dv.Count > 0)
                    {
                        return dv.ToTable().Rows[0]["NAME"].ToString();
                    }
                }
            }
            return "";
        }


        /// <summary>
        /// 根据code或name查询结算类型
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static DataRow FindSettlementByCodeOrName(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                DataTable dt = FindSettlementType();
                if (dt != null)
                {
                    DataView dv = new DataView(dt);
                    dv.RowFilter = " CODE = '" + value + "' OR NAME = '" + value + "'";
                    if (dv.Count > 0)
                    {
                        return dv.ToTable().Rows[0];
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// 查询出入口类型
        /// </summary>
        /// <returns></returns>
        public static DataTable FindIOType()
        {
            // Follows the same load, filter and cache steps as FindSettlementType, with key IOType
            // and TYPE IO_TYPE; an empty match is likewise returned as null and not cached.
            DataTable dt = DataCache.GetData<DataTable>("IOType");
            if (dt == null)
            {
                DataTable dtdict = FindDict();
                DataView dv = new DataView(dtdict);
                dv.RowFilter = "TYPE='IO_TYPE'";
                if (dv.Count > 0)
                {
                    dt = dv.ToTable();
                }
                else
                {
                    return null;
                }
                DataCache.SetData("IOType", dt);
            }
            return dt;
        }

        /// <summary>
        /// 根据code查询出入口类型
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string FindIOTypeName(string code)
        {
            if (!string.IsNullOrEmpty(code))
            {
                DataTable dt = FindIOType();
                if (dt != null)
                {
                    DataView dv = new DataView(dt);
                    dv.RowFilter = " CODE = '" + code + "'";
                    if (dv.Count > 0)
                    {
                        return dv.ToTable().Rows[0]["NAME"].ToString();
                    }
                }
            }
            return "";
        }



        /// <summary>
        /// 查询扫描规则
        /// </summary>
        /// <returns></returns>
        public static List<ScanRuleInfo> FindScanRole()
        {
            return ScanRuleDao.FindScanRole();
        }
        /// <summary>
        /// 查找所有省市区 数据表
        /// </summary>
        /// <returns></returns>
        public static DataTable FindAllDict()
        {
            return DistrictDao.FindAll();
        }

        /// <summary>
        /// 根据区域ID查询省的标识
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string FindProCodeById(string id)
        {
            // Loads the full district table on each call; id is not checked first, so a null or
            // empty id just finds no row.
            DataTable dt = FindAllDict();

            if (dt != null)
            {
                DataView dv = new DataView(dt);
                dv.RowFilter = "ID = '" + id + "'";

                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    DataRow row = dv.ToTable().Rows[0];
                    string fullPathId = row["FULL_PATH_ID"] as string;
                    if (!string.IsNullOrEmpty(fullPathId))
                    {
                        // Worked case: a FULL_PATH_ID of 'a|b|c|d' splits into four parts and 'c',
                        // the third, is returned; a path with three or fewer parts returns null.
                        string[] ids = fullPathId.Split('|');
                        if (ids.Length > 3)
                        {
                            return ids[2];
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 已有的MAC地址方法 数量
        /// </summary>
        /// <param name="macAddress"></param>
        public static int CountMac(string macAddress)
        {
            return -1;
        }

        /// <summary>
        /// 服务方法，用于获取车辆集中区域所属属性
        /// </summary>
        /// <returns></returns>
        public static List<NetworkInfo> FindCentralDistrictInfo()
        {
            try
            {
                // Reads the values of the shared StationCentralDistrict cache; Cast throws if any
                // value is not a NetworkInfo, which ends in the catch below.
                List<NetworkInfo> list = ConcentratAreaCache.StationCentralDistrict.Values.Cast<NetworkInfo>().ToList();
                if (list == null || list.Count == 0)
                {
                    // On an empty cache the DAO load runs and the cache is read again, so this
                    // relies on FindConcentratAreaData filling StationCentralDistrict; if it stays
                    // empty, an empty list is returned.
                    ConcentratAreaDao areaDao = new ConcentratAreaDao();
                    areaDao.FindConcentratAreaData();
                    list = ConcentratAreaCache.StationCentralDistrict.Values.Cast<NetworkInfo>().ToList();
                }
                return list;
            }
            catch (Exception ex)
            {
                // Errors go to the UI exception policy and null is returned, so callers must
                // handle null as well as an empty list.
                ExceptionHelper.HandleException(ex, PolicyEmnu.UI_POLICY);
                return null;
            }
        }

        /// <summary>
        /// 查询本站点员工信息
        /// </summary>
        /// <returns></returns>
        public static DataTable FindEmployee(string stationCode)
        {
            try
            {
                // The call is routed through ServiceInvoker under the CRM module, with the station
                // code passed through unchanged.
                DataTable result = ServiceInvoker.Invoke<IMdmStationCodeAllUserService, DataTable>(
                    service => service.FindAllUserStationCode(stationCode),
                    ModuleName.CRM);
                return result;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.UI_POLICY);
                return null;
            }
        }

        public static DataTable FindStationEmp()
        {
            DataTable dt = DataCache.GetData<DataTable>("StationEmp");
            if (dt == null)
            {
                UserDataService userService = new UserDataService();
                var list = userService.FindEmp();

                // Maps the name and code fields to columns of the same names.
                var dict = new Dictionary<string, string>();
                dict.Add("name", "name");
                dict.Add("code", "code");
                dt = ListDataTableHelper.ListToDataTable(list, dict);
                // A null conversion is returned without caching, so the next call asks the user
                // service again.
                if (dt == null)
                {
                    return null;
                }
                DataCache.SetData("StationEmp", dt);
            }
            // Returns a copy so callers can edit the table without altering the cached one.
            return dt.Copy();
        }

        /// <summary>
        /// Same steps as FindStationEmp, using the customer list and the Customer cache key.
        /// </summary>
        public static DataTable FindCustomer()
        {
            DataTable dt = DataCache.GetData<DataTable>("Customer");
            if (dt == null)
            {
                UserDataService userService = new UserDataService();
                var list = userService.FindCustomer();

                var dict = new Dictionary<string, string>();
                dict.Add("name", "name");
                dict.Add("code", "code");
                dt = ListDataTableHelper.ListToDataTable(list, dict);
                if (dt == null)
                {
                    return null;
                }
                DataCache.SetData("Customer", dt);
            }
            return dt.Copy();
        }

        /// <summary>
        /// 查询本网点打印机机器SN码
        /// </summary>
        /// <returns>DataTable:printName</returns>
        public static DataTable FindPrinterSNCode()
        {
            try
            {
                // The configured PrinterAddress is joined to the path by plain concatenation, so
                // it must already end with a separator.
                string url = ServiceConfigs.GetServiceElement("PrinterAddress").ServiceAddress;
                string httpUrl = url + "v1/share/printer/listSn";
                PrinterCustomerInfo print = new PrinterCustomerInfo();
                // The request body carries only the logged-in user's station code.
                print.stationCode = AuthManager.AuthUserInfo.StationCode;
                var result = EncryptHttpHelper.OpenHttpRequest<PrinterSNList, PrinterCustomerInfo>(httpUrl, print);
                // A response whose status is not "0" returns null.
                if (result != null && (result != null && result.status != "0"))
                {
                    return null;
                }
                if (result.status == "0" && result != null)
                {
                    List<string> snList = new List<string>();
                    snList = result.Data.printerSNList;
                    if (snList.Count > 0)
                    {
                        // Builds one column, printname, with one row per serial number in the
                        // order received; an empty list returns null.
                        DataTable dt = new DataTable();
                        dt.Columns.Add("printname");
                        foreach (var item in snList)
                        {
                            DataRow row = dt.NewRow();
                            row["printname"] = item;
                            dt.Rows.Add(row);
                        }
                        return dt;
                    }
                    return null;
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }

        }
    }
}
