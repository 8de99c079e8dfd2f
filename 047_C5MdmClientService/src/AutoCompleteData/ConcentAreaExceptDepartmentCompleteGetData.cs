/*
 * Feeds an auto-complete, for callers inside this assembly, with the stations from
 * ConcentAreaService.FindConcentAreaStationExceptDepartment. Whichever overload runs first loads
 * them into the datatable field. After that, the parameterless overload returns the default view
 * and the keyed one returns a new view filtered on code or name.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;
using System.Data;
using System.Text.RegularExpressions;


namespace C5.Mdm.Client.Service.AutoCompleteData
{
    /// <summary>
    /// 集中交件地的数据源AutoCompleteGetData
    /// </summary>
    internal class ConcentAreaExceptDepartmentCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Null until the first load; this class never reloads it afterwards.
        /// </summary>
        private DataTable datatable = null;

        /// <summary>
        /// 获取下拉数据集
        /// </summary>
        /// <returns></returns>
        public object GetDataSource()
        {
            if (datatable == null)
            {
                datatable = ConcentAreaService.FindConcentAreaStationExceptDepartment();
            }
            return datatable.DefaultView;
        }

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
                // Keys holding any printable ASCII symbol return null. Letters, digits, spaces and
                // non-ASCII text pass.
                return null;
            }
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            if (datatable == null)
            {
                datatable = ConcentAreaService.FindConcentAreaStationExceptDepartment();
            }
            try
            {
                System.Data.DataView dv = new DataView(datatable);
                // Key "ab" keeps the rows whose CODE or NAME contains "ab"; an empty key gives
                // '%%'.
                dv.RowFilter = " CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%'";
                return dv;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
            
        }
    }
}
