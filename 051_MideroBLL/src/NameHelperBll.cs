/*
 * Translates between codes and display names of effective types and effective relations, using
 * dictionaries from CacheBll.Instance; null or empty input and lookups that find nothing give an
 * empty string.
 */
using Midero.Entity;
using System.Collections.Generic;

namespace Midero.BLL
{
    public class NameHelperBll
    {
        /// <summary>
        /// 获取时效类型名称
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string GetEffName(string code)
        {
            // The lookup is by dictionary key, so the code must equal a key exactly.
            if (string.IsNullOrEmpty(code)) return "";
            Dictionary<string, TMdmEffectiveType> list = CacheBll.Instance.GetExpEffectives();
            if (list.ContainsKey(code))
                return list[code].name;
            else
                return "";
        }

        /// <summary>
        /// 根据时效类型名称获取编码
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetEffCode(string name)
        {
            if (string.IsNullOrEmpty(name)) return "";
            var list = CacheBll.Instance.GetExpEffectives().Values;
            // Names are not keys, so this scans the entries and returns the code of the first one
            // with an equal name; later entries with the same name are never reached.
            foreach (var l in list)
            {
                if (l.name == name)
                {
                    return l.code;
                }
            }
            return "";
        }


        /// <summary>
        /// 获取时效关系名称
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string GetEffRelationName(string code)
        {
            if (string.IsNullOrEmpty(code)) return "";
            Dictionary<string, LhExpEffectiveRelations> list = CacheBll.Instance.GetEffectiveRelations();
            if (list.ContainsKey(code))
                return list[code].name;
            else
                return "";
        }

    }
}
