/*
 * Filters a caller-supplied DataTable for autocomplete, matching the key against its userCode and
 * userName columns; each accepted call returns a new DataView and nothing is cached or loaded.
 */
using System;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.Common
{
    /// <summary>
    /// 消息接收人自动匹配
    /// </summary>
   public class UsersAutoQuery : IAutoCompleteGetData
    {
        /// <summary>
        /// Set only by the constructor; a null table makes every query return null.
        /// </summary>
        private DataTable _datatable;

        public UsersAutoQuery(DataTable table)
        {
            this._datatable = table;
        }

        #region IAutoCompleteGetData 成员

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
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
                    // A fresh view per call leaves the table's DefaultView and any earlier
                    // returned view unchanged.
                    DataView dataView = new DataView(_datatable);
                    // The table must contain userCode and userName columns, otherwise setting
                    // RowFilter throws and the catch returns null; a key of "Li " is used as "li".
                    dataView.RowFilter = "userCode LIKE '%" + keyValue + "%' OR userName LIKE '%" + keyValue + "%'";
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
