/*
 * Keeps shared lookup values for the whole process in static dictionaries of object values, picked
 * by a CrmCacheType argument that defaults to ExpressContentInfo in every method. AddCache only
 * inserts keys that are absent, ModifyCache only replaces keys that are present, and GetName reads
 * a value back and casts it to the caller's type. Because values are stored as object, the type a
 * caller reads with must match the type that was stored. The three working methods run under
 * CacheLock, so no other call of theirs can come between a key check and the write that follows
 * it.
 */
#region Using...

using System.Collections.Generic;
using System.ServiceModel;
using NORRAREL.Framework.Wcf;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

#endregion

namespace CRM.Service.ArbitrationOffice.Contract
{
	/// <summary>
	/// Process-wide lookup cache in static Dictionary instances; GetName, AddCache and ModifyCache take one lock. Each CrmCacheType
	/// maps to its own dictionary, so keys only need to be unique within one type. OrganizationInfo
	/// is kept in its own dictionary, per its own note about deadlock.
	/// </summary>
	public class AoCacheEntity
	{
        #region 缓存实体对象
       
        /// <summary>
        /// 快递内件信息
        /// </summary>
        public static Dictionary<string, object> ExpressContentInfo = new Dictionary<string, object>();

        /// <summary>
        /// 生效类型信息
        /// </summary>
        public static Dictionary<string, object> EffectiveTypeInfo = new Dictionary<string, object>();

        /// <summary>
        /// 客户信息
        /// </summary>
        public static Dictionary<string, object> CustomerInfo = new Dictionary<string, object>();

        /// <summary>
        /// 员工组织信息
        /// </summary>
        public static Dictionary<string, object> EmployeeOrgInfo = new Dictionary<string, object>();

        /// <summary>
        /// 稽查规则信息
        /// </summary>
        public static Dictionary<string, object> ScanRuleInfo = new Dictionary<string, object>();

        /// <summary>
        /// 字典分类数据
        /// </summary>
        public static Dictionary<string, object> DictInfo = new Dictionary<string, object>();

        /// <summary>
        /// 行政区州市名称
        /// </summary>
        public static Dictionary<string, object> DistrictInfo = new Dictionary<string, object>();

        /// <summary>
        /// UMS组织名称,防止死锁，单独放置
        /// </summary>
        public static Dictionary<string, object> OrganizationInfo = new Dictionary<string, object>();

        /// <summary>
        /// AO系统用的字典分类数据
        /// </summary>
        public static Dictionary<string, object> AoDictInfo = new Dictionary<string, object>();

        /// <summary>
        /// 网点属性
        /// </summary>
        public static Dictionary<string, object> StationAccountTypeInfo = new Dictionary<string, object>();

        /// <summary>
        /// AO系统用的字典分类数据
        /// </summary>
        public static Dictionary<string, object> AutomaticBaseInfo = new Dictionary<string, object>();

        #endregion

        /// <summary>
        /// One lock object guards every dictionary at once, so a call on one cache type waits for a
        /// call on any other type. Code that touches the public dictionaries directly does not take
        /// this lock.
        /// </summary>
        private static readonly object CacheLock = new object();

