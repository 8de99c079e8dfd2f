/*
 * Answers an autocomplete request from the cached material price groups, copied once into a table
 * of groupCode and groupName. Each accepted key returns a view of the rows whose code or name
 * contains it. The table stays in a field and is reused, so groups added to the cache after it was
 * built are not seen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.Common.AutoCompleteData
{
    class MatGroupGetData : IAutoCompleteGetData
    {
        DataTable datatable;
        public object GetDataSource(string keyValue)
        {

            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }

            // A key that CommonHelper.IsLegalNumber rejects yields null before any table is built.
            if (!CommonHelper.IsLegalNumber(keyValue))
            {
                return null;
            }

            if (datatable == null)
            {
                List<object> objectList = Midero.Cache.CacheEntity.MatPriceGroup.Values.ToList();
                Dictionary<string, string> mapping = new Dictionary<string, string>();
                mapping.Add("groupCode", "groupCode");
                mapping.Add("groupName", "groupName");
                DataTable dt = ListDataTableHelper.ListToDataTable(objectList, mapping);

                datatable = dt;
            }

            try
            {
                StringBuilder rowFilter = new StringBuilder();
                rowFilter.Append(String.Format(@"groupName LIKE '%" + keyValue + "%' OR groupCode LIKE '%" + keyValue + "%'"));

                // Each call gets a new view over the shared table, so one caller's filter does not
                // change another's.
                DataView dataView = new DataView(datatable);
                dataView.RowFilter = rowFilter.ToString();
                return dataView;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                // A filter expression the DataView cannot parse ends up here, and the caller gets
                // null.
                return null;
            }
        }

        public object GetDataSource()
        {
            return null;
        }
    }
}
