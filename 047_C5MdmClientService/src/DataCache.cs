/*
 * Thin wrapper over the process-wide MemoryCache.Default. SetData stores a value with an absolute
 * expiry, one day ahead unless a time is given, and records each new key in Keys, so Clear and
 * ClearCurrentKey remove only entries added here and leave other users of the default cache alone.
 * GetData returns null when the key is absent or holds a value of another type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Caching;

namespace C5.Mdm.Client.Service
{
    public static class DataCache
    {
        private static IList<string> Keys = new List<string>();

        public static void SetData(string key, object value)
        {
            var cache = MemoryCache.Default;
            // MemoryCache.Add does not replace an existing entry, so an existing key is
            // overwritten with Set and only new keys go into Keys.
            if (cache.Contains(key))
            {
                cache.Set(key, value, DateTimeOffset.Now.AddDays(1));
            }
            else
            {
                cache.Add(key, value, DateTimeOffset.Now.AddDays(1));
                Keys.Add(key);
            }
        }

        /// <summary>
        /// 添加[第一次添加是绝对时间，第二次之后在设置绝对时间无效，只有滑动时间有效，可能微软的小BUG] , 不推荐
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="absoluteExpiration"></param>
        /// <returns></returns>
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
                Keys.Add(key);
            }
        }

        public static T GetData<T>(string key) where T : class
        {
            var cache = MemoryCache.Default;
            if (cache.Contains(key))
            {
                return cache.Get(key) as T;
            }
            return default(T);
        }

        public static void Clear()
        {

            foreach (var item in Keys)
            {
                MemoryCache.Default.Remove(item);
            }
            Keys=new List<string>();
        }

        public static void ClearCurrentKey(string key)
        {
            if (Keys.Contains(key))
            {
                MemoryCache.Default.Remove(key);
                Keys.Remove(key);
            }
        }

        public static bool IsExistCurrentKey(string key)
        {
            var cache = MemoryCache.Default;
            return cache.Contains(key);
        }
    }
}
