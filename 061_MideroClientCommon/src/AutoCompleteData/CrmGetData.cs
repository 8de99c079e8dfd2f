/*
 * Builds Combox option lists for customer-service type pickers from the in-memory system
 * dictionary cache. Each method can put the shared "all" entry first. It then casts every cached
 * value to TSysDict, keeps the entries that match and maps code to Key and name to Value.
 * InitSmallType also narrows the result by parent value and status. The cache must be filled
 * before these are called.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Midero.BLL;
using Midero.Cache;
using Midero.Entity;

namespace Midero.Client.Common.AutoCompleteData
{
    /// <summary>
    /// CRM基础资料获取数据类
    /// </summary>
    public class CrmGetData
    {
        private static readonly SysDictBll sysDictBll = new SysDictBll();

        /// <summary>
        /// 初始化客服类型
        /// </summary>
        /// <param name="isAddAll">是否需要选择全部项 , 默认为需要</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<Combox> InitType(bool isAddAll = true)
        {
            var list = new List<Combox>();
            if (isAddAll)
                list.Add(new Combox { Key = LHComboCommonValue.ComboAllKey.ToString(), Value = LHComboCommonValue.ComboAllValue });

            if (CacheEntity.SysDict.Values.ToList().Count > 0)
            {
                // The cast throws if any cached value is not a TSysDict. Matches keep the cache's
                // enumeration order after the optional all entry.
                foreach (var p in CacheEntity.SysDict.Values.ToList().ConvertAll(s => (TSysDict)s).ToList().Where(l => l.type == "CRM_TYPE"))
                {
                    list.Add(new Combox
                    {
                        Key = p.code,
                        Value = p.name
                    });
                }
            }

            // An empty cache returns only the all entry, or an empty list when isAddAll is false.
            return list;
        }

        /// <summary>
        /// 初始化客服子类型
        /// </summary>
        /// <param name="value">父级类</param>
        /// <param name="isAddAll">是否需要选择全部项 , 默认为需要</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<Combox> InitSmallType(string value, bool isAddAll = true)
        {
            var list = new List<Combox>();
            if (isAddAll)
                list.Add(new Combox { Key = LHComboCommonValue.ComboAllKey.ToString(), Value = LHComboCommonValue.ComboAllValue });

            if (CacheEntity.SysDict.Values.ToList().Count > 0)
            {
                // Keeps CRM_TYPE entries whose value equals the parent argument and whose status
                // is the string "1". For example, parent "A" skips an entry with value "A" and
                // status "0". A null parent matches only entries whose value is null.
                foreach (var p in CacheEntity.SysDict.Values.ToList().ConvertAll(s => (TSysDict)s).ToList().Where(l => l.type == "CRM_TYPE" && l.value == value && l.status == "1"))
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
    }
}
