/*
 * Supplies autocomplete rows of accepting users for the logged-in user's station. The first keyed
 * lookup fetches every accepting user for that station in one request and caches the result as a
 * DataTable. Each later lookup builds a fresh DataView over that cache, filtered by a substring of
 * code or name. The parameterless overload returns null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using NORRAREL.Framework.Client.CoreManager;
using System.Data;
using NORRAREL.SecurityCenter.Core;
using C5.Mdm.Client.Service;
using System.Collections.Generic;

namespace C5.CRM.Client.PrePayment
{
    class AcceptUserAutoCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Stays null until the first keyed lookup and is never refreshed, so users added
        /// afterwards are not seen by this instance.
        /// </summary>
        DataTable datatable;
        public object GetDataSource()
        {
            return null;
        }

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
                keyValue = keyValue.Trim();
            if (datatable==null)
            {
                IList<OrderResponseInfo> info = PrePaymentHttpHelper.GetAcceptUsers(new OrderRequestInfo() { Limit = int.MaxValue, PageNo = 1, AcceptStationCode = AuthManager.AuthUserInfo.StationId });
                datatable=ListToDataTable.ToDataTable(info);
            }
            try 
            {
                DataView view = new DataView(datatable);
                string filterValue = EscapeFilterValue(keyValue);
                // Example: input "a'b" becomes the filter "AcceptUserCode LIKE '%a''b%' OR ...". A
                // null or empty key gives LIKE '%%', which matches every row with a non-null code
                // or name.
                view.RowFilter = " AcceptUserCode LIKE '%" + filterValue + "%' OR AcceptUserName LIKE '%" + filterValue + "%' ";
                return view;
            }
            catch (Exception exception) 
            {
                CommonUI.HandleUIException(exception); 
                return null;
            }
        }

        /// <summary>
        /// Escapes text for a DataView RowFilter literal. Bracket and wildcard characters are
        /// wrapped in brackets so they match literally, and single quotes are doubled.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            var sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

    } 
}
