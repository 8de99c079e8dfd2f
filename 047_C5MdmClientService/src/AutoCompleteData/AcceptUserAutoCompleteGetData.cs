/*
 * Supplies user rows for an auto-complete box. The first call to either GetDataSource overload
 * loads a DataTable from UserDataService and keeps it in datatable, and later calls filter or
 * return that same table. The loader is chosen only by whether a login name reached the
 * constructor. Because both overloads share the cache, the loader picked on the first call stays
 * in effect for the life of the instance.
 */
using System;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    /// <summary>
    /// 用户查询
    /// </summary>
    public class AcceptUserAutoCompleteGetData : IAutoCompleteGetData
    {

        /// <summary>
        /// Public, so a caller can set its own table; setting it back to null makes the next call
        /// load again.
        /// </summary>
        public DataTable datatable;
        /// <summary>
        /// 用户名
        /// </summary>
        private string loginName = "";
        public AcceptUserAutoCompleteGetData()
        {
        }


        public AcceptUserAutoCompleteGetData(string loginUserName)
        {
            // Only the emptiness of this value is checked later: a non-empty name selects
            // FindBackStaffUserInfo over FindAllBackStaffUserInfo.
            this.loginName = loginUserName;
        }

        #region IAutoCompleteGetData 成员

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                // Doubling single quotes keeps the key inside the quoted RowFilter literal, so
                // O'Neil becomes O''Neil.
                keyValue = keyValue.Trim().Replace("'", "''");
            }

            if (datatable == null)
            {
                //获得运输员工信息
                if (string.IsNullOrEmpty(this.loginName))
                {
                    datatable = UserDataService.FindAllBackStaffUserInfo();
                }
                else//获取后台用户信息(排除当前登录用户)
                {
                    datatable = UserDataService.FindBackStaffUserInfo();
                }
            }

            try
            {
                DataView dataView = new DataView(datatable);

                // A null or empty key yields LIKE '%%', which matches any non-null code or name.
                dataView.RowFilter = " USER_CODE LIKE '%" + keyValue + "%' OR USER_NAME LIKE '%" + keyValue + "%' ";
                return dataView;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        public object GetDataSource()
        {
            if (datatable == null)
            {
                //获得运输员工信息
                if (string.IsNullOrEmpty(this.loginName))
                {
                    datatable = UserDataService.FindAllBackStaffUserInfo();
                }
                else//获取后台用户信息(排除当前登录用户)
                {
                    datatable = UserDataService.FindBackStaffUserInfo();
                }
            }

            return datatable.DefaultView;
        }

        #endregion
    }
}
