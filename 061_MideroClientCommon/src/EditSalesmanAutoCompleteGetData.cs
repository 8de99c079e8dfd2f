/*
 * Supplies autocomplete rows from TSStartOrgBll for the group code given at construction. The
 * table is loaded on the first call, before the key is checked, and cached. Each accepted key gets
 * a fresh DataView with a code-or-name substring filter and no sort.
 */
namespace Midero.Client.Common
{
    using System;
    using System.Data;
    using NORRAREL.Framework.Client.CoreManager;
    using Midero.Common;
    using Midero.BLL;

    /// <summary>
    /// 修改员工
    /// </summary>
    public class EditSalesmanAutoCompleteGetData : IAutoCompleteGetData
    {
        private DataTable _datatable;

        public EditSalesmanAutoCompleteGetData(string groupCode)
        {
            GroupCode = groupCode;
        }

        /// <summary>
        /// Read only during the first call's load, so changing it afterwards has no effect on the
        /// cached table.
        /// </summary>
        public string GroupCode;
        /// <summary>
        /// band出发站部
        /// </summary>
        private readonly string _stationId;

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                // The key is lowercased as well as trimmed before it goes into the filter.
                keyValue = keyValue.ToLower().Trim();
            }

            if (_datatable == null)
            {
                _datatable = new TSStartOrgBll().FindAllByCri(GroupCode);
            }

            try
            {
                if (CommonHelper.IsLegalNumber(keyValue))
                {
                    // A new DataView per call leaves the table's DefaultView untouched, so views
                    // returned earlier keep their own filters.
                    DataView dv = new DataView(_datatable)
                    {
                        RowFilter = "code like '%" + keyValue + "%' or name like '%" + keyValue + "%' "
                    };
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
