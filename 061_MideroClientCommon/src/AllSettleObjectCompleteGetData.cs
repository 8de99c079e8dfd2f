/*
 * Supplies autocomplete rows for the settlement objects of the signed-in user's station. The first
 * accepted key loads the table from LhSalesmanAccountBll once. Every later call filters that same
 * cached table's DefaultView by a substring of name or code, sorted by code descending.
 */
namespace Midero.Client.Common
{
    using System;
    using System.Data;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.SecurityCenter.Core;
    using Midero.Common;
    using System.Text;
    using Midero.BLL;

    /// <summary>
    /// 结算班组
    /// </summary>
    internal class AllSettleObjectCompleteGetData : IAutoCompleteGetData
    {
        private readonly LhSalesmanAccountBll _accountBll;

        /// <summary>
        /// Loaded lazily on the first accepted key and kept for the instance's lifetime, so rows
        /// changed afterwards are not seen until a new instance is created.
        /// </summary>
        private DataTable _datatable;

        /// <summary>
        /// 结算班组
        /// </summary>
        public AllSettleObjectCompleteGetData()
        {
            _accountBll = new LhSalesmanAccountBll();
        }

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            // Keys rejected by CommonHelper.IsLegalNumber return null before any data is loaded; a
            // null key reaches this check untrimmed.
            if (!CommonHelper.IsLegalNumber(keyValue))
            {
                return null;
            }

            if (_datatable == null)
            {
                var stationCode = AuthManager.AuthUserInfo.StationId;

                _datatable = _accountBll.SettleObjectComplete(stationCode);
            }
            try
            {
                var wherestring = new StringBuilder();
                // For key " 12 ", trimming gives 12 and the filter becomes name like '%12%' or
                // code like '%12%'.
                wherestring.Append(string.Format("name like '%{0}%' or code like '%{0}%'", keyValue));
                // The DefaultView is shared, so each call replaces the previous filter and returns
                // the same view object as earlier calls.
                _datatable.DefaultView.RowFilter = wherestring.ToString();
                _datatable.DefaultView.Sort = "code Desc";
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
