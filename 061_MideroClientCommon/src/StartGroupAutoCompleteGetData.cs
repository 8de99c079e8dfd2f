/*
 * Supplies autocomplete rows of start groups for a station. Each call reloads the groups for
 * StationCode from LhStartGroupBll, using the logged-in user's station when none was given, and
 * converts them to a groupName/groupCode table. Only a numeric key yields a DataView filtered by
 * groupName substring; any other key returns null.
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
    public class StartGroupAutoCompleteGetData : IAutoCompleteGetData
    {
        private LhStartGroupBll bll = new LhStartGroupBll();
        private DataTable _datatable;
        public string StationCode;

        public StartGroupAutoCompleteGetData(string stationCode)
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
                // The fallback is written back to StationCode, so later calls reuse it.
                StationCode = AuthManager.AuthUserInfo.StationId;
            }

            // Nothing is cached: the group list and table are rebuilt on every call.
            List<LhStartGroup> list = bll.GetStartGroups(StationCode);
            Dictionary<string, string> colMappings = new Dictionary<string, string>();
            colMappings.Add("groupName", "groupName");
            colMappings.Add("groupCode", "groupCode");
            DataTable datatable = ListDataTableHelper.ListToDataTable<LhStartGroup>(list, colMappings);
            _datatable = datatable;

            try
            {

                if (CommonHelper.IsLegalNumber(keyValue))
                {

                    // A fresh DataView per call keeps each returned view's filter independent.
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
