/*
 * Supplies autocomplete rows for sign-type dictionary entries. The dictionary table is fetched
 * once from CommonDataService and cached in the instance. Each keyed call then re-filters the
 * table's default view to undeleted rows of the sign type, optionally narrowed by a name
 * substring, and sorts it by SORT_NUMBER.
 */
using System;
using System.Data;
using System.Text;
using CRM.Client.ArbitrationOffice.Business.Service;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;


namespace CRM.Client.ArbitrationOffice.Business.AutoCompleteData
{
    /// <summary>
    /// 获取按签收类型代理类 
    /// </summary>
    public class AccordingTypeAutoCompleteGetData : IAutoCompleteGetData
    {
        private DataTable datatable;

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }

            // The table is loaded only on the first call and reused afterwards, so this instance
            // does not see dictionary changes made later.
            if (datatable == null)
            {
                DataTable dtable = CommonDataService.FindAoDictTable();
                datatable = dtable;
            }
            try
            {
                StringBuilder fileterStr = new StringBuilder();
                fileterStr.Append(string.Format("TYPE ='{0}' ", DictType.SIGN_TYPE));
                fileterStr.Append(string.Format(" AND DELETE_TAG ='N' "));
                // The key "-1" is treated like an empty key: no name condition is added, and every
                // undeleted sign-type row is returned. Example: " ab " is trimmed to "ab" and adds
                // NAME LIKE '%ab%'.
                if (!string.IsNullOrEmpty(keyValue) && keyValue != "-1" )
                {
                    fileterStr.Append(string.Format(" AND NAME LIKE '%{0}%'", keyValue.Replace("'", "''")));
                }
                

                // Setting RowFilter on the table's shared DefaultView replaces the previous
                // filter, so views returned by earlier calls change as well.
                datatable.DefaultView.RowFilter = fileterStr.ToString();
                datatable.DefaultView.Sort = "SORT_NUMBER ASC";

                return datatable.DefaultView;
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
