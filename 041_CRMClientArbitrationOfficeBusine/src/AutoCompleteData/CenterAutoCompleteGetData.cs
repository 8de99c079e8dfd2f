/*
 * Supplies autocomplete rows of transfer centers from the organization table. OrgDataService
 * fetches that table on first use, and it is cached. The keyed call filters the table's shared
 * default view by a substring of code, name, pinyin or short pinyin, plus the transfer-center
 * type. The keyless call returns that same view with whatever filter it currently holds.
 */
using System;
using System.Data;
using System.Text;
using NORRAREL.Framework.Client.CoreManager;
using C5.Mdm.Client.Service;
using C5.Common;


namespace CRM.Client.ArbitrationOffice.Business.AutoCompleteData
{
    /// <summary>
    /// 中转场代理类 
    /// </summary>
    public class CenterAutoCompleteGetData : IAutoCompleteGetData
    {
        private DataTable datatable;

        public event PreFilterHandle Handle;

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                // Quotes are doubled so that a key such as O'Neil stays inside the filter
                // literals.
                keyValue = keyValue.Trim().Replace("'", "''");
            }

            if (datatable == null)
            {
                DataTable dtable = OrgDataService.FindOrg();
                datatable = dtable;
            }
            try
            {
                StringBuilder fileterStr = new StringBuilder();
                // One key is matched against four columns, so typing a short pinyin finds a center
                // just as typing its code does; an empty key matches every center.
                fileterStr.Append("(CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%' OR PIN_YIN LIKE '%" + keyValue + "%' OR SIMPLE_PINYIN  LIKE '%" + keyValue + "%')");


                fileterStr.Append(" AND TYPE = '" + StationType.TRANSFER_CENTER + "'");
                // Because DefaultView is shared, this filter is also what the keyless overload
                // returns afterwards.
                datatable.DefaultView.RowFilter = fileterStr.ToString();
                return datatable.DefaultView;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }

        }

        public object GetDataSource()
        {
            if (datatable == null)
            {
                datatable = OrgDataService.FindOrg();
            }
            return datatable.DefaultView;

        }
    }
}
