/*
 * Supplies autocomplete rows of organizations from a cached OrgDataService table. Sub-departments,
 * departments and region-management entries are excluded. Each keyed call resets the filter on the
 * table's shared default view: a substring match on code, name, pinyin or short pinyin, the type
 * exclusions, and, unless the Handle subscriber returns true, only rows with STATUS 'VALID' and
 * USED 'Y'. The keyless call returns the same view with whatever filter was last set.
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
    public class StationAutoCompleteGetData : IAutoCompleteGetData
    {
        private DataTable datatable;

        /// <summary>
        /// A subscriber returning true widens results to invalid or unused organizations as well.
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
                // Three types are excluded, so every other organization type, transfer centers
                // included, can appear.
                fileterStr.Append(" AND TYPE <> '" + StationType.SUB_DEPARTMENT + "' AND TYPE <> '" + StationType.DEPARTMENT + "' AND TYPE <> '" + StationType.REGION_MANAGE + "'");

                if (!(Handle != null && Handle()))
                {
                    fileterStr.Append(" AND STATUS='VALID' AND USED='Y'");                    
                }
                // The filter lives on the shared DefaultView, so earlier returned views and the
                // keyless overload see it too.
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
        /// Loads the table if needed. Before any keyed call the view is unfiltered and lists all
        /// organizations, including the excluded types.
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
