/*
 * Supplies autocomplete rows from the account list given to the constructor. Input that passes the
 * number check is matched against the matOrg and matOrgName columns, and the view is returned
 * sorted by matOrg. The table is built from the list on the first accepted lookup and reused after
 * that.
 */
using System.Linq;
using System.Collections.Generic;
using System;
using System.Data;
using System.Text;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;


namespace Midero.Client.Common
{
    public class AccountAddGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Built from unionOpList only on the first accepted lookup, so a list assigned to
        /// unionOpList later does not change the rows searched.
        /// </summary>
        private DataTable _datatable = null;
        public List<LhUnionOp> unionOpList = new List<LhUnionOp>();

        public AccountAddGetData(List<LhUnionOp> accountList)
        {
            this.unionOpList = accountList;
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
            if (null == _datatable)
            {
                //需要返回到文本框中的数据
                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict.Add("matOrgName", "matOrgName");
                dict.Add("matOrg", "matOrg");
                _datatable = ListDataTableHelper.ListToDataTable(this.unionOpList, dict);
            }
            try
            {
                //设置下拉框中的显示数据
                string filterValue = keyValue == null ? null : keyValue.Replace("'", "''");
                StringBuilder strb = new StringBuilder();
                strb.Append(string.Format("matOrg like '%" + filterValue + "%' OR matOrgName LIKE '%" + filterValue + "%'"));
                _datatable.DefaultView.RowFilter = strb.ToString();
                _datatable.DefaultView.Sort = "matOrg ASC";
                return _datatable.DefaultView;
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
                return null;
            }

        }

        /// <summary>
        /// The parameterless overload supplies no rows; only keyed lookups return data.
        /// </summary>
        public object GetDataSource()
        {
            return null;
        }
    }
}
