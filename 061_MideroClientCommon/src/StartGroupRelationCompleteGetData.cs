/*
 * Supplies autocomplete rows that merge salesman accounts with start groups. Accounts come from
 * CacheEntity.SalesmanAccounts or, when that cache is empty, from
 * LhSalesmanAccountBll.GetAllAccounts; each start group in CacheEntity.StartGroups is then added
 * as an LhSalesmanAccount unless an entry with the same code is already present. The result is
 * rebuilt into a DataTable with code, name and groupName columns on every accepted call and
 * filtered through its default view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Midero.Entity;
using Midero.BLL;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Cache;

namespace Midero.Client.Common
{
    /// <summary>
    /// 起始组的自动补全
    /// </summary>
    public class StartGroupRelationCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Overwritten on each accepted call, so it always holds the table of the latest query.
        /// </summary>
        private DataTable _datatable;

        LhSalesmanAccountBll bll = new LhSalesmanAccountBll();
        #region IAutoCompleteGetData 成员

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
            List<LhSalesmanAccount> list = new List<LhSalesmanAccount>();

            // Accounts are not filtered by userType here, so every cached account is a candidate.
            if (CacheEntity.SalesmanAccounts.Count == 0)
            {
                list = bll.GetAllAccounts();
            }
            else 
            {
                list =  CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList();
            }

            var salemans = CacheEntity.StartGroups.Values.Cast<LhStartGroup>().ToList();

            foreach (var startGroup in salemans)
            {
                LhSalesmanAccount item = new LhSalesmanAccount();
                item.id = startGroup.id;
                item.code = startGroup.groupCode;
                item.name = startGroup.groupName;
                item.groupName = startGroup.groupName;

                // Duplicates are judged by code: for groupCode "A01" and an account with code
                // "A01", only the account row appears.
                if (list.FirstOrDefault(f => f.code == startGroup.groupCode) == null)
                {
                    list.Add(item);
                }


            }

            Dictionary<string, string> searchCondition = new Dictionary<string, string>();
            searchCondition.Add("code", "code");
            searchCondition.Add("name", "name");
            searchCondition.Add("groupName", "groupName");

            DataTable dataTable = new DataTable();
            // Empty only when there are no accounts and no start groups; the column-only table
            // keeps the filter valid.
            if (list.Count == 0)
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
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(string.Format(" code like '%" + keyValue + "%' OR name LIKE '%" + keyValue + "%' OR groupName LIKE '%" + keyValue + "%'"));
                _datatable.DefaultView.RowFilter = sb.ToString();
                // Rows are sorted by groupName descending.
                _datatable.DefaultView.Sort = "groupName desc";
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
