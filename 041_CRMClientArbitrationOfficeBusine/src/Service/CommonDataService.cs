/*
 * Provides the arbitration client's shared lookup data. The AO_DICT dictionary, the
 * AO_AUTOMATIC_BASE staff table and the T_EDI_PHONE_EXCEPTION_TYPE table are each fetched once
 * through the remote data access service and kept in static fields. Goods lists come from an HTTP
 * goods service and are cached per customer and station. Typed lookups go through FindAoDictList
 * or FindArbitrateUserList, which build fresh objects from the cached table on every call, so
 * callers can alter results without touching the cache. The public string lookups answer an
 * unknown code with an empty string rather than null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using C5.Common;
using CRM.Service.ArbitrationOffice.Contract;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.Business.Service
{
    /// <summary>
    /// 仲裁公共数据：AO字典(AO_DICT)、仲裁专员(AO_AUTOMATIC_BASE)从服务端读取后缓存在本进程，
    /// 物品信息从物品服务(HpGoodsTypeUrl)查询
    /// </summary>
    public class CommonDataService
    {
        /// <summary>
        /// Guards lazy loading of the three static tables; goodsCache is locked on itself instead.
        /// </summary>
        private static readonly object syncRoot = new object();
        /// <summary>
        /// These tables are loaded on first use and nothing in this class clears them, so
        /// server-side changes are not seen by a running process.
        /// </summary>
        private static DataTable aoDictTable;
        private static DataTable arbitrateUserTable;
        private static DataTable processTypeTable;
        /// <summary>
        /// Keyed by customer code and station code joined with "|". An entry is written only by a
        /// successful fetch, either the first one or a reset.
        /// </summary>
        private static readonly Dictionary<string, List<HpGoodsInfo>> goodsCache = new Dictionary<string, List<HpGoodsInfo>>();

        /// <summary>
        /// 远程查询一张表
        /// </summary>
        private static DataTable Query(string sql, string tableName, params ParameterInfo[] parameters)
        {
            // Runs the SQL as text against the CRM database through the DataAccessService endpoint
            // and asks for the result under tableName.
            DataSet ds = ServiceInvoker.Invoke<IDataAccessService, DataSet>(
                service => service.ExecuteDataset(sql, DataBaseName.CRM, new[] { tableName }, CommandType.Text, 60000, parameters),
                "DataAccessService");
            // An empty or missing result becomes an empty table with the requested name, so
            // callers can cache and enumerate it without null checks.
            if (ds == null || ds.Tables.Count == 0)
            {
                return new DataTable(tableName);
            }
            // Falls back to the first table when the result did not come back under the requested
            // name.
            return ds.Tables[tableName] ?? ds.Tables[0];
        }

        /// <summary>
        /// AO字典表(全部类型)
        /// </summary>
        public static DataTable FindAoDictTable()
        {
            lock (syncRoot)
            {
                // The check sits inside the lock so that concurrent first callers run the query
                // only once.
                if (aoDictTable == null)
                {
                    aoDictTable = Query("SELECT * FROM AO_DICT", "AO_DICT");
                }
                return aoDictTable;
            }
        }

        /// <summary>
        /// AO字典列表
        /// </summary>
        public static IList<AoDictInfo> FindAoDictList()
        {
            // Json.NET writes each DataTable row as an object keyed by column name, so AoDictInfo
            // properties are filled by matching those names. Each call builds new objects.
            return JsonConvert.DeserializeObject<List<AoDictInfo>>(JsonConvert.SerializeObject(FindAoDictTable()));
        }

        /// <summary>
        /// 仲裁专员表
        /// </summary>
        public static DataTable FindArbitrateUserTable()
        {
            lock (syncRoot)
            {
                if (arbitrateUserTable == null)
                {
                    arbitrateUserTable = Query("SELECT * FROM AO_AUTOMATIC_BASE", "AO_AUTOMATIC_BASE");
                }
                return arbitrateUserTable;
            }
        }

        /// <summary>
        /// 仲裁专员列表(未删除)
        /// </summary>
        public static IList<AutomaticBaseInfo> FindArbitrateUserList()
        {
            List<AutomaticBaseInfo> list = JsonConvert.DeserializeObject<List<AutomaticBaseInfo>>(JsonConvert.SerializeObject(FindArbitrateUserTable()));
            // Rows whose DeleteTag is "Y" are dropped; any other value, including null, counts as
            // active.
            return list.Where(i => i.DeleteTag != "Y").ToList();
        }

        /// <summary>
        /// 根据工号查仲裁专员姓名
        /// </summary>
        public static string FindArbitrateUserByCode(string code)
        {
            // Takes the first active match; an unknown code yields an empty string.
            AutomaticBaseInfo user = FindArbitrateUserList().FirstOrDefault(i => i.UserCode == code);
            return user == null ? string.Empty : user.UserName;
        }

        /// <summary>
        /// 网点员工(CODE,NAME,SIMPLE_PINYIN)
        /// </summary>
        public static DataTable FindUserByStation(string stationCode)
        {
            return C5.Mdm.Client.Service.CommonDataService.FindEmployee(stationCode);
        }

        /// <summary>
        /// 按编码取字典项
        /// </summary>
        private static AoDictInfo FindDictByCode(string code)
        {
            // A null or empty code returns before the dictionary is loaded or copied.
            if (string.IsNullOrEmpty(code))
            {
                return null;
            }
            // Only active entries are matched, and the first one wins when a code appears more
            // than once.
            return FindAoDictList().FirstOrDefault(i => i.Code == code && i.DeleteTag != "Y");
        }

        /// <summary>
        /// 原因说明
        /// </summary>
        public static string FindReason(string code)
        {
            AoDictInfo info = FindDictByCode(code);
            return info == null ? string.Empty : info.Description;
        }

        /// <summary>
        /// 申请类型备注
        /// </summary>
        public static string FindApplyRemark(string code)
        {
            AoDictInfo info = FindDictByCode(code);
            return info == null ? string.Empty : info.Remark;
        }

        /// <summary>
        /// 申请类型名称
        /// </summary>
        public static string FindApplyTypeNameById(string code)
        {
            AoDictInfo info = FindDictByCode(code);
            return info == null ? string.Empty : info.Name;
        }

        /// <summary>
        /// 物品类型名称
        /// </summary>
        public static string FindTypesGoodById(string code)
        {
            // Goods type names are kept in the same dictionary, so this is the same Name lookup as
            // the apply type.
            return FindApplyTypeNameById(code);
        }

        /// <summary>
        /// 申请类型的处理部门
        /// </summary>
        public static string FindDepartmentById(string code)
        {
            AoDictInfo info = FindDictByCode(code);
            return info == null ? string.Empty : info.DealDepartmentId;
        }

        /// <summary>
        /// 理赔金额上限
        /// </summary>
        public static string FindUpperValue(string code)
        {
            AoDictInfo info = FindDictByCode(code);
            // A missing entry or a null amount gives an empty string; otherwise the amount's
            // ToString text is returned.
            return info == null || info.Amercement == null ? string.Empty : info.Amercement.ToString();
        }

        /// <summary>
        /// 错件处理类型(T_EDI_PHONE_EXCEPTION_TYPE)
        /// </summary>
        private static DataRow FindProcessType(string typeCode)
        {
            lock (syncRoot)
            {
                if (processTypeTable == null)
                {
                    processTypeTable = Query("SELECT * FROM T_EDI_PHONE_EXCEPTION_TYPE", "T_EDI_PHONE_EXCEPTION_TYPE");
                }
            }
            // Compares the ID column as text, so a numeric ID 12 matches the code "12". No match,
            // including a null typeCode, gives null.
            return processTypeTable.AsEnumerable().FirstOrDefault(r => r["ID"].ToString() == typeCode);
        }

        /// <summary>
        /// 处理类型的赔偿方：是否中心(IS_CENTER)为“是”时返回 "Center"
        /// </summary>
        public static string FindTwinLiabilysStation(string typeCode)
        {
            DataRow row = FindProcessType(typeCode);
            // Returns "Center" only when IS_CENTER holds the numeric text of ItemNumberType.Yes.
            // An unknown type code or any other value gives an empty string.
            return row != null && row["IS_CENTER"].ToString() == ((int)ItemNumberType.Yes).ToString() ? "Center" : string.Empty;
        }

        /// <summary>
        /// 处理类型的批量驳回(EXTEND_1)：“是”/“否”，未设置时为空
        /// </summary>
        public static string FindBatchReject(string typeCode)
        {
            DataRow row = FindProcessType(typeCode);
            // EXTEND_1 is compared with the numeric text of ItemNumberType.Yes and No. Anything
            // else, including an unknown type code, falls through to an empty string.
            string value = row == null ? string.Empty : row["EXTEND_1"].ToString();
            if (value == ((int)ItemNumberType.Yes).ToString())
            {
                return "是";
            }
            return value == ((int)ItemNumberType.No).ToString() ? "否" : string.Empty;
        }

        /// <summary>
        /// 申请小类
        /// </summary>
        public IList<AoDictInfo> FindSmallType(string code)
        {
            // Exact code match among active entries; the result may hold several entries or none.
            return FindAoDictList().Where(i => i.Code == code && i.DeleteTag != "Y").ToList();
        }

        /// <summary>
        /// 申请大类
        /// </summary>
        public IList<AoDictInfo> FindBigType(string code)
        {
            return FindAoDictList().Where(i => i.Code == code && i.DeleteTag != "Y").ToList();
        }

        /// <summary>
        /// 客户/网点的物品信息，Reset为true时重新查询
        /// </summary>
        public List<HpGoodsInfo> getHpGoodsInfo(string customerCode, string stationCode, VipFlagResponse vipFlagResponse, bool reset)
        {
            // Concatenation turns a null code into an empty segment, so (null, "A") and ("", "A")
            // share one cache entry.
            string key = customerCode + "|" + stationCode;
            lock (goodsCache)
            {
                // With reset false, a cached entry is returned without a network call, even when
                // it is an empty list. The lock is released before the HTTP request, so a slow
                // request does not block other cache readers.
                if (!reset && goodsCache.ContainsKey(key))
                {
                    return goodsCache[key];
                }
            }
            try
            {
                // The service address is read from the HpGoodsTypeUrl configuration on every
                // fetch.
                string url = ServiceConfigs.GetServiceElement("HpGoodsTypeUrl").ServiceAddress + "/headless/goods/query";
                HpGoodsInfo criterion = new HpGoodsInfo { customerCode = customerCode, stationCode = stationCode };
                var bodyRes = EncryptHttpHelper.OpenHttpRequest<DataBody<HpGoodsInfo>, HpGoodsInfo>(url, criterion);
                // A missing body, missing data or a status other than "0" counts as failure. The
                // message is logged, null is returned, and any earlier cache entry is left as it
                // was.
                if (bodyRes == null || bodyRes.status != "0" || bodyRes.Data == null)
                {
                    Logger.Write("goods query request error" + (bodyRes == null ? string.Empty : bodyRes.message));
                    return null;
                }
                List<HpGoodsInfo> list = bodyRes.Data.items;
                lock (goodsCache)
                {
                    // Overwrites any earlier entry, which is how a reset replaces cached goods.
                    goodsCache[key] = list;
                }
                return list;
            }
            catch (Exception ex)
            {
                // Any exception from the configuration lookup or the request is logged and turned
                // into a null result.
                Logger.Write(ex.Message);
                return null;
            }
        }
    }
}
