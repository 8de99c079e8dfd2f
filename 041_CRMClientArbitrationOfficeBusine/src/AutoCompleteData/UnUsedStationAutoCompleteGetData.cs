/*
 * Supplies an autocomplete source of organisations. The full org table is loaded once from the org
 * service and kept. Each keyed lookup sets a row filter on its default view that matches the key
 * against code, name, pinyin or short pinyin, drops three station types and keeps only rows with
 * status VALID. The parameterless overload returns the same view, so it carries the last filter
 * set.
 */
using C5.Common;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using System;
using System.Data;
using System.Text;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.Business.AutoCompleteData
{
    public class UnUsedStationAutoCompleteGetData : IAutoCompleteGetData
    {
        private DataTable datatable;

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            // Loaded only once; later lookups reuse the table and only replace its row filter.
            if (datatable == null)
            {
                datatable = OrgDataService.FindAllOrg();
            }
            try
            {
                //修改筛选方法,支持汉字,编码,拼音以及简拼的筛选
                var escapedKey = EscapeLikeValue(keyValue);
                var filter = new StringBuilder();
                filter.Append("(CODE LIKE '%" + escapedKey + "%' OR NAME LIKE '%" + escapedKey + "%' OR PIN_YIN LIKE '%" +
                              escapedKey + "%' OR SIMPLE_PINYIN  LIKE '%" + escapedKey + "%')");

                // Rows of type SUB_DEPARTMENT, DEPARTMENT or REGION_MANAGE are left out whatever
                // the key.
                filter.Append(" AND TYPE <> '" + StationType.SUB_DEPARTMENT + "' AND TYPE <> '" + StationType.DEPARTMENT + "' AND TYPE <> '" + StationType.REGION_MANAGE + "'");
                filter.Append(" AND STATUS='VALID'");
                datatable.DefaultView.RowFilter = filter.ToString();

                return this.datatable.DefaultView;
            }
            catch (Exception ee)
            {
                // Filter errors are reported through the UI handler, and null is returned.
                CommonUI.HandleUIException(ee);
            }
            return null;
        }

        public object GetDataSource()
        {
            if (datatable == null)
            {
                datatable = OrgDataService.FindAllOrg();
            }
            return this.datatable.DefaultView;
        }

        /// <summary>
        /// Doubles single quotes and brackets [, ], % and * so the key matches literally inside the
        /// LIKE pattern.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            var sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '\'':
                        sb.Append("''");
                        break;
                    case '[':
                    case ']':
                    case '%':
                    case '*':
                        sb.Append('[').Append(ch).Append(']');
                        break;
                    default:
                        sb.Append(ch);
                        break;
                }
            }
            return sb.ToString();
        }
    }
}
