/*
 * Supplies autocomplete rows for end groups or organizations. The first accepted key loads all
 * rows from TSEndGroupBll.FetchAll and caches them. Each call filters the cached table's shared
 * DefaultView by a name or code substring, sorted descending on Code.
 */
namespace Midero.Client.Common
{
    using System;
    
    using System.Data;
    using NORRAREL.Framework.Client.CoreManager;
    using Midero.Common;
    using System.Text;
    using Midero.BLL;

    /// <summary>
    /// 终端机构或终端小组
    /// </summary>
    internal class EndGroupOrOrgAutoCompleteGetData : IAutoCompleteGetData
    {
        private readonly TSEndGroupBll _endGroupBll;
        private DataTable _datatable;


        public EndGroupOrOrgAutoCompleteGetData()
        {

            _endGroupBll = new TSEndGroupBll();
        }

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
                keyValue = keyValue.Trim();
            // A rejected key returns null without touching the cache, so the table is not fetched
            // until a key passes IsLegalNumber.
            if (!CommonHelper.IsLegalNumber(keyValue))
                return null;
            if (_datatable == null)
            {
                 _datatable = _endGroupBll.FetchAll();
            }
            try
            {
                var wherestring = new StringBuilder();
                wherestring.Append(string.Format("name like '%{0}%' or code like '%{0}%'", keyValue));
                _datatable.DefaultView.RowFilter = wherestring.ToString();
                // Each call rewrites the DefaultView's filter and sort, so every view returned
                // from this instance reflects the latest key.
                _datatable.DefaultView.Sort = "Code Desc";
                return _datatable.DefaultView;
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
