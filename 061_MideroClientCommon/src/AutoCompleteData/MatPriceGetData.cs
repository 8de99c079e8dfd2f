/*
 * Looks up materials by key for autocomplete, using the same product cache and columns as
 * MatNameGetData. Here an empty product cache still builds and keeps an empty table, so every
 * later call returns an empty view for the life of this instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.Common.AutoCompleteData
{
    class MatPriceGetData : IAutoCompleteGetData
    {
        DataTable datatable;
        public object GetDataSource(string keyValue)
        {

            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }

            // Rejected keys return null before the cache is read, so no table exists until the
            // first accepted key arrives.
            if (!CommonHelper.IsLegalNumber(keyValue))
            {
                return null;
            }

            if (datatable == null)
            {
                List<object> objectList = Midero.Cache.CacheEntity.MatProduct.Values.ToList();
                Dictionary<string, string> mapping = new Dictionary<string, string>();
                mapping.Add("materialCode", "materialCode");
                mapping.Add("materialName", "materialName");
                DataTable dt = ListDataTableHelper.ListToDataTable(objectList, mapping);

                datatable = dt;
            }

            try
            {
                StringBuilder rowFilter = new StringBuilder();
                rowFilter.Append(String.Format(@"materialName LIKE '%" + keyValue + "%' OR materialCode LIKE '%" + keyValue + "%'"));

                // The view is new on each call but shares the one cached table.
                DataView dataView = new DataView(datatable);
                dataView.RowFilter = rowFilter.ToString();
                return dataView;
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
