/*
 * Supplies autocomplete rows for start groups or organizations from TSStartGroupBll. The table is
 * fetched on the first call, whatever the key, and cached. Each accepted key then gets a new
 * DataView filtering name or code by the lowercased, trimmed key, with no sort applied.
 */
namespace Midero.Client.Common
{
    using System;
    using System.Data;
    using NORRAREL.Framework.Client.CoreManager;
    using Midero.Common;
    using Midero.BLL;

    /// <summary>
    /// 初始化序列：小组或机构
    /// </summary>
    public class StartGroupOrOrgAutoCompleteGetData : IAutoCompleteGetData
    {
        private DataTable _datatable;

        /// <summary>
        ///  初始化序列：小组或机构
        /// </summary>
        /// <param name="groupCode">小组code</param>
        public StartGroupOrOrgAutoCompleteGetData(string groupCode)
        {
            GroupCode = groupCode;
        }

        /// <summary>
        /// 小组code
        /// </summary>
        public string GroupCode;

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.ToLower().Trim();
            }

            if (_datatable == null)
            {
                // The load runs outside the try, so an exception from the business layer reaches
                // the caller instead of CommonUI.
                _datatable = new TSStartGroupBll().FindAllByCri("");
            }

            try
            {
                if (CommonHelper.IsLegalNumber(keyValue))
                {
                    // A fresh view per call keeps the cached table's DefaultView unchanged; key
                    // AB12 becomes ab12 in name like '%ab12%' or code like '%ab12%'.
                    DataView dv = new DataView(_datatable)
                    {
                        RowFilter = "name like '%" + keyValue + "%' or code like '%" + keyValue + "%'"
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
