/*
 * Supplies autocomplete rows of arbitration users, optionally restricted to one department. On the
 * first call it builds a DataTable from the cached AutomaticBaseInfo values, or from the service
 * when that cache is empty, and keeps it for later calls. The service list holds all users for a
 * head-office station, otherwise only those of the user's station. Each call returns a new
 * DataView of undeleted users matching a code-or-name substring. When the Handle subscriber
 * returns a non-empty string, the view is further limited to that DeptId.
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
    public class DeptArbitrateUserAutoCompleteGetData : IAutoCompleteGetData
    {
        private DataTable datatable;
               
        /// <summary>
        /// Optional hook called on each filtered call. A non-empty string result restricts rows to
        /// that DeptId; null, a non-string or an empty string adds no department condition.
        /// </summary>
        public event PreFilterHandle1 Handle;

        public  object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                // Quotes are doubled so the key stays inside the quoted LIKE literals.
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
                // The service is used only when the cache gives no users.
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
                        // No table is cached on this path, so the next call repeats the load.
                        return null;
                    }
                }
                // The filter below relies on these same-named columns, DeptId in particular.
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
                // Deleted users are always excluded here. An empty or null key becomes LIKE '%%'
                // and keeps all undeleted users.
                fileterStr.Append("(UserCode LIKE '%" + keyValue + "%' OR UserName LIKE '%" + keyValue + "%') AND DeleteTag ='N'");

                if (Handle != null )
                {
                    // The as-cast yields null for non-string results, which then skips the
                    // department condition.
                    string str = Handle() as string;
                    if (!string.IsNullOrEmpty(str))
                    {
                        // The department id is quote-escaped like the key, so an id containing a
                        // quote still forms a valid literal.
                        fileterStr.Append(" AND DeptId='" + str.Replace("'", "''") + "'");   
                    }
                }


                // A new view per call keeps different callers' filters apart.
                DataView dataview = new DataView(datatable);

                dataview.RowFilter = fileterStr.ToString();
                return dataview;
            }
            catch (Exception ex)
            {
                // Errors in building or applying the filter are shown through CommonUI, and null
                // is returned.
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
