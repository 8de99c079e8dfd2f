/*
 * Serves user autocomplete data from UserDataService.FindUser, loaded once and shared by both
 * overloads. Keyed lookups first reject keys containing ASCII punctuation, then return a DataView
 * that matches the key as a substring of CODE, NAME or SIMPLE_PINYIN. The parameterless overload
 * returns the table's DefaultView.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    public class UserAutoCompleteGetData : IAutoCompleteGetData
    {
        private DataTable datatable;

        public object GetDataSource(string keyValue)
        {
            if (Regex.IsMatch(keyValue, "((?=[!-~]+)[^A-Za-z0-9])"))
            {
                return null;
            }

            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }

            if (datatable == null)
            {
                //关联用户下拉框
                datatable = UserDataService.FindUser();

            }

            try
            {
                DataView dv = new DataView(datatable);
                // For a key "li" this keeps any row whose CODE, NAME or SIMPLE_PINYIN contains
                // "li". An empty key gives '%%' on all three columns.
                dv.RowFilter = " CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%' OR SIMPLE_PINYIN LIKE '%" + keyValue + "%'";
                return dv;
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
                return null;
            }
        }

        public object GetDataSource()
        {
            if (datatable == null)
            {
                datatable = UserDataService.FindUser();
            }
            return datatable.DefaultView;
        }
    }
}
