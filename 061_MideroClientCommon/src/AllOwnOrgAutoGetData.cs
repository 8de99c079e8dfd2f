/*
 * Supplies autocomplete rows for organizations returned by LhStationInfoBll.GetStationInfos for
 * OrgType.NETWORK, with code and name columns. The table is built on the first accepted query and
 * kept in _datatable; afterwards only its default view is refiltered and resorted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Midero.Entity;
using Midero.BLL;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.Common
{
    /// <summary>
    /// 单个网点绑定自动查询
    /// </summary>
    class AllOwnOrgAutoGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Stays null while the station list comes back empty, so each such call asks StationBll
        /// again.
        /// </summary>
        private DataTable _datatable;

        LhStationInfoBll StationBll = new LhStationInfoBll();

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
            if (_datatable == null)
            {
                List<LhStationInfo> list = StationBll.GetStationInfos((int)OrgType.NETWORK);
                // Unlike the branch lookups in this project, an empty result returns null here
                // instead of caching an empty table.
                if (list.Count == 0) 
                {
                    return null;
                }

                Dictionary<string, string> searchCondition = new Dictionary<string, string>();
                searchCondition.Add("code", "code");
                searchCondition.Add("name", "name");

                DataTable dataTable = ListDataTableHelper.ListToDataTable(list, searchCondition);
                
                _datatable = dataTable;
            }
            try
            {
                StringBuilder sb = new StringBuilder();
                // Matches keyValue as a substring of name or code; results are ordered by code
                // ascending.
                sb.Append(string.Format("name LIKE '%" + keyValue + "%' OR code LIKE '%" + keyValue + "%'"));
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
