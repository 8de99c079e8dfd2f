/*
 * In-process store for downloaded base data, held in fixed static dictionaries keyed by code, with
 * lookup by cache category. Callers fill and read the dictionaries directly through the exposed
 * properties. GetName maps a CacheType onto one dictionary through GetCache and returns the entry
 * cast to the requested class. ModifyCache writes only into the salesman dictionary. The
 * dictionaries are created once and never replaced, so a reference taken from a property stays
 * valid for the life of the process.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Midero.Cache
{
    /// <summary>
    /// 基础数据内存缓存（启动时下载后按编码存放）
    /// </summary>
    public static class CacheEntity
    {
        /// <summary>
        /// Values are stored as object. GetName decides their type only at read time with an 'as'
        /// cast, so an entry of the wrong type reads back as null instead of throwing.
        /// </summary>
        private static readonly Dictionary<string, object> salesmanAccounts = new Dictionary<string, object>();
        private static readonly Dictionary<string, object> accountsExt = new Dictionary<string, object>();
        private static readonly Dictionary<string, object> orginzations = new Dictionary<string, object>();
        private static readonly Dictionary<string, object> sysDict = new Dictionary<string, object>();
        private static readonly Dictionary<string, object> dicts = new Dictionary<string, object>();
        private static readonly Dictionary<string, object> startGroups = new Dictionary<string, object>();
        private static readonly Dictionary<string, object> aveStartGroups = new Dictionary<string, object>();
        private static readonly Dictionary<string, object> endGroups = new Dictionary<string, object>();
        private static readonly Dictionary<string, object> districts = new Dictionary<string, object>();
        private static readonly Dictionary<string, object> matProduct = new Dictionary<string, object>();
        private static readonly Dictionary<string, object> matPriceGroup = new Dictionary<string, object>();
        private static readonly Dictionary<string, object> tEffectiveType = new Dictionary<string, object>();
        private static readonly Dictionary<string, object> lhFeeType = new Dictionary<string, object>();
        private static readonly Dictionary<string, object> deliveryFeePriceGroup = new Dictionary<string, object>();

        /// <summary>业务员（按工号）</summary>
        public static Dictionary<string, object> SalesmanAccounts { get { return salesmanAccounts; } }

        /// <summary>业务员扩展（按工号）</summary>
        public static Dictionary<string, object> AccountsExt { get { return accountsExt; } }

        /// <summary>网点（按网点编码）</summary>
        public static Dictionary<string, object> Orginzations { get { return orginzations; } }

        /// <summary>公共字典（按ID）</summary>
        public static Dictionary<string, object> SysDict { get { return sysDict; } }

        /// <summary>主数据字典（按ID）</summary>
        public static Dictionary<string, object> Dicts { get { return dicts; } }

        /// <summary>始发分组（按分组编码）</summary>
        public static Dictionary<string, object> StartGroups { get { return startGroups; } }

        /// <summary>均重始发分组（按网点编码）</summary>
        public static Dictionary<string, object> AveStartGroups { get { return aveStartGroups; } }

        /// <summary>目的分组（按分组编码）</summary>
        public static Dictionary<string, object> EndGroups { get { return endGroups; } }

        /// <summary>地区（按地区编码）</summary>
        public static Dictionary<string, object> Districts { get { return districts; } }

        /// <summary>物料（按物料编码）</summary>
        public static Dictionary<string, object> MatProduct { get { return matProduct; } }

        /// <summary>物料价格分组（按分组编码）</summary>
        public static Dictionary<string, object> MatPriceGroup { get { return matPriceGroup; } }

        /// <summary>生效类型（按编码）</summary>
        public static Dictionary<string, object> TEffectiveType { get { return tEffectiveType; } }

        /// <summary>收费类型（按编码）</summary>
        public static Dictionary<string, object> LhFeeType { get { return lhFeeType; } }

        /// <summary>专递费价格分组（按分组编码）</summary>
        public static Dictionary<string, object> DeliveryFeePriceGroup { get { return deliveryFeePriceGroup; } }

        /// <summary>
        /// 系统版本号（客户端程序的版本）
        /// </summary>
        public static string SysVersionNo
        {
            get
            {
                // GetEntryAssembly returns null when the process was not started from a managed
                // executable; in that case the assembly holding this class supplies the version.
                // The result is the four-part form, such as 1.2.3.4.
                Assembly assembly = Assembly.GetEntryAssembly() ?? typeof(CacheEntity).Assembly;
                return assembly.GetName().Version.ToString();
            }
        }

        /// <summary>
        /// 按编码从对应的缓存取对象，没有时返回null
        /// </summary>
        /// <typeparam name="T">缓存对象类型</typeparam>
        /// <param name="code">编码</param>
        /// <param name="cacheType">缓存类别</param>
        public static T GetName<T>(string code, CacheType cacheType) where T : class
        {
            Dictionary<string, object> cache = GetCache(cacheType);
            object value;
            // Code is checked for null because Dictionary.TryGetValue throws on a null key.
            // Example: GetName<T>("001", CacheType.工号) looks in salesmanAccounts. An unmapped
            // category, a missing code or a stored value that is not a T each give null.
            if (cache == null || code == null || !cache.TryGetValue(code, out value))
            {
                return null;
            }
            return value as T;
        }

        /// <summary>
        /// 修改业务员缓存：Add 只加入没有的，UPDATE 覆盖
        /// </summary>
        /// <param name="code">工号</param>
        /// <param name="model">业务员</param>
        /// <param name="cacheType">Add 或 UPDATE</param>
        public static void ModifyCache(string code, object model, CacheType cacheType)
        {
            // Whatever category is passed, only salesmanAccounts is written. UPDATE replaces or
            // inserts. Every other value, not just Add, inserts only when the code is absent and
            // otherwise keeps the existing entry. A null code throws from the dictionary.
            if (cacheType == CacheType.UPDATE)
            {
                salesmanAccounts[code] = model;
            }
            else if (!salesmanAccounts.ContainsKey(code))
            {
                salesmanAccounts.Add(code, model);
            }
        }

        /// <summary>
        /// Several category names share one dictionary; for example, Station and B_ORGALL read the
        /// same data. Categories without a case (the message caches, Add and UPDATE) give null.
        /// aveStartGroups, matProduct and matPriceGroup are never returned here; they are reachable
        /// only through their properties.
        /// </summary>
        private static Dictionary<string, object> GetCache(CacheType cacheType)
        {
            switch (cacheType)
            {
                case CacheType.Station:
                case CacheType.StationNO:
                case CacheType.Orginzations:
                case CacheType.LHStationInfo:
                case CacheType.StationInfo:
                case CacheType.CACHE_SELF:
                case CacheType.CacheOrg:
                case CacheType.B_ORGALL:
                    return orginzations;
                case CacheType.SalesmanAccount:
                case CacheType.TSalesmanAccount:
                case CacheType.CacheSalesmanAccount:
                case CacheType.Account:
                case CacheType.工号:
                    return salesmanAccounts;
                case CacheType.IncreaseSalesmanAccounts:
                case CacheType.PkSalesmanExt:
                case CacheType.CacheAccountExt:
                    return accountsExt;
                case CacheType.startgroup:
                case CacheType.StartGroup:
                case CacheType.LhStartGroup:
                case CacheType.FEESTARTGROUP:
                case CacheType.CACHE_STATIONGROUP:
                case CacheType.OUTER_BIG_AREA:
                    return startGroups;
                case CacheType.endgroup:
                case CacheType.LhEndGroup:
                    return endGroups;
                case CacheType.District:
                case CacheType.Districts:
                case CacheType.TMdmDistrict:
                case CacheType.CacheDistrict:
                    return districts;
                case CacheType.TSysDict:
                    return sysDict;
                case CacheType.TMdmDict:
                case CacheType.Dict:
                case CacheType.DICT_TYPE:
                    return dicts;
                case CacheType.MdmEffectiveType:
                case CacheType.EffectiveType:
                case CacheType.TMdmEffectiveType:
                case CacheType.M_EFFECTIVE_TYPE:
                    return tEffectiveType;
                case CacheType.LhFeeType:
                    return lhFeeType;
                case CacheType.DeliveryFeePriceGroup:
                    return deliveryFeePriceGroup;
                default:
                    return null;
            }
        }
    }
}
