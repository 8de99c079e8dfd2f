/*
 * Supplies an autocomplete data source of network points and customer concentration areas. The
 * keyed lookup builds a list from two caches plus a customer code list, turns it into a DataTable
 * and filters its default view with a LIKE on code or name. The table is kept in a field, so the
 * parameterless overload returns whatever the last keyed call built, or loads one from the org
 * service if none exists yet.
 */
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.Business.AutoCompleteData
{
    public class ConcentratAreaAutoCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Last table handed out; the keyed lookup replaces it each time, and the parameterless
        /// overload reuses it.
        /// </summary>
        private DataTable datatable;


		/// <summary>
		/// 筛选前事件
		/// </summary>
		public event PreFilterHandle Handle;
		public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            List<NetworkInfo> list = new List<NetworkInfo>();
            //修改为固定从缓存中获取网点
            if (datatable == null || list.Count < 1)
            {
                list = ((Dictionary<string, object>)ConcentratAreaCache.StationCentralDistrictAo).Values.Cast<NetworkInfo>().ToList();

                if (list == null || (list != null && list.Count == 0))
                    list = new List<NetworkInfo>();

                var customerList = ((Dictionary<string, object>)ConcentratAreaCache.CustomCentralDistrictAo).Values.Cast<CentralizedCustomerInfo>().ToList();
                // The customer cache only decides whether to go on; the entries actually added
                // come from the helper's customer code list.
                if (customerList.Count > 0)
                {
                    //将客户集中区添加到数据源
                    CommonDataDealHelper commonDataHelper = new CommonDataDealHelper();
                    var cusCollection = commonDataHelper.GetCustomerCodeList();
                    if (cusCollection != null && cusCollection.Count > 0)
                    {
                        foreach (CustomerCentralizedInfo res in cusCollection)
                        {
                            // A code already taken from the station cache wins and the customer
                            // entry is skipped; later duplicates inside the customer list are
                            // skipped the same way, so each code appears once.
                            if (list.Exists(i => i.Code == res.operateOrgCode))
                            {
                                continue;
                            }
                            NetworkInfo info = new NetworkInfo();
                            info.Code = res.operateOrgCode;
                            info.Name = res.operateOrgName;
                            info.Type = res.operateOrgType;
                            list.Add(info);
                        }
                    }
                }
            }
            try
            {
                datatable = ListToDataTable.ToDataTable(list);

                // A null or empty key passes through unchanged, so the pattern becomes '%%' on
                // both columns.
                var escapedKey = EscapeLikeValue(keyValue);
                var filter = new System.Text.StringBuilder();
                filter.Append("(CODE LIKE '%" + escapedKey + "%' OR NAME LIKE '%" + escapedKey + "%')");

                // Subscribers run after the new table is built but before its filter is set, and
                // their bool result is ignored.
                if (Handle != null)
                {
                    Handle();
                }

                datatable.DefaultView.RowFilter = filter.ToString();

                return this.datatable.DefaultView;
            }
            catch (Exception ee)
            {
                // Errors from building or filtering are reported through the UI handler, and the
                // caller then gets null.
                CommonUI.HandleUIException(ee);
            }
            return null;
        }

        public object GetDataSource()
        {
            // If the keyed overload has already run, its cache-built table is returned instead of
            // calling FindOrg, with its last row filter still applied.
            if (datatable == null)
            {
                datatable = OrgDataService.FindOrg();
            }
            return this.datatable.DefaultView;
        }

        /// <summary>
        /// Escapes a key for a DataView RowFilter LIKE literal: single quotes are doubled and [, ],
        /// % and * are wrapped in brackets so they match literally, e.g. a%b'c becomes a[%]b''c.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            var sb = new System.Text.StringBuilder(value.Length);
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
