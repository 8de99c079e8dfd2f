/*
 * Supplies autocomplete rows of arbitration users. On the first call it builds a DataTable from
 * the cached AutomaticBaseInfo values. If that cache is empty, it uses the service list instead:
 * all users for a head-office station, otherwise only users of the signed-in user's station. The
 * table is kept for later calls. Each call returns a new DataView filtered by a code-or-name
 * substring and, unless the Handle subscriber returns true, by DeleteTag 'N'.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using CRM.Client.ArbitrationOffice.Business.Service;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using C5.Common;


namespace CRM.Client.ArbitrationOffice.Business.AutoCompleteData
{
    /// <summary>
    /// 代理类 仲裁专员代理类()
    /// </summary>
    public class ArbitrateUserAutoCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Built once and then reused. It stays null when no users are found, so the next call
        /// tries the load again.
        /// </summary>
        private DataTable datatable;
               
        /// <summary>
        /// Optional hook consulted on every filtered call; a true result keeps rows whose DeleteTag
        /// is not 'N' in the results.
        /// </summary>
        public event PreFilterHandle Handle;

        public  object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                // Doubling single quotes keeps the key inside the quoted LIKE literals; for
                // example, O'Neil becomes O''Neil.
                keyValue = keyValue.Trim().Replace("'", "''");
            }

            if (datatable == null)
            {
                #region 从服务端获取用户数据
                List<AutomaticBaseInfo> lstUser = new List<AutomaticBaseInfo>();
                #region 仲裁专员
                List<object> autInfolist = AoCacheEntity.AutomaticBaseInfo.Values.ToList();
                if (autInfolist != null)
                {
                    lstUser = AoCacheEntity.AutomaticBaseInfo.Values.Cast<AutomaticBaseInfo>().ToList();
                }
                // The service is queried only when the cache yields no users.
                if (lstUser.Count() == 0)
                {
                    //下面是直接从服务端获取
                    if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                    {
                        lstUser = CommonDataService.FindArbitrateUserList().ToList();
                    }
                    else
                    {
                        lstUser = CommonDataService.FindArbitrateUserList().Where(i => i.StationCode == AuthManager.AuthUserInfo.StationId).ToList();
                    }
                    if (lstUser.Count() == 0)
                    {
                        // Returning here leaves datatable null, so the whole load repeats on the
                        // next keystroke.
                        return null;
                    }
                }
                // Each property maps to a column of the same name; these five columns are all the
                // filter below can refer to.
                Dictionary<string, string> mapping = new Dictionary<string, string>();
                mapping.Add("UserCode", "UserCode");
                mapping.Add("UserName", "UserName");
                mapping.Add("DeptId", "DeptId");
                mapping.Add("DeleteTag", "DeleteTag");
                mapping.Add("StationCode", "StationCode");

                DataTable dtable = new DataTable();
                if (lstUser == null || lstUser.Count() == 0)
                {
                    foreach (string key in mapping.Keys)
                    {
                        dtable.Columns.Add(key);
                    }
                }
                else
                {
                    dtable = ListDataTableHelper.ListToDataTable(lstUser, mapping);
                }
                #endregion
                datatable = dtable;
                #endregion
            }
            try
            {
                StringBuilder fileterStr = new StringBuilder();
                // A null or empty key concatenates as nothing, giving LIKE '%%', which matches
                // every row.
                fileterStr.Append("(UserCode LIKE '%" + keyValue + "%' OR UserName LIKE '%" + keyValue + "%')");
                if (!(Handle != null && Handle()))
                {
                    fileterStr.Append(" AND DeleteTag ='N'");
                }
                // A fresh view per call keeps each caller's filter separate from the others.
                DataView dataview = new DataView(datatable);


                dataview.RowFilter = fileterStr.ToString();
                return dataview;
            }
            catch (Exception ex)
            {
                // Any exception from building or applying the filter is reported through CommonUI,
                // and null is returned instead of a view.
                CommonUI.HandleUIException(ex);
                return null;
            }

        }

        /// <summary>
        /// The keyless overload supplies no data for this source.
        /// </summary>
        public object GetDataSource()
        {
            return null;
        }
    }
}