        /// <summary>
        /// 获取缓存
        /// </summary>
        /// <param name="type"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static T GetName<T>(string key, CrmCacheType type = CrmCacheType.ExpressContentInfo)
        {
            // The GetName<T> result starts as null and stays null when the key is absent, when the
            // stored value is itself null, or when the type matches no case below; in each of
            // those cases the method returns default(T).
            object obj = null;

            // The lock statement has no braces but still covers the whole switch, so the
            // ContainsKey check and the indexer read happen under the same lock.
            lock (CacheLock)
            switch (type)
            {
                // Each case calls ContainsKey first, so a missing key yields null instead of the
                // KeyNotFoundException the indexer would throw. A null key makes ContainsKey throw
                // ArgumentNullException, which leaves GetName.
                case CrmCacheType.ExpressContentInfo:

                    if (ExpressContentInfo.ContainsKey(key))
                    {
                        obj = ExpressContentInfo[key];
                    }
                    break;

                // This case and the ones after it repeat the same lookup against their own
                // dictionary; a key stored under one type is never found under another.
                case CrmCacheType.EffectiveTypeInfo:

                    if (EffectiveTypeInfo.ContainsKey(key))
                    {
                        obj = EffectiveTypeInfo[key];
                    }

                    break;

                case CrmCacheType.CustomerInfo:

                    if (CustomerInfo.ContainsKey(key))
                    {
                        obj = CustomerInfo[key];
                    }
                    break;

                case CrmCacheType.EmployeeOrgInfo:

                    if (EmployeeOrgInfo.ContainsKey(key))
                    {
                        obj = EmployeeOrgInfo[key];
                    }
                    break;

                case CrmCacheType.ScanRuleInfo:

                    if (ScanRuleInfo.ContainsKey(key))
                    {
                        obj = ScanRuleInfo[key];
                    }
                    break;

                case CrmCacheType.DictInfo:

                    if (DictInfo.ContainsKey(key))
                    {
                        obj = DictInfo[key];
                    }
                    break;

                case CrmCacheType.DistrictInfo:

                    if (DistrictInfo.ContainsKey(key))
                    {
                        obj = DistrictInfo[key];
                    }
                    break;

                case CrmCacheType.OrganizationInfo:

                    if (OrganizationInfo.ContainsKey(key))
                    {
                        obj = OrganizationInfo[key];
                    }
                    break;

                case CrmCacheType.AoDictInfo:

                    if (AoDictInfo.ContainsKey(key))
                    {
                        obj = AoDictInfo[key];
                    }
                    break;


                case CrmCacheType.AutomaticBaseInfo:

                    if (AutomaticBaseInfo.ContainsKey(key))
                    {
                        obj = AutomaticBaseInfo[key];
                    }
                    break;
            }

            // The cast unboxes or casts by reference. A stored int read as GetName<int> comes
            // back, but read as GetName<long> it throws InvalidCastException, and so does an
            // object of the wrong class. Example: after AddCache("k", 5, CrmCacheType.DictInfo),
            // GetName<int>("k", CrmCacheType.DictInfo) returns 5, while GetName<int>("k") looks in
            // ExpressContentInfo and returns 0.
            return obj != null ? (T)obj : default(T);

        }

        /// <summary>
        /// 添加缓存
        /// </summary>
        /// <param name="type"></param>
        /// <param name="key"></param>
        /// <param name="obj"></param>
        public static bool AddCache(string key, object obj, CrmCacheType type = CrmCacheType.ExpressContentInfo)
        {
            // The AddCache result is true only when this call inserted the value; an existing key,
            // or a type with no case, leaves it false.
            bool b = false;

            // Holding the lock across ContainsKey and Add stops two concurrent AddCache calls for
            // the same key from both passing the check, which would make the second Add throw
            // ArgumentException.
            lock (CacheLock)
            switch (type)
            {

                // Insert only: if the key already exists, its value is kept and the new obj is
                // dropped; ModifyCache is the way to replace a value.
                case CrmCacheType.ExpressContentInfo:

                    // The test reads as !ContainsKey(key). A null obj is stored like any other
                    // value, and GetName later returns default(T) for it.
                    if (!(ExpressContentInfo.ContainsKey(key) == true))
                    {
                        b = true;
                        ExpressContentInfo.Add(key, obj);
                    }
                    break;

                case CrmCacheType.EffectiveTypeInfo:

                    if (!(EffectiveTypeInfo.ContainsKey(key) == true))
                    {
                        b = true;
                        EffectiveTypeInfo.Add(key, obj);
                    }
                    break;

                case CrmCacheType.CustomerInfo:

                    if (!(CustomerInfo.ContainsKey(key) == true))
                    {
                        b = true;
                        CustomerInfo.Add(key, obj);
                    }
                    break;

                case CrmCacheType.EmployeeOrgInfo:

                    if (!(EmployeeOrgInfo.ContainsKey(key) == true))
                    {
                        b = true;
                        EmployeeOrgInfo.Add(key, obj);
                    }
                    break;

                case CrmCacheType.ScanRuleInfo:

                    if (!(ScanRuleInfo.ContainsKey(key) == true))
                    {
                        b = true;
                        ScanRuleInfo.Add(key, obj);
                    }
                    break;

                case CrmCacheType.DictInfo:

                    if (!(DictInfo.ContainsKey(key) == true))
                    {
                        b = true;
                        DictInfo.Add(key, obj);
                    }
                    break;

                case CrmCacheType.DistrictInfo:

                    if (!(DistrictInfo.ContainsKey(key) == true))
                    {
                        b = true;
                        DistrictInfo.Add(key, obj);
                    }
                    break;

                case CrmCacheType.OrganizationInfo:

                    if (!(OrganizationInfo.ContainsKey(key) == true))
                    {
                        b = true;
                        OrganizationInfo.Add(key, obj);
                    }
                    break;

                case CrmCacheType.AoDictInfo:

                    if (!(AoDictInfo.ContainsKey(key) == true))
                    {
                        b = true;
                        AoDictInfo.Add(key, obj);
                    }
                    break;


                case CrmCacheType.AutomaticBaseInfo:

                    if (!(AutomaticBaseInfo.ContainsKey(key) == true))
                    {
                        b = true;
                        AutomaticBaseInfo.Add(key, obj);
                    }
                    break;
            }

            // A false return means nothing was written: either the key was already in that type's
            // dictionary or the type matched no case.
            return b;
        }

