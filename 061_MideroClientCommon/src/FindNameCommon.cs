/*
 * Maps between codes and display names using cached system dictionary entries. The
 * CodMonitorPayType pair filters the cached dictionary set by type name plus name or code, and
 * returns null when the input is empty or nothing matches. The station and operate-type extensions
 * instead return the code they were given when no entry is found.
 */
using System.Linq;
using Midero.BLL;

namespace Midero.Client.Common
{
   public static class FindNameCommon
    {

        /// <summary>
        ///通过监控类型间名字找代码
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string FindCodMonitorTypeCode(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            // Reads the whole cached dictionary set and filters it in memory. If there are
            // duplicates, the first match in cache order wins.
            var sysdict = CacheBll.Instance.GetSysDicts().Values.ToList();
            if (sysdict != null && sysdict.Count>0)
            {
                sysdict = sysdict.Where(l => l.TypeName =="CodMonitorPayType" && l.name == name).ToList();
                if (sysdict.Count > 0)
                    return sysdict[0].code;
            }

            return null;
        }
        /// <summary>
        /// 通过监控类型代码找类型名称
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string FindCodMonitorTypeName(string code)
        {
            if (string.IsNullOrEmpty(code))
            {
                return null;
            }
            var sysdict = CacheBll.Instance.GetSysDicts().Values.ToList();
            if (sysdict != null && sysdict.Count > 0)
            {
                sysdict = sysdict.Where(l => l.TypeName == "CodMonitorPayType" && l.code == code).ToList();
                if (sysdict.Count > 0)
                    return sysdict[0].name;
            }
            return null;
        }

            /// <summary>
        /// 通过站点编码从缓存找站点名称，找不到时返回编码
        /// </summary>
        public static string FindStationName(this string code)
        {
            // A null or unknown code leaves station null, so the caller gets the code back
            // unchanged.
            var station = Midero.Cache.CacheEntity.GetName<Midero.Entity.LhStationInfo>(code, Midero.Cache.CacheType.StationNO);
            return station != null ? station.name : code;
        }
        /// <summary>
        /// 通过操作类型编码找名称，找不到时返回编码
        /// </summary>
        public static string FindOpName(this string code)
        {
            // Fetched through a new SysDictBll on every call rather than from the cache; a null
            // result is treated as no match.
            var dicts = new SysDictBll().GetSysDict("OPERATE_TYPE");
            var dict = dicts == null ? null : dicts.FirstOrDefault(l => l.code == code);
            return dict != null ? dict.name : code;
        }

    }
}
