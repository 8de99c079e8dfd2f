/*
 * Wraps the process-wide MemoryCache.Default with absolute expiry and keeps its own list of the
 * keys it added, so Clear and ClearCurrentKey touch only entries created through SetData. SetData
 * overwrites an existing entry without listing its key again, or adds a new entry and records its
 * key. GetData returns null when the key is absent or the value is not of type T.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Caching;

namespace VELBEVEX.LH.Mdm.Client.Service
{
    /// <summary>
    /// 内存缓存
    /// </summary>
    public static class DataCache
    {
        /// <summary>
        /// Holds keys in the order they were first added via SetData. Entries that expire in the
        /// cache stay listed until Clear or ClearCurrentKey removes them.
        /// </summary>
        private static IList<string> _keys = new List<string>();

        #region 设置缓存

        /// <summary>
        /// 设置缓存
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void SetData(string key, object value)
        {
            var cache = MemoryCache.Default;
            if (cache.Contains(key))
            {
                // Without an expiry argument, entries live for one day from now on an absolute
                // rather than sliding schedule.
                cache.Set(key, value, DateTimeOffset.Now.AddDays(1));
            }
            else
            {
                cache.Add(key, value, DateTimeOffset.Now.AddDays(1));
                _keys.Add(key);
            }
        }

        /// <summary>
        /// 设置缓存
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="absoluteExpiration">绝对过期时间</param>
        public static void SetData(string key, object value, DateTimeOffset absoluteExpiration)
        {
            var cache = MemoryCache.Default;
            if (cache.Contains(key))
            {
                cache.Set(key, value, absoluteExpiration);
            }
            else
            {
                cache.Add(key, value, absoluteExpiration);
                _keys.Add(key);
            }
        }
        #endregion

        #region 获取缓存

        /// <summary>
        /// 获取缓存
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static T GetData<T>(string key) where T : class
        {
            var cache = MemoryCache.Default;
            // The as-cast returns null both for a missing key and for a value of another type, so
            // callers cannot tell the two apart.
            return (cache.Contains(key) ? cache.Get(key) : null) as T;
        }
        #endregion

        #region 清除所有缓存

        /// <summary>
        /// 清除所有缓存
        /// </summary>
        public static void Clear()
        {
            foreach (var _key in _keys)
                MemoryCache.Default.Remove(_key);
            // A new list replaces the old one after the loop, because removing items from _keys
            // while iterating it would throw.
            _keys = new List<string>();
        }
        #endregion
        #region 清除指定键缓存

        /// <summary>
        /// 清除指定键缓存
        /// </summary>
        public static void ClearCurrentKey(string key)
        {
            // A key set in MemoryCache.Default by other code and never passed to SetData is left
            // in place.
            if (_keys.Contains(key))
            {
                MemoryCache.Default.Remove(key);
                _keys.Remove(key);
            }
        }
        #endregion
        #region 判断指定缓存是否存在

        /// <summary>
        /// 判断指定缓存是否存在
        /// </summary>
        /// <returns></returns>
        public static bool IsExistCurrentKey(string key)
        {
            return MemoryCache.Default.Contains(key);
        }
        #endregion
    }
}
