using System;
using System.Data;
using System.Text.RegularExpressions;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    /// <summary>
    /// 站点自动完成获取数据
    /// </summary>
    public class StationAutoCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Shared by both overloads. Whichever call is made first loads the organisations into it.
        /// </summary>
        private DataTable datatable = null;

        #region IAutoCompleteGetData 成员
        
        /// <summary>
        /// 根据Key获取下拉数据集
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        public object GetDataSource(string keyValue)
        {
            // 修改原因：检查用户输入的字符串是否都为符号，过滤只有特殊符号输入情况
            if (Regex.IsMatch(keyValue, @"((?=[!-~]+)[^A-Za-z0-9])"))
            {
                return null;
            }
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            if (datatable == null)
            {
                // Loaded only if the parameterless overload has not already filled the cache.
                datatable = OrgDataService.FindOrg();
            }

            try
            {
                System.Data.DataView dv = new DataView(datatable);
                // Only rows with STATUS 'VALID' and USED 'Y' are offered, matched on code, name or
                // either pinyin form.
                dv.RowFilter = "STATUS='VALID' AND USED='Y' AND ( CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%' OR PIN_YIN LIKE '%" + keyValue + "%' OR SIMPLE_PINYIN  LIKE '%" + keyValue + "%')";
                return dv;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 获取下拉数据集
        /// </summary>
        /// <returns></returns>
        public object GetDataSource()
        {
            if (datatable == null)
            {
                // Loads the same organisations that the keyed overload filters by station
                // columns.
                datatable = OrgDataService.FindOrg();
            }
            // A view of its own, since the cached organisation table's default view may carry
            // another caller's filter.
            return new DataView(datatable); 
        }

        #endregion
    }
}
