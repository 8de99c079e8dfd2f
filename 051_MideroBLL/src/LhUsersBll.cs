/*
 * Reads staff, outlet codes and fee-type names for a station through one static LhUsersDao shared
 * by all instances. It also merges fee-type names from the DAO with two cached dictionaries into
 * one code-to-name map. Unlike the other business classes in this document, it calls the data
 * layer directly instead of posting to an HTTP endpoint.
 */
using System.Collections.Generic;
using System.Linq;
using Midero.Cache;
using Midero.Dal;
using Midero.Entity;
using StationManager.Security.Model;

namespace Midero.BLL
{
    /// <summary>
    /// 销售人员账户业务层
    /// </summary>
    public class LhUsersBll
    {
        private static readonly LhUsersDao dao = new LhUsersDao();

        /// <summary>
        /// 当前站部下所有员工
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public List<ScStation> GetAllNameCode(string stationCode)
        {
            // A null or empty station code returns null without reaching the DAO, so callers must
            // handle null as well as an empty list.
            if (string.IsNullOrEmpty(stationCode))
            {
                return null;
            }
            return dao.GetAllNameCode(stationCode);
        }

        /// <summary>
        /// 当前站部下网点
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public List<string> GetOrgCodes(string stationCode)
        {
            return dao.GetOrgCodes(stationCode);
        }


        /// <summary>
        /// 获取费用类型与费用类型名称对象
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetSettObject()
        {
            // The first source wins. DAO entries go in first, then TEffectiveType, then Dicts, and
            // a code already present is skipped. So if code "A" appears both in the DAO result and
            // in Dicts, the DAO name is the one kept.
            var MapResult = new Dictionary<string, string>();

            foreach (var infos in dao.GetSettObject())
            {
                if (!MapResult.ContainsKey(infos.Code))
                {
                    MapResult.Add(infos.Code, infos.Name);
                }
            }
            foreach (var infos in CacheEntity.TEffectiveType.Values.Cast<TMdmEffectiveType>())
            {
                if (!MapResult.ContainsKey(infos.code))
                {
                    MapResult.Add(infos.code, infos.name);
                }
            }
            foreach (var infos in CacheEntity.Dicts.Values.Cast<TMdmDict>())
            {
                if (!MapResult.ContainsKey(infos.code))
                {
                    MapResult.Add(infos.code, infos.name);
                }
            }

            return MapResult;

        }


    }
}
