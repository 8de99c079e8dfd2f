/*
 * Builds autocomplete rows of the stations the signed-in user may see and filters them by pinyin,
 * name or code. On the first accepted lookup the station cache is read. A StationId of 999999 gets
 * every station, and any other gets its descendants, found through parentId links, plus its own
 * station. ConvertDict groups the stations by parent, and GetStationInfos walks that map down from
 * the user's station. The table is kept for later lookups, so later changes to the cache or to the
 * signed-in user are not picked up.
 */
using System.Linq;
using System.Collections.Generic;
using System;
using System.Data;
using System.Text;
using Midero.BLL;
using Midero.Entity;
using Midero.Cache;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.Common
{
    internal class OrgByStationGetData : IAutoCompleteGetData
    {
        private DataTable _datatable;

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }

            if (!CommonHelper.IsLegalNumber(keyValue))
            {
                return null;
            }
            if (_datatable == null)
            {
                List<LhStationInfo> stationInfos = new List<LhStationInfo>();
                new LhStationInfoBll().IsCheckStation();
                var listStationInfo = CacheEntity.Orginzations.Values.Cast<LhStationInfo>().ToList();
                if (listStationInfo.Count > 0)
                {
                    var dict = ConvertDict(listStationInfo);
                    var org = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                    if (org == "999999")
                    {
                        stationInfos = listStationInfo;
                    }
                    else
                    {
                        // Example: if A has children B and C and B has child D, org A yields B, C
                        // and D, and A is then appended, giving B, C, D, A.
                        GetStationInfos(dict, org, stationInfos);
                        // The user's own station is added only if its code is in the cache;
                        // otherwise only its descendants, if any, are listed.
                        var currStationInfo = listStationInfo.FirstOrDefault(f => f.code == org);
                        if (currStationInfo != null)
                        {
                            stationInfos.Add(currStationInfo);
                        }
                    }

                }

                //需要返回到文本框中的数据
                Dictionary<string, string> dict1 = new Dictionary<string, string>();
                dict1.Add("name", "name");
                dict1.Add("code", "code");
                dict1.Add("simplePinyin", "simplePinyin");
                DataTable dt1 = ListDataTableHelper.ListToDataTable(stationInfos, dict1);
                _datatable = dt1;
            }

            try
            {
                //设置下拉框中的显示数据
                string filterValue = keyValue == null ? null : keyValue.Replace("'", "''");
                StringBuilder strb = new StringBuilder();
                strb.Append(string.Format("simplePinyin LIKE '%" + filterValue + "%' OR name LIKE '%" + filterValue + "%' OR code LIKE '%" + filterValue + "%'"));
                _datatable.DefaultView.RowFilter = strb.ToString();
                _datatable.DefaultView.Sort = "code ASC";
                return _datatable.DefaultView;
            }
            catch (Exception )
            {
                return null;
            }
        }

        public object GetDataSource()
        {
            return null;
        }


        /// <summary>
        /// Maps each parentId to its direct children in list order; stations with a null or empty
        /// parentId appear in no child list.
        /// </summary>
        private Dictionary<string, List<LhStationInfo>> ConvertDict(List<LhStationInfo> list)
        {
            var dict = new Dictionary<string, List<LhStationInfo>>();
            for (var i = 0; i < list.Count; i++)
            {
                if (string.IsNullOrEmpty(list[i].parentId))
                {
                    continue;
                }
                if (!dict.ContainsKey(list[i].parentId))
                {
                    var val = new List<LhStationInfo>
                    {
                        list[i]
                    };
                    dict.Add(list[i].parentId, val);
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
            // Recursion stops at a null or empty code or at a station with no children. Parent
            // links must not form a cycle, because nothing records which stations were already
            // visited.
            if (string.IsNullOrEmpty(org) || !dict.ContainsKey(org))
                return;
            var list = dict[org];
            stationInfos.AddRange(list);
            foreach (var stationInfo in list)
            {
                GetStationInfos(dict, stationInfo.code, stationInfos);
            }
        }
    }
}
