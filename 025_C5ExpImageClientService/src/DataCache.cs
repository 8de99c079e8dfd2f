/*
 * Wraps the process-wide MemoryCache.Default as a static store whose entries expire at a fixed
 * time, one day from now unless the caller passes one. Keys added through SetData are recorded so
 * that Clear removes only those entries and leaves other users of the default cache alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Caching;

namespace C5.ExpImage.Client.Service
{
    public class DataCache
    {
        static IList<string> Keys = new List<string>();

        public static void SetData(string key, object value)
        {
            ObjectCache cache = MemoryCache.Default;

            // An existing key is overwritten with Set and is not recorded again; a new key goes
            // through Add and is appended to Keys.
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

        public static void SetData(string key, object value, DateTimeOffset absoluteExpiration)
        {
            ObjectCache cache = MemoryCache.Default;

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
            ObjectCache cache = MemoryCache.Default;

            if (cache.Contains(key))
            {
                // A stored value of another type yields null through the as cast, the same result
                // as a missing key.
                return cache.Get(key) as T;
            }
 
            return null;
        }

        public static void Clear()
        {
            foreach(var item in Keys)
            {
                MemoryCache.Default.Remove(item);
            }

            Keys = new List<string>();
        }
    }
}
