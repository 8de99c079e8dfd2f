/*
 * Supplies autocomplete rows of salesman accounts for a numeric search key. On the first numeric
 * call, it builds a name, code and CodeName table from the cached accounts whose userType is 3 or
 * 5, and keeps that table for the instance's lifetime. Each call then sets the table's default
 * view filter and sort and returns that same view.
 */
using System;
using Midero.BLL;
using Midero.Cache;
using System.Data;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Entity;
using System.Linq;
using System.Text;

namespace Midero.Client.Common
{
    class DeliveryFeeCompleteGetData : IAutoCompleteGetData
    {
        private DataTable _datatable;

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }

            //数字才有Meaning
            if (!CommonHelper.IsLegalNumber(keyValue))
            {
                // Non-numeric keys return null before the table is built, so no account data is
                // loaded for them.
                return null;
            }

            // The table is built once per instance, so accounts added to the cache afterwards do
            // not appear.
            if (_datatable == null)
            {
                // IsCheckAcount runs before CacheEntity.SalesmanAccounts is read.
                new LhSalesmanAccountBll().IsCheckAcount();

                var salesmanAccountlist = CacheEntity.SalesmanAccounts.Values.ToList().ConvertAll(s => (LhSalesmanAccount)s);//处罚人

                salesmanAccountlist = salesmanAccountlist.Where(l => l.userType == 3 || l.userType == 5).ToList();//外协商加盟 or 自加盟

                Dictionary<string, string> colMappings = new Dictionary<string, string>();
                colMappings.Add("name", "name");
                colMappings.Add("code", "code");
                colMappings.Add("CodeName", "CodeName");
                DataTable datatable = new DataTable();
                // With no matching accounts, an empty table with the three columns is used, so the
                // filter and sort on those columns still work.
                if (salesmanAccountlist == null || salesmanAccountlist.Count == 0)
                {
                    foreach (var col in colMappings.Keys)
                    {
                        datatable.Columns.Add(col);
                    }
                }
                else
                {
                    datatable = ListDataTableHelper.ListToDataTableNotTheSame(salesmanAccountlist, colMappings);
                }

                _datatable = datatable;
            }

            try
            {
                StringBuilder strwhere = new StringBuilder();
                //模糊匹配 姓名或工号  
                strwhere.Append(string.Format("CodeName like '%" + keyValue + "%' OR name LIKE '%" + keyValue + "%' OR code LIKE '%" + keyValue + "%'"));

                // DefaultView is shared, so each call replaces the filter on any view returned
                // earlier. The key is matched as a substring of CodeName, name or code.
                _datatable.DefaultView.RowFilter = strwhere.ToString();//搜索条件
                _datatable.DefaultView.Sort = "code ASC";//升序
                return _datatable.DefaultView;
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
