/*
 * Supplies autocomplete rows for customer accounts: entries of CacheEntity.SalesmanAccounts whose
 * userType equals AccountType.customer. On the first accepted query it calls
 * LhSalesmanAccountBll.IsCheckAcount, then turns the filtered accounts into a DataTable with name,
 * code and CodeName columns and keeps it in _datatable. Later queries reuse that table and only
 * reset the default view's filter and sort.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Cache;

namespace Midero.Client.Common
{
    /// <summary>
    /// 客户账户自动检索
    /// </summary>
    class CustomerCompleteGetData : IAutoCompleteGetData
    {
        #region IAutoCompleteGetData 成员

        /// <summary>
        /// Once built the table is not refreshed, so the account sync below runs only before the
        /// first build.
        /// </summary>
        private DataTable _datatable;

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }


            if (!CommonHelper.IsLegalNumber(keyValue)) 
            {
                return null;
            }

            if (_datatable == null)
            {

                // Called before SalesmanAccounts is read, and only while _datatable is still null.
                new Midero.BLL.LhSalesmanAccountBll().IsCheckAcount();//同步客户账户

                // Each cached value is cast to LhSalesmanAccount before the customer filter is
                // applied.
                List<LhSalesmanAccount> listSatationInfo = CacheEntity.SalesmanAccounts.Values.ToList().ConvertAll(s=>(LhSalesmanAccount)s);

                listSatationInfo = listSatationInfo.Where(l => l.userType == (int)AccountType.customer).ToList();
                

                Dictionary<string, string> searchCondition = new Dictionary<string, string>();
                searchCondition.Add("name", "name");
                searchCondition.Add("code", "code");
                searchCondition.Add("CodeName", "CodeName");

                DataTable dataTable = new DataTable();
                // An empty customer list still gives a table with all three columns, which the
                // CodeName, name and code filter below needs.
                if (listSatationInfo == null || listSatationInfo.Count == 0)
                {
                    foreach (var str in searchCondition.Keys)
                    {
                        dataTable.Columns.Add(str);
                    }
                }
                else
                {
                    dataTable = ListDataTableHelper.ListToDataTable(listSatationInfo, searchCondition);
                }

                _datatable = dataTable;

            }

            try
            {
                StringBuilder sb = new StringBuilder();
                // The key is matched as a substring of CodeName, name or code; hits are sorted by
                // code ascending.
                sb.Append(string.Format("CodeName like '%" + keyValue + "%' OR name LIKE '%" + keyValue + "%' OR code LIKE '%" + keyValue + "%'"));
                _datatable.DefaultView.RowFilter = sb.ToString();
                _datatable.DefaultView.Sort = "code ASC";
                return _datatable.DefaultView;
            }
            catch (Exception exception)
            {
                CommonUI.HandleUIException(exception);
                return null;
            }
        }

        public object GetDataSource()
        {
            return null;
        }

        #endregion
    }
}
