/*
 * Supplies autocomplete rows for employee accounts, those whose userType equals AccountType.emp.
 * The first accepted query reads them from CacheEntity.SalesmanAccounts, falls back to
 * LhSalesmanAccountBll.GetAccounts with the same filter when the cache gives none, and stores a
 * DataTable with name, code and CodeName columns in _datatable. Later queries reuse that table and
 * only reset the default view's filter and sort.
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
    /// 员工的自动检索
    /// </summary>
    class EmpAndOrgCompleteGetData : IAutoCompleteGetData
    {
        #region IAutoCompleteGetData 成员

        /// <summary>
        /// Built once; an empty table is kept as well, so the service fallback is tried only during
        /// the first build.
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
                var list = new List<LhSalesmanAccount>();
                // lObject serves only for the null check; the accounts themselves are read from
                // the cache again with a cast.
                List<object> lObject = CacheEntity.SalesmanAccounts.Values.ToList();
                if (lObject != null)
                {
                    list = CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList().Where(l => l.userType == (int)AccountType.emp).ToList();

                }
                // Reached both when the cache is empty and when it holds only non-employee
                // accounts.
                if (list.Count() == 0)
                {
                    var bll = new Midero.BLL.LhSalesmanAccountBll();
                    list = bll.GetAccounts().Where(l => l.userType == (int)AccountType.emp).ToList();
                }

                Dictionary<string, string> searchCondition = new Dictionary<string, string>();
                searchCondition.Add("name", "name");
                searchCondition.Add("code", "code");
                searchCondition.Add("CodeName", "CodeName");

                DataTable dataTable = new DataTable();
                // No employees from either source still gives a three-column empty table so the
                // filter below can run.
                if (list.Count()== 0)
                {
                    foreach (var str in searchCondition.Keys)
                    {
                        dataTable.Columns.Add(str);
                    }
                }
                else 
                {
                    dataTable = ListDataTableHelper.ListToDataTable(list, searchCondition);
                }

                _datatable = dataTable;

            }



            try
            {
                StringBuilder sb = new StringBuilder();
                // For key "zh" the filter keeps rows whose CodeName, name or code contains "zh",
                // ordered by code ascending.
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
