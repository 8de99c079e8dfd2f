/*
 * Wraps the process-wide MemoryCache.Default with absolute expiry and records each key it adds in
 * a shared list. Clear can then remove only those recorded entries and leave other users of the
 * same cache alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Caching;


namespace C5.Mdm.Service.Service
{
       public  static  class  DataCache
       {
           /// <summary>
           /// Runs once before any member is used, so Keys is never null when SetData or Clear
           /// touch it.
           /// </summary>
           static DataCache()
           {
               Keys = new List<string>();
           }

           /// <summary>
           /// Holds the keys first added through SetData. Clear replaces it with a new list. It is
           /// read and written only under KeysLock.
           /// </summary>
           private  static IList<string> Keys;

           private static readonly object KeysLock = new object();

        /// <summary>
        /// Expiry is absolute, one hour from the call: a value stored at 10:00 drops out at 11:00
        /// however often it is read. An existing key is overwritten and its expiry reset. Only a
        /// new key is appended to Keys, so overwrites add no duplicate names.
        /// </summary>
        public static  void SetData(string key, object value)
        {
            ObjectCache cache = MemoryCache.Default;
            if (cache.Contains(key))
            {
                cache.Set(key, value, DateTimeOffset.Now.AddHours(1));
            }
            else
            {
                cache.Add(key, value, DateTimeOffset.Now.AddHours(1));
                lock (KeysLock) { Keys.Add(key); }
            }
        }

        /// <summary>
        /// Same as the one-hour overload with a caller-chosen span. For example, 24 keeps the value
        /// for a day, and 0 sets expiry at the moment of the call.
        /// </summary>
        public static void SetData(string key, object value, int hours)
        {
            ObjectCache cache = MemoryCache.Default;
            if (cache.Contains(key))
            {
                cache.Set(key, value, DateTimeOffset.Now.AddHours(hours));
            }
            else
            {
                cache.Add(key, value, DateTimeOffset.Now.AddHours(hours));
                lock (KeysLock) { Keys.Add(key); }
            }
        }

        /// <summary>
        /// Returns null when the key is absent or when the stored value is not a T, because the as
        /// cast yields null on a type mismatch. That cast is why T must be a reference type.
        /// </summary>
        public static T GetData<T>(string key)
            where T : class
        {
            ObjectCache cache = MemoryCache.Default;
            if (cache.Contains(key))
            {
                return cache.Get(key) as T;
            }
            else
                return null;
        }

        /// <summary>
        /// The lock covers the whole loop and the list swap, so a concurrent SetData cannot record
        /// a key that the new empty list would then lose.
        /// </summary>
        public  static  void Clear()
        {
            lock (KeysLock)
            {
            foreach (string item in Keys)
            {
                ObjectCache cache = MemoryCache.Default;
                cache.Remove(item);

            }

            Keys = new List<string>() ;
            }

        }

    }
}
