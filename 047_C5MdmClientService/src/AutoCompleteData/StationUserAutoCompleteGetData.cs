/*
 * Serves autocomplete data for the users of one station, whose id is fixed at construction. Both
 * overloads share one lazily loaded table from UserDataService.FindUserByStation. The keyed
 * overload returns a DataView filtered by substring on CODE or NAME, and the parameterless one
 * returns the table's DefaultView with no filter.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    public class StationUserAutoCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Whichever overload runs first loads this table, and the instance then keeps it. A
        /// station whose users change therefore needs a new instance.
        /// </summary>
        private DataTable datatable;
        private string stationId = string.Empty;

        public StationUserAutoCompleteGetData(string stationId)
        {
            this.stationId = stationId;
        }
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
                datatable = UserDataService.FindUserByStation(stationId);           
            }
            
            try
            {
                DataView dv = new DataView(datatable);
                dv.RowFilter = " CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%'";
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
            if (datatable == null)
            {
                datatable = UserDataService.FindUserByStation(stationId);
            }           
            return datatable.DefaultView;
        }
    }
}
