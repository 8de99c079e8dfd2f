/*
 * Downloads the centralized-area data for the logged-in user's station from the MDM basic-data
 * service and rebuilds the static ConcentratAreaCache dictionaries from it. NewFindAllAreaData
 * posts the station code and clears the caches only after a "success" response with data, so a
 * failed call leaves the previous contents in place. Each centralized station and its
 * sub-departments become NetworkInfo entries, stored in the all-stations map and in every
 * permission map that StationMap returns for the station's permission codes. Customers go into the
 * all-customers map and into the map that CustomMap returns for their business type.
 */
using System.Collections.Generic;
using C5.Common.Client;
using C5.Mdm.Service.Contract;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// 集中区（共享客服）数据：按当前网点下载集中区网点与客户，按业务权限填入 ConcentratAreaCache
    /// </summary>
    public class ConcentratAreaDao
    {
        /// <summary>
        /// 下载并重建全部集中区缓存
        /// </summary>
        public void NewFindAllAreaData()
        {
            var param = new Dictionary<string, object> { { "stationCode", AuthManager.AuthUserInfo.StationId } };
            var r = BNetHttpHelper.OpenHttpRequest<NewStationCodesResponse, object>(
                SystemData.GetStringValue("c5_basic_mdm_url") + "/v1/basicdata/CentralizedStation/getAllCentralized", param, true);
            if (r == null || r.message != "success" || r.Data == null) return;

            Clear();
            foreach (CentralizedStationResp s in r.Data.centralizedList ?? new List<CentralizedStationResp>())
            {
                // The station is parented to its CentralizedCode and its sub-departments to the
                // station's own code, which gives a two-level tree: station A in area X with subs
                // B and C yields A→X, B→A and C→A.
                var stations = new List<NetworkInfo> { new NetworkInfo { Code = s.Code, Name = s.Name, ParentCode = s.CentralizedCode } };
                foreach (subdempartmentInfo sub in s.SubdempartmentList ?? new List<subdempartmentInfo>())
                    stations.Add(new NetworkInfo { Code = sub.Code, Name = sub.Name, ParentCode = s.Code });
                foreach (NetworkInfo n in stations)
                {
                    // This is an indexer assignment, so a code that appears under two stations
                    // overwrites the earlier entry instead of throwing, and the last one read
                    // wins.
                    ConcentratAreaCache.StationCentralDistrictData[n.Code] = n;
                    // Every node in the list, sub-departments included, receives the parent
                    // station's permissions, so a sub-department appears in the same permission
                    // maps as its station.
                    foreach (permissionInfo p in s.PermissionsList ?? new List<permissionInfo>())
                    {
                        Dictionary<string, object> map = StationMap(p.Code);
                        if (map != null) map[n.Code] = n;
                    }
                }
            }
            foreach (CentralizedCustomResp c in r.Data.customerCodeList ?? new List<CentralizedCustomResp>())
            {
                var info = new CentralizedCustomerInfo { kCode = c.CustomerCode, kName = c.CustomerName };
                // Duplicate customer codes overwrite each other, so the last entry in
                // customerCodeList wins.
                ConcentratAreaCache.CustomCentralDistrictData[c.CustomerCode] = info;
                Dictionary<string, object> map = CustomMap(c.BusinessType);
                if (map != null) map[c.CustomerCode] = info;
            }
        }

        /// <summary>
        /// 查询集中区数据（同 NewFindAllAreaData）
        /// </summary>
        public void FindConcentratAreaData()
        {
            // Runs the same download and rebuild, including the early return when the response is
            // not a success.
            NewFindAllAreaData();
        }

        private static void Clear()
        {
            // The result of each map call is cleared directly, so the integer text of every one of
            // these enum values must be a code that StationMap and CustomMap accept; otherwise
            // they return null here.
            foreach (AreaJurisdictionType t in new[] { AreaJurisdictionType.COMPLAINT, AreaJurisdictionType.PROBLEM, AreaJurisdictionType.ARBITRATION, AreaJurisdictionType.ORDER, AreaJurisdictionType.DATA_ANALYSIS })
            {
                StationMap(((int)t).ToString()).Clear();
                CustomMap(((int)t).ToString()).Clear();
            }
            // The aggregate maps are emptied as well, so stations or customers no longer returned
            // by the server do not survive the rebuild.
            ConcentratAreaCache.StationCentralDistrictData.Clear();
            ConcentratAreaCache.CustomCentralDistrictData.Clear();
        }

        /// <summary>
        /// Chooses the station cache that a permission code fills. Any other code returns null, and
        /// the caller then skips that permission for the station.
        /// </summary>
        private static Dictionary<string, object> StationMap(string permission)
        {
            switch (permission)
            {
                case "1003": return ConcentratAreaCache.StationCentralDistrict;
                case "1004": return ConcentratAreaCache.StationCentralDistrictIssue;
                case "1005": return ConcentratAreaCache.StationCentralDistrictAo;
                case "1006": return ConcentratAreaCache.StationCentralDistrictOrder;
                case "1008": return ConcentratAreaCache.StationCentralDistrictDataAnalysis;
                default: return null;
            }
        }

        /// <summary>
        /// Accepts the same codes as StationMap but returns the customer caches. During a download
        /// the code comes from the customer's BusinessType.
        /// </summary>
        private static Dictionary<string, object> CustomMap(string permission)
        {
            switch (permission)
            {
                case "1003": return ConcentratAreaCache.CustomCentralDistrict;
                case "1004": return ConcentratAreaCache.CustomCentralDistrictIssue;
                case "1005": return ConcentratAreaCache.CustomCentralDistrictAo;
                case "1006": return ConcentratAreaCache.CustomCentralDistrictOrder;
                case "1008": return ConcentratAreaCache.CustomCentralDistrictDataAnalysis;
                default: return null;
            }
        }
    }
}
