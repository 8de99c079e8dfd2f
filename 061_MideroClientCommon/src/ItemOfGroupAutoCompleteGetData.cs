/*
 * Filters a DataTable that the caller assigns to the public _datatable field, returning that
 * table's DefaultView narrowed to rows whose name or code contains the trimmed key and sorted by
 * code descending.
 */
using System;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Common;
using System.Text;
using Midero.BLL;

namespace Midero.Client.Common
{

    public class ItemOfGroupAutoCompleteGetData : IAutoCompleteGetData
    {

        // Fields
        public DataTable _datatable;

        // Methods
        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            // The key is checked before the table, so a rejected key returns null whether or not a
            // table is set.
            if (CommonHelper.IsLegalNumber(keyValue))
            {
                if (this._datatable == null)
                {
                    return null;
                }
                try
                {
                    StringBuilder builder = new StringBuilder();
                    builder.Append(string.Format("name like '%{0}%' or code like '%{0}%'", keyValue));
                    // Setting the filter on the DefaultView of the caller's table also changes
                    // what any other control bound to that view shows.
                    _datatable.DefaultView.RowFilter = builder.ToString();
                    this._datatable.DefaultView.Sort = "code Desc";
                    return _datatable.DefaultView;
                }
                catch (Exception exception)
                {
                    CommonUI.HandleUIException(exception);
                    return null;
                }
            }
            return null;
        }

        public object GetDataSource()
        {
            return null;
        }
    }
}
