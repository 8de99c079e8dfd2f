/*
 * Supplies autocomplete rows of delivery-fee price groups that match a typed key. The first
 * accepted key loads every group into a cached DataTable. Each call then returns a new DataView
 * over that table, filtered by a substring match on groupName or groupCode, with the key escaped
 * for the filter syntax.
 */
using Midero.BLL;
using Midero.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.Common.AutoCompleteData
{
    internal class DeliveryGroupData : IAutoCompleteGetData
    {
        private DataTable datatable;
        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            // Keys rejected by CommonHelper.IsLegalNumber yield null before any data is loaded.
            if (!CommonHelper.IsLegalNumber(keyValue))
            {
                return null;
            }

            if (datatable == null)
            {
                //获取快递费价格分组
                List<LhDeliveryFeePriceGroup> list = new LhDeliveryFeeBll().GetLhDeliveryFeePriceGroup();
                // An empty result is not cached, so a later call queries the groups again.
                if (list.Count == 0)
                {
                    return null;
                }
                var columnMapping = new Dictionary<string, string>();
                columnMapping.Add("groupCode", "groupCode");
                columnMapping.Add("groupName", "groupName");
                DataTable dt = ListDataTableHelper.ListToDataTable(list, columnMapping);
                datatable = dt;
            }
            try
            {
                string escapedKey = EscapeLikeValue(keyValue);
                System.Text.StringBuilder sbFilter = new System.Text.StringBuilder();
                // For key 12 the filter reads groupName LIKE '%12%' OR groupCode LIKE '%12%'.
                sbFilter.Append(String.Format("groupName LIKE '%{0}%' OR groupCode LIKE '%{0}%'", escapedKey));

                System.Data.DataView dataView = new System.Data.DataView(datatable);
                dataView.RowFilter = sbFilter.ToString();
                return dataView;
            }
            catch (System.Exception e)
            {
                CommonUI.HandleUIException(e);
                return null;
            }
        }
        public object GetDataSource()
        {
            return null;
        }

        private static string EscapeLikeValue(string value)
        {
            // A null value becomes an empty string rather than failing in the loop.
            if (value == null)
            {
                return string.Empty;
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in value)
            {
                // Brackets make wildcard and bracket characters literal, so 5% becomes 5[%]. A
                // quote is doubled, so O'1 becomes O''1 and the quoted literal in the filter stays
                // closed.
                if (c == '[' || c == ']' || c == '*' || c == '%')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
