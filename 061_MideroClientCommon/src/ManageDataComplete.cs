/*
 * Filters a DataTable supplied by the caller for autocomplete, matching the key against its code
 * and name columns. Nothing is cached or loaded here; each accepted call creates a fresh DataView
 * over the given table.
 */
using System;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.Common
{
    public class ManageDataComplete : IAutoCompleteGetData
    {
        private DataTable _datatable;

        public ManageDataComplete(DataTable table)
        {
            this._datatable = table;
        }
        #region IAutoCompleteGetData 成员

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                // Lower-casing happens before the IsLegalNumber check, so that check and the
                // filter both see the lower-cased key.
                keyValue = keyValue.ToLower().Trim();
            }

            if (_datatable == null)
            {
                return null;
            }
            try
            {
                if (CommonHelper.IsLegalNumber(keyValue))
                {
                    // A new DataView per call leaves the table's DefaultView untouched, so
                    // separate callers do not overwrite each other's filter.
                    DataView dataView = new DataView(_datatable);                  

                    // The table must have columns named code and name; otherwise setting RowFilter
                    // throws and the catch returns null.
                    dataView.RowFilter = "code LIKE '%" + keyValue + "%' OR name LIKE '%" + keyValue + "%'";
                    return dataView;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exception)
            {
                CommonUI.HandleUIException(exception);
                return null;
            }
        }

        public object GetDataSource()
        {
            return null;
        }

        #endregion
    }
}
