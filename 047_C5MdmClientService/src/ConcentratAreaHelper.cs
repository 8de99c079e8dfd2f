/*
 * Decides whether the logged-in branch station belongs to a centralized district and which station
 * codes count as local, reading ConcentratAreaCache.StationCentralDistrict. The cache is loaded
 * through ConcentratAreaDao only while a static flag is unset, and CheckIsLocalStation combines
 * both checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using C5.Common;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using NORRAREL.SecurityCenter.Core;

namespace C5.Mdm.Client.Service
{
   public static class ConcentratAreaHelper
    {

        #region Variable

        /// <summary>
        /// Set after the first load call, so an empty cache later returns false without calling the
        /// DAO again.
        /// </summary>
        private static bool IsFind = false;
        #endregion Variable


        #region Function
       public static bool CheckIsConcentratArea()
        {
            // Only BRANCH stations can be centralized; every other station type returns false.
            if (AuthManager.AuthUserInfo.StationType ==StationType.BRANCH)
            {
               List<NetworkInfo> _networkList = ConcentratAreaCache.StationCentralDistrict.Values.Cast<NetworkInfo>().ToList();
               if (_networkList.Count>0)
               {
                   return true;
               }
               if(IsFind)
               {
                   return false;
               }
               if(!IsFind)
               {
                  ConcentratAreaDao daBLL=new ConcentratAreaDao();
                   daBLL.FindConcentratAreaData();
                   IsFind=true;
               }
               if ( ConcentratAreaCache.StationCentralDistrict.Values.Cast<NetworkInfo>().ToList().Count > 0)
               {
                   return true;
               }
            }
            return false;
        }

       public static List<string> GetConcentratArea()
        {
            // ToList copies the keys, so appending the own station id leaves the cache untouched.
            List<string> _list = ConcentratAreaCache.StationCentralDistrict.Keys.ToList();
            if (_list != null && !_list.Contains(AuthManager.AuthUserInfo.StationId))
            {
                _list.Add(AuthManager.AuthUserInfo.StationId);
            }
            return _list;
        }
       public static bool CheckIsLocalStation(string stationCode)
        {
            if (!ConcentratAreaHelper.CheckIsConcentratArea())
            {
                if (stationCode == AuthManager.AuthUserInfo.StationId)
                {
                    return true;
                }
            }
            // This list always contains the own station id, so the own station counts as local
            // either way.
            List<string> _list = ConcentratAreaHelper.GetConcentratArea();
            if (_list != null && _list.Count > 0)
            {
                foreach (string _str in _list)
                {
                    if (_str == stationCode)
                    {
                        return true;
                    }

                }
            }
            return false;
        }
       #endregion Function

    }
}
