/*
 * Supplies autocomplete rows of organizations other than departments from a cached OrgDataService
 * table. Each keyed call resets the filter on the table's shared default view. The filter matches
 * a substring of code, name, pinyin or short pinyin, excludes the DEPARTMENT type, and, unless the
 * Handle subscriber returns true, keeps only rows with STATUS 'VALID' and USED 'Y'. The keyless
 * call returns that same view with its latest filter.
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
    /// 站点代理类 
    /// </summary>
    public class DisableStationAutoCompleteGetData : IAutoCompleteGetData
    {
        private DataTable datatable;

        /// <summary>
        /// When a subscriber returns true, the validity and in-use conditions are dropped.
        /// </summary>
        public event PreFilterHandle Handle;

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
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
                fileterStr.Append("(CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%' OR PIN_YIN LIKE '%" + keyValue + "%' OR SIMPLE_PINYIN  LIKE '%" + keyValue + "%')");
                // The closing parenthesis of the previous clause separates this AND, so no leading
                // space is needed.
                fileterStr.Append("AND TYPE <> '"+StationType.DEPARTMENT+"'");
                if (!(Handle != null && Handle()))
                {
                    fileterStr.Append(" AND STATUS='VALID' AND USED='Y'");
                    
                }
                // Reassigning the shared view's filter also changes what views returned earlier
                // show.
                datatable.DefaultView.RowFilter = fileterStr.ToString();
                return datatable.DefaultView;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }

        }

        /// <summary>
        /// Loads the table if needed. If no keyed call has run yet, the view has no filter and
        /// shows every organization.
        /// </summary>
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
