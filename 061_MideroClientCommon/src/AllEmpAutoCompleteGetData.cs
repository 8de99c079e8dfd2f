/*
 * Builds autocomplete rows of people from two account caches and narrows them by the mode string
 * given to the constructor. It returns a view filtered on CodeName, name or code and sorted by
 * code. Each accepted lookup calls the two BLL check methods, then reads both caches and filters
 * them by userType. For two of the modes it also merges the extra accounts, then converts the
 * result to a table and applies the filter. The table is rebuilt on every accepted lookup, so it
 * reflects the caches as they stand at that call.
 */
using System.Linq;
using System.Collections.Generic;
using System;
using System.Data;
using System.Text;
using Midero.BLL;
using Midero.Cache;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.Common
{
    internal class AllEmpAutoCompleteGetData : IAutoCompleteGetData
    {
        private DataTable _datatable = null;
        /// <summary>
        /// Matched exactly against Customer, Emp, OnlyCustomer and EmpAndExt; any other value
        /// leaves the primary list unfiltered and adds no extra accounts.
        /// </summary>
        private string EmpOrCustom;
        private readonly LhSalesmanAccountBll SalemanAccountBll = new LhSalesmanAccountBll();

        public AllEmpAutoCompleteGetData(string userType)
        {
            this.EmpOrCustom = userType;
        }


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

            // Called on every lookup, ahead of reading the two caches below.
            new LhSalesmanAccountBll().IsCheckAcount();
            new LhSalesmanAccountBll().IsCheckAcountExt();
            var Accountlist = CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList();//运输员的账号缓存
            var AccountlistExt = CacheEntity.AccountsExt.Values.Cast<LhSalesmanAccount>().ToList();//官方客户的账号表
            // Only the primary cache is tested here, so an empty primary cache returns null even
            // when the extra cache has entries.
            if (Accountlist.Count == 0)
            {
                return null;
            }
            if (this.EmpOrCustom == "Customer")//只要官方客户
            {
                Accountlist = Accountlist.Where(l => l.userType == 5 || l.userType == 6).ToList();
            }
            if (this.EmpOrCustom == "Emp")//只要员工
            {
                Accountlist = Accountlist.Where(l => l.userType == 5).ToList();
            }
            if (this.EmpOrCustom == "OnlyCustomer")//只要客户
            {
                Accountlist = Accountlist.Where(l => l.userType == 6).ToList();
                AccountlistExt = AccountlistExt.Where(l => l.userType == 6).ToList();
                // Extra accounts are copied into new objects that carry only code, name and
                // userType, and are appended after the filtered primary ones.
                foreach (var temp in AccountlistExt)
                {
                    LhSalesmanAccount AccountExt = new LhSalesmanAccount();
                    AccountExt.code = temp.code;
                    AccountExt.name = temp.name;
                    AccountExt.userType = temp.userType;
                    Accountlist.Add(AccountExt);
                }
            }
            if (this.EmpOrCustom == "EmpAndExt")//官方员工
            {
                Accountlist = Accountlist.Where(l => l.userType == 5).ToList();
                AccountlistExt = AccountlistExt.Where(l => l.userType == 5).ToList();
                foreach (var temp in AccountlistExt)
                {
                    LhSalesmanAccount AccountExt = new LhSalesmanAccount();
                    AccountExt.code = temp.code;
                    AccountExt.name = temp.name;
                    AccountExt.userType = temp.userType;
                    Accountlist.Add(AccountExt);
                }
            }

            //需要返回到文本框中的数据
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("name", "name");
            dict.Add("code", "code");
            dict.Add("CodeName", "CodeName");
            DataTable dt = new DataTable();
            // An empty result still gets the three columns so that the RowFilter below can name
            // them; a filter that names a missing column fails to evaluate.
            if (Accountlist.Count == 0)
            {
                foreach (var name in dict.Keys)
                    dt.Columns.Add(name);
            }
            else
            {
                dt = ListDataTableHelper.ListToDataTable(Accountlist, dict);
            }
            this._datatable = dt;
            try
            {
                //设置下拉框中的显示数据
                string filterValue = keyValue == null ? null : keyValue.Replace("'", "''");
                StringBuilder strb = new StringBuilder();
                strb.Append(string.Format("CodeName like '%" + filterValue + "%' OR name LIKE '%" + filterValue + "%' OR code LIKE '%" + filterValue + "%'"));//工号包含，或者名称包含
                _datatable.DefaultView.RowFilter = strb.ToString();
                // Rows are sorted by the code column as text.
                _datatable.DefaultView.Sort = "code ASC";//按照工号进行排序
                return this._datatable.DefaultView;
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
                return null;
            }

        }

        public object GetDataSource()
        {
            return null;
        }
    }
}
