/*
 * Supplies two unrelated lists behind one autocomplete source. Keyed lookups reject keys
 * containing ASCII punctuation, then search transfer centres from
 * OrgDataService.FindTransferCenter by CODE, NAME, PIN_YIN or SIMPLE_PINYIN substring. The
 * parameterless overload returns an unfiltered view instead. Each table is loaded on its first use
 * and kept for the instance.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;
using System.Data;
using System.Text.RegularExpressions;
using NORRAREL.SecurityCenter.Core;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    public class TransferAutoCompleteGetData : IAutoCompleteGetData
    {
        private DataTable datatable;

        /// <summary>
        /// Keyed by AuthManager.AuthUserInfo.StationId as read on the first parameterless call.
        /// This instance does not pick up a later change of signed-in user.
        /// </summary>
        private DataTable downStationTable;

        public object GetDataSource(string keyValue)
        {
            if (Regex.IsMatch(keyValue, "((?=[!-~]+)[^A-Za-z0-9])"))
            {
                return null;
            }
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            if (datatable == null)
            {
                // Only the keyed lookup fills this cache with transfer centres; the full list
                // keeps its own cache.
                datatable = OrgDataService.FindTransferCenter();                
            }
            try
            {
                DataView dv = new DataView(datatable);
                dv.RowFilter = "  ( CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%' OR PIN_YIN LIKE '%" + keyValue + "%' OR SIMPLE_PINYIN  LIKE '%" + keyValue + "%')";
                return dv;
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
                return null;
            }

        }

        public object GetDataSource()
        {
            if (downStationTable == null)
            {
                // Loads the stations below the signed-in user's station, not transfer centres.
                downStationTable = OrgDataService.FindDownStation(AuthManager.AuthUserInfo.StationId);
            }
            return downStationTable.DefaultView;
        }
    }
}
