using System;
using System.Data;
using System.Text.RegularExpressions;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    /// <summary>
    /// 支公司网点自动完成获取数据
    /// </summary>
    public class SubBranchStationAutoCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Shared by both overloads. Both load the sub-branch station table.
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
                // Loads sub-branch stations unless the cache is already filled.
                datatable = OrgDataService.FindSubBranchStation();
            }

            try
            {
                System.Data.DataView dv = new DataView(datatable);
                // There is no status filter here. An empty key returns every row where code, name
                // or either pinyin value is not null.
                dv.RowFilter = " ( CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%' OR PIN_YIN LIKE '%" + keyValue + "%' OR SIMPLE_PINYIN  LIKE '%" + keyValue + "%')";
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
                // Loads sub-branch stations into the same field that the keyed overload filters by station
                // columns.
                datatable = OrgDataService.FindSubBranchStation();
            }
            return datatable.DefaultView; 
        }

        #endregion
    }
}
