/*
 * Supplies autocomplete rows of end groups for a station. Each call reloads the groups for
 * StationCode from LhEndGroupBll, falling back to the logged-in user's station when none was
 * given, and converts them to a groupName/groupCode table. Only a numeric key yields a DataView
 * filtered by groupName substring; other keys return null.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Entity;
using System.Data;
using Midero.BLL;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.Common
{
    public class EndGroupAutoCompleteGetData : IAutoCompleteGetData
    {
        private LhEndGroupBll bll = new LhEndGroupBll();
        private DataTable _datatable;
        public string StationCode;

        public EndGroupAutoCompleteGetData(string stationCode)
        {
            this.StationCode = stationCode;
        }

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                // The key is lowercased and trimmed before the numeric check.
                keyValue = keyValue.ToLower().Trim();
            }
            if (string.IsNullOrEmpty(StationCode))
            {
                // The fallback is stored in StationCode, so later calls keep using it.
                StationCode = AuthManager.AuthUserInfo.StationId;
            }

            // Nothing is cached: the list and table are rebuilt on every call.
            List<LhEndGroup> list = bll.GetEndGroups(StationCode);
            Dictionary<string, string> colMappings = new Dictionary<string, string>();
            colMappings.Add("groupName", "groupName");
            colMappings.Add("groupCode", "groupCode");
            DataTable datatable = ListDataTableHelper.ListToDataTable<LhEndGroup>(list, colMappings);
            _datatable = datatable;

            try
            {

                if (CommonHelper.IsLegalNumber(keyValue))
                {

                    // A new DataView is created each time, so returned views do not share filters.
                    DataView dv = new DataView(_datatable);
                    dv.RowFilter = "groupName LIKE '%" + keyValue + "%'";
                    return dv;
                }
                return null;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        public object GetDataSource()
        {
            return null;
        }

    }
}
