/*
 * Supplies code-and-name autocomplete rows for the station code given at construction. The list
 * from LhUsersBll.GetAllNameCode is fetched on the first accepted key and cached as a DataTable.
 * Each call sets a name-or-code substring filter and a descending code sort on that table's
 * DefaultView and returns the view.
 */
namespace Midero.Client.Common
{
    using System;
    using System.Data;
    using NORRAREL.Framework.Client.CoreManager;
    using Midero.Common;
    using System.Text;
    using System.Collections.Generic;
    using StationManager.Security.Model;
    using Midero.BLL;

    /// <summary>
    /// 下级站部
    /// </summary>
    internal class BranchCompleteGetData : IAutoCompleteGetData
    {
        private readonly LhUsersBll _Bll;

        private DataTable _datatable;

        /// <summary>
        /// Fixed at construction, so the cached table reflects only this station code.
        /// </summary>
        private string stationCode;

        public BranchCompleteGetData(string stationCodes)
        {
            _Bll = new LhUsersBll();
            this.stationCode = stationCodes;
        }

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
                keyValue = keyValue.Trim();
            if (!CommonHelper.IsLegalNumber(keyValue))
                return null;
            if (_datatable == null)
            {
                var temp = _Bll.GetAllNameCode(stationCode);
                var dic = new Dictionary<string, string>
                              {
                                  {"code", "code"},
                                  {"name", "name"}
                              };
                DataTable dt = new DataTable();
                // An empty result still gets code and name columns, so the RowFilter and Sort
                // below find the columns they name and the caller receives an empty view.
                if (temp.Count == 0)
                {
                    foreach (var key in dic.Keys)
                    {
                        dt.Columns.Add(key);
                    }
                }
                else { dt = temp.ListToDataTable(dic); }
                _datatable = dt;

            }
            try
            {
                var wherestring = new StringBuilder();
                // A trimmed key 7 produces name like '%7%' or code like '%7%', which matches codes
                // such as 0710 or 1007.
                wherestring.Append(string.Format("name like '%{0}%' or code like '%{0}%'", keyValue));
                _datatable.DefaultView.RowFilter = wherestring.ToString();
                _datatable.DefaultView.Sort = "code Desc";
                return _datatable.DefaultView;
            }
            catch (Exception ex)
            {
                // Filter or sort errors are reported through CommonUI, and the caller gets null,
                // the same result as a rejected key.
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