        /// <summary>
        /// 修改缓存
        /// </summary>
        /// <param name="type"></param>
        /// <param name="key"></param>
        /// <param name="obj"></param>
        public static bool ModifyCache(string key, object obj, CrmCacheType type = CrmCacheType.ExpressContentInfo)
        {
            // The ModifyCache result is true only when an existing entry was replaced. For an
            // absent key nothing is added and false comes back, so a first value has to go in
            // through AddCache.
            bool b = false;

            // The lock spans ContainsKey, Remove and Add, so no other method of this class runs
            // between the removal and the new insert.
            lock (CacheLock)
            switch (type)
            {
                case CrmCacheType.ExpressContentInfo:

                    // Replace only: the key must already exist in the chosen type's dictionary.
                    if (ExpressContentInfo.ContainsKey(key) == true)
                    {
                        // Removing then adding runs under the cache lock, so readers going through
                        // GetName never see the key as missing.
                        if (ExpressContentInfo.Remove(key) == true)
                        {
                            // Remove succeeds here because ContainsKey has just found the key
                            // under the same lock, and the Add that follows cannot hit a duplicate
                            // key.
                            b = true;
                            // After this Add, GetName for the same key and type returns obj.
                            ExpressContentInfo.Add(key, obj);
                        }
                    }
                    break;

                case CrmCacheType.EffectiveTypeInfo:

                    if (EffectiveTypeInfo.ContainsKey(key) == true)
                    {
                        if (EffectiveTypeInfo.Remove(key) == true)
                        {
                            b = true;
                            EffectiveTypeInfo.Add(key, obj);
                        }
                    }
                    break;

                case CrmCacheType.CustomerInfo:

                    if (CustomerInfo.ContainsKey(key) == true)
                    {
                        if (CustomerInfo.Remove(key) == true)
                        {
                            b = true;
                            CustomerInfo.Add(key, obj);
                        }
                    }
                    break;

                case CrmCacheType.EmployeeOrgInfo:

                    if (EmployeeOrgInfo.ContainsKey(key) == true)
                    {
                        if (EmployeeOrgInfo.Remove(key) == true)
                        {
                            b = true;
                            EmployeeOrgInfo.Add(key, obj);
                        }
                    }
                    break;

                case CrmCacheType.ScanRuleInfo:

                    if (ScanRuleInfo.ContainsKey(key) == true)
                    {
                        if (ScanRuleInfo.Remove(key) == true)
                        {
                            b = true;
                            ScanRuleInfo.Add(key, obj);
                        }
                    }
                    break;

                case CrmCacheType.DictInfo:

                    if (DictInfo.ContainsKey(key) == true)
                    {
                        if (DictInfo.Remove(key) == true)
                        {
                            b = true;
                            DictInfo.Add(key, obj);
                        }
                    }
                    break;

                case CrmCacheType.DistrictInfo:

                    if (DistrictInfo.ContainsKey(key) == true)
                    {
                        if (DistrictInfo.Remove(key) == true)
                        {
                            b = true;
                            DistrictInfo.Add(key, obj);
                        }
                    }
                    break;

                case CrmCacheType.OrganizationInfo:

                    if (OrganizationInfo.ContainsKey(key) == true)
                    {
                        if (OrganizationInfo.Remove(key) == true)
                        {
                            b = true;
                            OrganizationInfo.Add(key, obj);
                        }
                    }
                    break;

                case CrmCacheType.AoDictInfo:

                    if (AoDictInfo.ContainsKey(key) == true)
                    {
                        if (AoDictInfo.Remove(key) == true)
                        {
                            b = true;
                            AoDictInfo.Add(key, obj);
                        }
                    }
                    break;

                case CrmCacheType.AutomaticBaseInfo:

                    if (AutomaticBaseInfo.ContainsKey(key) == true)
                    {
                        if (AutomaticBaseInfo.Remove(key) == true)
                        {
                            b = true;
                            AutomaticBaseInfo.Add(key, obj);
                        }
                    }
                    break;
            }

            // Example: after AddCache("k", 5, CrmCacheType.DictInfo), ModifyCache("k", 7,
            // CrmCacheType.DictInfo) returns true and GetName<int> then yields 7. The same call
            // against an empty DictInfo returns false and adds nothing.
            return b;
        }

        /// <summary>
        /// 删除缓存
        /// </summary>
        /// <param name="type"></param>
        /// <param name="key"></param>
        public static bool DeleteCache(string key, CrmCacheType type = CrmCacheType.ExpressContentInfo)
        {
            return false;
        }

    }
}
