/*
 * Answers whether one organization code lies at or below another in the organization tree held in
 * CacheEntity.Orginzations. IsContain builds, on first use, a map from parentId to child stations
 * and stores it in the static DictOrg, shared by all instances. GetStationInfos then walks that
 * map depth-first from the ancestor code, collecting every descendant, and the target code is
 * looked for among them.
 */
using System.Collections.Generic;
using System.Linq;
using Midero.Entity;
using Midero.Cache;

namespace Midero.Client.Common
{
    public class StationHelper
    {
        /// <summary>
        /// Filled only while empty, so later changes to the organization cache are not picked up
        /// unless DictOrg is cleared.
        /// </summary>
        public static Dictionary<string, List<LhStationInfo>> DictOrg = new Dictionary<string, List<LhStationInfo>>();
        /// <summary>
        /// 判断是否包含子节点
        /// </summary>
        /// <param name="aOrg">A网点编码（父节点）</param>
        /// <param name="bOrg">B网点编码（本节点）</param>
        public bool IsContain(string aOrg, string bOrg)
        {
            if (aOrg == "999999")
                return true;//待办权限为999999 全部网点为999999
            // A code counts as containing itself.
            if (aOrg == bOrg) return true;
            if (DictOrg.Count <= 0)
            {
                DictOrg = ConvertDict(CacheEntity.Orginzations.Values.Cast<LhStationInfo>().ToList());                 
            }          
            List<LhStationInfo> lStation = new List<LhStationInfo>();
            // Children are keyed by parentId but looked up by code, so a station's code must equal
            // the parentId its children store.
            GetStationInfos(DictOrg, aOrg, lStation);
            if (lStation.Count <= 0) 
                return false;
            // Example: with A parent of B and B parent of C, IsContain("A","C") collects B and C
            // and returns true; IsContain("C","A") collects nothing and returns false.
            LhStationInfo tagStationInfo = lStation.FirstOrDefault(f => f.code == bOrg);
            if (tagStationInfo == null) 
                return false;
            else 
                return true;
        }
        private Dictionary<string, List<LhStationInfo>> ConvertDict(List<LhStationInfo> list)
        {
            var dict = new Dictionary<string, List<LhStationInfo>>();
            for (int i = 0; i < list.Count; i++)
            {
                // Stations without a parentId are skipped, so they are never listed as anyone's
                // child.
                if (string.IsNullOrEmpty(list[i].parentId))
                {
                    continue;
                }
                else if (!dict.ContainsKey(list[i].parentId))
                {
                    var item = new List<LhStationInfo> { list[i] };
                    dict.Add(list[i].parentId, item);
                }
                else
                {
                    dict[list[i].parentId].Add(list[i]);
                }
            }
            return dict;
        }

        private void GetStationInfos(Dictionary<string, List<LhStationInfo>> dict, string org, List<LhStationInfo> stationInfos)
        {
            if (string.IsNullOrEmpty(org) || !dict.ContainsKey(org))
                return;
            var l = dict[org];
            stationInfos.AddRange(l);
            foreach (var item in l)
            {
                // The walk keeps no visited set, so it relies on the parent links forming no
                // cycle.
                GetStationInfos(dict, item.code, stationInfos);
            }
        }
    }
}
