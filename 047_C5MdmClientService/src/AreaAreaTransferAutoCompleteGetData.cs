/*
 * Supplies autocomplete rows of transfer centers in one area: the area's org table is fetched
 * through OrgDataService, kept in a field, and filtered per typed key on CODE, NAME or PIN_YIN.
 */
using System;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service
{
    public class AreaAreaTransferAutoCompleteGetData : IAutoCompleteGetData
    {
        private DataTable datatable;
        string areaId = string.Empty;
        public AreaAreaTransferAutoCompleteGetData(string areaId)
        {
            this.areaId=areaId;
        }
        public object GetDataSource()
        {
            // Always refetches and replaces the cached table, so later keyed lookups use the fresh
            // rows.
            return datatable=OrgDataService.FindOrgByAreaId(areaId);
        }

        public object GetDataSource(string keyValue)
        {
            try
            {
                if (!string.IsNullOrEmpty(keyValue))
                { keyValue = keyValue.Trim().Replace("'", "''"); }
                if (datatable == null)
                { datatable =  OrgDataService.FindOrgByAreaId(areaId);}
                DataView dv = new DataView(datatable);
                dv.RowFilter = string.Format(@"( CODE LIKE '%{0}%' OR NAME LIKE '%{1}%' OR PIN_YIN LIKE '%{2}%') AND TYPE = 'TRANSFER_CENTER'", keyValue, keyValue, keyValue);
                return dv;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }   
        }      
    }
}
