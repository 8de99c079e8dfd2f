/*
 * Filters a caller-supplied DataTable for autocomplete, returning a new DataView whose RowFilter
 * matches the lowercased, trimmed key as a substring of name or code; the table is never loaded or
 * sorted here.
 */
namespace Midero.Client.Common
{
    using System;
    using System.Data;
    using NORRAREL.Framework.Client.CoreManager;
    using Midero.Common;

    public class EditSalesmanAutoQuery : IAutoCompleteGetData
    {
        private DataTable _datatable;

        /// <summary>
        /// The table is held by reference, so rows the caller adds or removes later show up in
        /// subsequent views.
        /// </summary>
        public EditSalesmanAutoQuery(DataTable table)
        {
            _datatable = table;
        }

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.ToLower().Trim();
            }

            // Without a table every key yields null, even an accepted one.
            if (_datatable == null)
            {
                return null;
            }

            try
            {
                if (CommonHelper.IsLegalNumber(keyValue))
                {
                    DataView dv = new DataView(_datatable);
                    dv.RowFilter = "name like '%" + keyValue + "%' or code like '%" + keyValue + "%'";
                    return dv;
                }
                return null;
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
                return null;
            }
        }

        public object GetDataSource()
        {
            return null;
        }
    }
}
