/*
 * Supplies the data behind a center auto-complete on the arbitration office add control. The keyed
 * GetDataSource takes the shared static StationList, turns it into a DataTable and returns a view
 * of it, filtered by a substring match on CODE or NAME. The keyless GetDataSource loads the
 * organization table once and keeps it in the datatable field for later calls. EscapeLikeValue
 * makes the typed text safe to embed in the RowFilter expression.
 */
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.UI;
using CRM.Service.ArbitrationOffice.Contract;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.BasicData;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using C5.Mdm.Service.Contract.BasicData.Request;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Entity;
using System.Text;
using NORRAREL.Framework.Utility;
using System.Linq;
using AutoCompleteData = CRM.Client.ArbitrationOffice.Business.AutoCompleteData;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class UcCAArbitrationOfficeAdd : UcBaseControl
    {


        public class CenterAutoCompleteGetData : IAutoCompleteGetData
        {
            /// <summary>
            /// Filled only by the keyless GetDataSource; the keyed overload just tests it for null
            /// and never reads its rows.
            /// </summary>
            private DataTable datatable;
            public event Func<object, object> Handle;

            /// <summary>
            /// 获取树型等需要的数据源
            /// </summary>
            /// <param name="keyValue"></param>
            /// <returns></returns>
            public object GetDataSource(string keyValue)
            {

                if (!string.IsNullOrEmpty(keyValue))
                {
                    keyValue = keyValue.Trim();
                }

                List<NetworkInfo> list = new List<NetworkInfo>();
                // The list was just created empty, so this branch runs on every call. Null or
                // empty StationList makes the method return null.
                if (datatable == null || list.Count < 1)
                {
                    list = UcCAArbitrationOfficeAdd.StationList;
                    if (list == null || list != null && list.Count == 0)
                    {
                        return null;
                    }
                }

                try
                {
                    DataTable stationTable = ListToDataTable.ToDataTable<NetworkInfo>(list);

                    StringBuilder str = new StringBuilder();

                    // Without escaping, a quote in the input would end the literal and break the
                    // filter. A null keyValue concatenates as empty, giving LIKE '%%', which
                    // matches every row whose CODE or NAME is non-null.
                    string filterValue = EscapeLikeValue(keyValue);
                    str.Append("(CODE LIKE '%" + filterValue + "%' OR NAME LIKE '%" + filterValue + "%')");

                    stationTable.DefaultView.RowFilter = str.ToString();

                    return stationTable.DefaultView;
                }
                catch (Exception ex)
                {
                    // Errors from the conversion or from parsing the filter are reported through
                    // CommonUI, and the caller receives null.
                    CommonUI.HandleUIException(ex);
                    return null;
                }
            }

            public object GetDataSource()
            {
                //对数据进行缓存
                if (this.datatable == null)
                {
                    // Only the first call queries; later calls reuse the cached table and never
                    // refresh it.
                    this.datatable = OrgDataService.FindOrg();
                }


                return this.datatable.DefaultView;
            }

            private static string EscapeLikeValue(string value)
            {
                if (string.IsNullOrEmpty(value))
                {
                    return value;
                }

                StringBuilder escaped = new StringBuilder(value.Length);
                foreach (char c in value)
                {
                    // Quotes are doubled for the string literal, and LIKE wildcards and brackets
                    // are wrapped in brackets so they match literally, e.g. a%b'c becomes
                    // a[%]b''c.
                    switch (c)
                    {
                        case '\'':
                            escaped.Append("''");
                            break;
                        case '[':
                        case ']':
                        case '*':
                        case '%':
                            escaped.Append('[').Append(c).Append(']');
                            break;
                        default:
                            escaped.Append(c);
                            break;
                    }
                }
                return escaped.ToString();
            }

        }

    }

}
