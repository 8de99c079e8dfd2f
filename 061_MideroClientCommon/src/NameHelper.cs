/*
 * Resolves organisation codes to names and station records from the CacheEntity.Orginzations
 * cache, loading two static dictionaries lazily on first use. Every name lookup calls
 * GetSettObjects first, so the code-to-name map is filled before any read. GetStationInfo fills
 * its own map the same way. Both maps load only while empty, so later cache changes are not picked
 * up once they hold entries.
 */
using Midero.BLL;
using Midero.Cache;
using Midero.Entity;
using System.Collections.Generic;
using System.Linq;

namespace Midero.Client.Common
{
    public class NameHelper
    {
        private static Dictionary<string, string> SettObjects = new Dictionary<string, string>();

        /// <summary>
        /// 站点集合
        /// </summary>
        public static Dictionary<string, LhStationInfo> StationDict = new Dictionary<string, LhStationInfo>();

        private static void GetSettObjects()
        {
            if (SettObjects.Count == 0)
            {
                IEnumerable<LhStationInfo> orgs = CacheEntity.Orginzations.Values.Cast<LhStationInfo>();
                foreach (var d in orgs)
                {
                    // When two organisations share a code, the first one met keeps its name.
                    if (!SettObjects.ContainsKey(d.code))
                    {
                        SettObjects.Add(d.code, d.name);
                    }
                }
            }
        }


        public static string GetName(string code)
        {
            GetSettObjects();
            if (!string.IsNullOrEmpty(code))
            {
                if (SettObjects.ContainsKey(code))
                    return SettObjects[code];
                // Unknown and empty codes both give an empty string, never null.
                return "";
            }
            return "";
        }
        public static string GetCodeName(string code)
        {
            GetSettObjects();
            if (!string.IsNullOrEmpty(code))
            {
                if (SettObjects.ContainsKey(code))
                {
                    // For example, code 01 mapped to Head Office gives 01-Head Office, while an
                    // unknown code comes back as itself.
                    return code + "-" + SettObjects[code];
                }

                return code;
            }
            return "";
        }

        public static string GetCodeName(string name, string code)
        {
            GetSettObjects();
            // A supplied name wins over the cache, which is consulted only when name is empty.
            if (!string.IsNullOrEmpty(name))
            {
                if (!string.IsNullOrEmpty(code))
                {
                    return code + "-" + name;
                }

                return name;
            }
            else if (!string.IsNullOrEmpty(code))
            {
                if (SettObjects.ContainsKey(code))
                {
                    return code + "-" + SettObjects[code];
                }

                return code;
            }

            return "";
        }

        public static List<string> GetOrgCodes(string stationCode)
        {
            return new LhStationInfoBll().GetSubOrgCodes(stationCode, true).Select(s => s.code).ToList();
        }

        /// <summary>
        /// 获取站点信息
        /// </summary>
        /// <param name="statiaonCode">站点Code</param>
        /// <returns></returns>
        public static LhStationInfo GetStationInfo(string statiaonCode)
        {
            // StationDict is public and loads only when empty, so any entries added from outside
            // stop this load.
            if (StationDict.Count == 0)
            {
                var orgs = CacheEntity.Orginzations.Values.Cast<LhStationInfo>().ToList();
                foreach (var d in orgs)
                {
                    if (!StationDict.ContainsKey(d.code))
                    {
                        StationDict.Add(d.code, d);
                    }
                }
            }

            // A null code makes ContainsKey throw ArgumentNullException, while an unknown code
            // returns null.
            if (StationDict.ContainsKey(statiaonCode))
            {
                return StationDict[statiaonCode];
            }
            return null;
        }
    }
}
