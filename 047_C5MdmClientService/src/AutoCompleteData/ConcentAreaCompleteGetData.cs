/*
 * Feeds an auto-complete with the stations from ConcentAreaService.FindConcentAreaStation, loaded
 * once into a datatable field that both overloads share. The parameterless overload returns the
 * table's default view. The keyed one returns a new view filtered on code or name.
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
    public class ConcentAreaCompleteGetData : IAutoCompleteGetData
    {
        private DataTable datatable = null;

        /// <summary>
        /// 获取下拉数据集
        /// </summary>
        /// <returns></returns>
        public object GetDataSource()
        {
            if (datatable == null)
            {
                datatable = ConcentAreaService.FindConcentAreaStation();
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
                // A key containing any printable ASCII symbol, such as "-" in "A-1", gets null.
                // The key must not be null, since Regex.IsMatch throws ArgumentNullException on
                // it.
                return null;
            }
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            if (datatable == null)
            {
                datatable = ConcentAreaService.FindConcentAreaStation();
            }
            try
            {
                System.Data.DataView dv = new DataView(datatable);
                // There are no status or pinyin conditions here: key "12" keeps the rows whose
                // CODE or NAME contains "12".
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
