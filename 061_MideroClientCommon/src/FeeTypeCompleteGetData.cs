/*
 * Supplies fee-type autocomplete rows. LhFeeTypeBll.FetchAllNameCode is called once, on the first
 * accepted key, and its table is cached. Each call then filters the table's shared DefaultView to
 * rows whose name or code contains the key and sorts it by code descending.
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
    /// 费用类型
    /// </summary>
    internal class FeeTypeCompleteGetData : IAutoCompleteGetData
    {
        private readonly LhFeeTypeBll _Bll;

        private DataTable _datatable;

        public FeeTypeCompleteGetData()
        {
            _Bll = new LhFeeTypeBll();
        }

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
                keyValue = keyValue.Trim();
            if (!CommonHelper.IsLegalNumber(keyValue))
                return null;
            if (_datatable == null)
            {
                // Cached for the life of the instance, so fee types added later are not listed
                // until a new instance is made.
                _datatable = _Bll.FetchAllNameCode();
            }

            try
            {
                var wherestring = new StringBuilder();
                wherestring.Append(string.Format("name like '%{0}%' or code like '%{0}%'", keyValue));
                _datatable.DefaultView.RowFilter = wherestring.ToString();
                _datatable.DefaultView.Sort = "code Desc";
                return _datatable.DefaultView;
            }
            catch (Exception ex)
            {
                // Errors from the filter or sort are shown through CommonUI and reported to the
                // caller as null.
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
