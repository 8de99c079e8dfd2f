/*
 * Provides lookups over districts and stations. Districts come from CommonDataService and are
 * cached in CacheEntity.Districts on first need. Station queries call
 * LhStationInfoBll.IsCheckStation to fill CacheEntity.Orginzations and then read it. Each getter
 * checks its cache before reading, so callers need no set-up call. GetStationBranchAndHead alone
 * reads from the data access layer instead of a cache.
 */
using Midero.Cache;
using Midero.Entity;
using C5.Mdm.Client.Service;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Midero.BLL
{
    /// <summary>
    /// 模块名称：网点基础信息
    /// 创建时间：2017-04-21
    /// 版本：V1.0
    /// </summary>
    public class TMdmOrgBll
    {
        #region 获取地区信息

        /// <summary>
        /// 获取地区信息
        /// </summary>
        /// <returns></returns>
        public List<TMdmDistrict> GetDistrict()
        {
            // Loads districts only when the cache is empty; if the load adds nothing, the next
            // call fetches again.
            if (CacheEntity.Districts.Values.Cast<TMdmDistrict>().Count() == 0)
                GetAllDistrictCache();
            return CacheEntity.Districts.Values.Cast<TMdmDistrict>().ToList();
        }

        /// <summary>
        /// 从webservice获取所有区域基础数据并写入缓存
        /// </summary>
        public void GetAllDistrictCache()
        {
            DataTable dt = CommonDataService.FindAllDict();//获取区域表数据集
            foreach (DataColumn item in dt.Columns)
            {
                string newdr = item.ColumnName.Replace("_", "");//替换“_”为空
                dt.Columns[item.ColumnName].ColumnName = newdr;  //修改列名
            }
            List<TMdmDistrict> districts = new ListDataTableHelper().ToDataList<TMdmDistrict>(dt);
            // Codes already cached are skipped, so reloading never replaces an entry and the first
            // row for a repeated code wins.
            if (districts == null) return;
            foreach (TMdmDistrict item in districts)
            {
                if (!CacheEntity.Districts.ContainsKey(item.code))
                {
                    CacheEntity.Districts.Add(item.code, item);
                }
                
            }
           
        }

        public string GetNameByCode(string code)
        {
            if (CacheEntity.Districts.Values.Cast<TMdmDistrict>().Count() == 0)
                GetAllDistrictCache();
            // The ?. makes the result null when GetName returns null.
            return CacheEntity.GetName<TMdmDistrict>(code, CacheType.Districts)?.name;
        }

        /// <summary>
        /// 获取省份
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetProvince()
        {
            GetDistrict();
            // Returns null when the district cache is still empty after the load attempt.
            if (CacheEntity.Districts.Values.Cast<TMdmDistrict>().Count() == 0) return null;
            // Keeps level-2 districts whose parentId is "1086", ordered by id, and maps each code
            // to its name.
            Dictionary<string, string> load = CacheEntity.Districts.Values.Cast<TMdmDistrict>().Where(w => w.districtLevel == 2 && w.parentId == "1086").OrderBy(o => o.id).ToDictionary(d => d.code, d => d.name);
            return load;
        }

        /// <summary>
        /// 通过网点名称获取域外编码
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string GetCodeByName(string name)
        {
            new LhStationInfoBll().IsCheckStation();
            Dictionary<string, string> load = CacheEntity.Orginzations.Values.Cast<LhStationInfo>().Where(w => w.name == name).ToDictionary(d => d.code, d => d.name);
            string result = string.Empty;
            // If several stations share the name, the loop leaves the last key enumerated; with no
            // match the result stays an empty string.
            foreach (string item in load.Keys)
                result = item;
            return result;
        }

        /// <summary>
        /// 网点拉链数据
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetLhStationInfo()
        {
            new LhStationInfoBll().IsCheckStation();
            // Maps every cached station code to its name, with no status or type filter.
            Dictionary<string, string> load = CacheEntity.Orginzations.Values.Cast<LhStationInfo>().ToDictionary(d => d.code, d => d.name);
            return load;
        }

        /// <summary>
        /// 获取所有分拨中心
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetBranchStation()
        {
            new LhStationInfoBll().IsCheckStation();
            var list = CacheEntity.Orginzations.Values.Cast<LhStationInfo>().ToList();
            // Keeps only stations whose orgType is exactly "BRANCH".
            List<LhStationInfo> data = list.Where(l => l.orgType == "BRANCH").ToList();
            Dictionary<string, string> load = data.ToDictionary(d => d.code, d => d.name);
           
            return load;
        }

        #endregion

        /// <summary>
        /// 获取网点分公司及总公司
        /// </summary>
        public List<LhStationInfo> GetStationBranchAndHead()
        {
            // Goes to the data access layer on each call; the station cache is neither read nor
            // filled.
            return new Midero.Dal.TMdmOrgDao().GetStationBranchAndHead();
        }
    }
}
