/*
 * Supplies autocomplete rows for every org in one area, caching the table fetched from
 * OrgDataService and filtering it by CODE or NAME per typed key.
 */
using System;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service
{
    public class AreaOrgAutoCompleteGetData: IAutoCompleteGetData 
    {
        private DataTable datatable;
        string areaId = string.Empty;

        public AreaOrgAutoCompleteGetData(string areaId)
        {
            this.areaId=areaId;
        }
        public object GetDataSource(string keyValue)
        {
            try
            {
                if (!string.IsNullOrEmpty(keyValue))
                { keyValue = keyValue.Trim().Replace("'", "''"); }
                // The table is fetched only on first use; GetDataSource() refetches and overwrites
                // it.
                if (datatable == null)
                { datatable = OrgDataService.FindOrgByAreaId(areaId); }
                DataView dv = new DataView(datatable);
                // A null or empty key formats to '%%', and no TYPE filter applies here.
                dv.RowFilter = string.Format(@"CODE LIKE '%{0}%' OR NAME LIKE '%{1}%' ", keyValue, keyValue);
                return dv;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
        public object GetDataSource()
        {
            return datatable =OrgDataService.FindOrgByAreaId(areaId);
        }
    }
}
