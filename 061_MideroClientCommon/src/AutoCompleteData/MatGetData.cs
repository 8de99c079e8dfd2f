/*
 * Builds Combox option lists for material pickers from the in-memory system dictionary cache, one
 * method per dictionary type: MAT_TYPE, MAT_CONTROL, MAT_UNIT, MAT_VENDOR, MAT_ORG_TYPE and
 * MAT_ACTIVATE. Every method follows the same steps. It optionally adds the shared "all" entry
 * first, casts each cached value to TSysDict and keeps entries whose type matches exactly. Each
 * kept entry's code becomes Key and its name becomes Value. Unlike InitSmallType in CrmGetData,
 * none of these checks status, so every entry of the type is returned.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Midero.BLL;
using Midero.Cache;
using Midero.Entity;
using DevExpress.XtraEditors;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.Common.AutoCompleteData
{
    /// <summary>
    /// 基础资料获取数据类
    /// </summary>
    public class MatGetData
    {
        private static readonly SysDictBll sysDictBll = new SysDictBll();

        /// <summary>
        /// 初始化物料的类型
        /// </summary>
        /// <param name="isAddAll">是否需要选择全部项 , 默认为需要</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<Combox> InitMatType(bool isAddAll = true)
        {
            var list = new List<Combox>();
            // The all entry is added before the dictionary rows, so when present it is always at
            // index 0 of the returned list.
            if (isAddAll)
                list.Add(new Combox { Key = LHComboCommonValue.ComboAllKey.ToString(), Value = LHComboCommonValue.ComboAllValue });

            // When the cache is empty the loop is skipped, and the list holds at most the all
            // entry.
            if (CacheEntity.SysDict.Values.ToList().Count > 0)
            {
                // The type comparison is exact and case-sensitive. The cast throws if any cached
                // value is not a TSysDict, so one foreign entry in the cache fails the whole call.
                foreach (var p in CacheEntity.SysDict.Values.ToList().ConvertAll(s => (TSysDict)s).ToList().Where(l => l.type == "MAT_TYPE"))
                {
                    list.Add(new Combox
                    {
                        Key = p.code,
                        Value = p.name
                    });
                }
            }

            return list;
        }

        /// <summary>
        /// 初始化物料是否管控
        /// </summary>
        /// <param name="isAddAll">是否需要选择全部项 , 默认为需要</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<Combox> InitControlStatus(bool isAddAll = true)
        {
            var list = new List<Combox>();
            if (isAddAll)
                list.Add(new Combox { Key = LHComboCommonValue.ComboAllKey.ToString(), Value = LHComboCommonValue.ComboAllValue });

            if (CacheEntity.SysDict.Values.ToList().Count > 0)
            {
                // Each MAT_CONTROL entry becomes one option. For example, an entry with code "Y"
                // and name "Yes" yields Key "Y", Value "Yes".
                foreach (var p in CacheEntity.SysDict.Values.ToList().ConvertAll(s => (TSysDict)s).ToList().Where(l => l.type == "MAT_CONTROL"))
                {
                    list.Add(new Combox
                    {
                        Key = p.code,
                        Value = p.name
                    });
                }
            }

            return list;
        }

        /// <summary>
        /// 初始化物料单位
        /// </summary>
        /// <param name="isAddAll">是否需要选择全部项 , 默认为需要</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<Combox> InitMatUnit(bool isAddAll = true)
        {
            var list = new List<Combox>();
            if (isAddAll)
                list.Add(new Combox { Key = LHComboCommonValue.ComboAllKey.ToString(), Value = LHComboCommonValue.ComboAllValue });

            if (CacheEntity.SysDict.Values.ToList().Count > 0)
            {
                // Unit options follow cache order. Duplicate entries in the cache become duplicate
                // options, since nothing removes them.
                foreach (var p in CacheEntity.SysDict.Values.ToList().ConvertAll(s => (TSysDict)s).ToList().Where(l => l.type == "MAT_UNIT"))
                {
                    list.Add(new Combox
                    {
                        Key = p.code,
                        Value = p.name
                    });
                }
            }

            return list;
        }

        /// <summary>
        /// 初始化物料供应商
        /// </summary>
        /// <param name="isAddAll">是否需要选择全部项 , 默认为需要</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<Combox> InitMatVendor(bool isAddAll = true)
        {
            var list = new List<Combox>();
            if (isAddAll)
                list.Add(new Combox { Key = LHComboCommonValue.ComboAllKey.ToString(), Value = LHComboCommonValue.ComboAllValue });

            if (CacheEntity.SysDict.Values.ToList().Count > 0)
            {
                // Vendor options come only from MAT_VENDOR entries in the dictionary cache. A
                // vendor appears only once it is cached as such an entry.
                foreach (var p in CacheEntity.SysDict.Values.ToList().ConvertAll(s => (TSysDict)s).ToList().Where(l => l.type == "MAT_VENDOR"))
                {
                    list.Add(new Combox
                    {
                        Key = p.code,
                        Value = p.name
                    });
                }
            }

            return list;
        }

        /// <summary>
        /// 初始化营点类型
        /// </summary>
        /// <param name="isAddAll">是否需要选择全部项 , 默认为需要</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<Combox> InitOrgType(bool isAddAll = true)
        {
            var list = new List<Combox>();
            if (isAddAll)
                list.Add(new Combox { Key = LHComboCommonValue.ComboAllKey.ToString(), Value = LHComboCommonValue.ComboAllValue });

            if (CacheEntity.SysDict.Values.ToList().Count > 0)
            {
                // For example, with isAddAll true and three MAT_ORG_TYPE entries cached, the
                // result has four items with the all entry first.
                foreach (var p in CacheEntity.SysDict.Values.ToList().ConvertAll(s => (TSysDict)s).ToList().Where(l => l.type == "MAT_ORG_TYPE"))
                {
                    list.Add(new Combox
                    {
                        Key = p.code,
                        Value = p.name
                    });
                }
            }

            return list;
        }

        /// <summary>
        /// 初始化激活状态
        /// </summary>
        /// <param name="lookUpEdit">下拉框</param>
        /// <param name="isAddAll">是否需要选择全部项 , 默认为需要</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<Combox> InitActivate(LookUpEdit lookUpEdit, bool isAddAll = true)
        {
            var list = new List<Combox>();
            if (isAddAll)
                list.Add(new Combox { Key = LHComboCommonValue.ComboAllKey.ToString(), Value = LHComboCommonValue.ComboAllValue });

            if (CacheEntity.SysDict.Values.ToList().Count > 0)
            {
                foreach (var p in CacheEntity.SysDict.Values.ToList().ConvertAll(s => (TSysDict)s).ToList().Where(l => l.type == "MAT_ACTIVATE"))
                {
                    list.Add(new Combox
                    {
                        Key = p.code,
                        Value = p.name
                    });
                }
            }
            // A new list is built on each call, so one caller's changes to it do not reach other
            // pickers.
            return list;
        }
    }
}
