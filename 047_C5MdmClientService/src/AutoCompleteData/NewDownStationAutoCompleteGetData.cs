using System;
using System.Data;
using System.Text.RegularExpressions;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    /// <summary>
    /// 新下级站点自动完成获取数据
    /// </summary>
    public class NewDownStationAutoCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Loaded by the keyed overload, with the type restriction.
        /// </summary>
        DataTable datatable = null;

        /// <summary>
        /// Loaded by the parameterless overload, without the type restriction.
        /// </summary>
        DataTable allDatatable = null;
        string orgCode;

        /// <summary>
        /// The code given here is the organisation whose lower-level stations are listed.
        /// </summary>
        public NewDownStationAutoCompleteGetData(string code)
        {
            orgCode = code;
        }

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
                // Excludes the head office, management area, regional management and transfer
                // centre types from the keyed lookup.
                datatable = OrgDataService.FindDownStation(orgCode, "TYPE NOT IN ('HEAD','MANAGE_AREA','REGION_MANAGE','TRANSFER_CENTER')");
            }

            try
            {
                System.Data.DataView dv = new DataView(datatable);
                // Matches on code, name, full pinyin or abbreviated pinyin. An empty key matches
                // every row where any of these is not null.
                dv.RowFilter = "  ( CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%' OR PIN_YIN LIKE '%" + keyValue + "%' OR SIMPLE_PINYIN  LIKE '%" + keyValue + "%')";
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
            if (allDatatable == null)
            {
                // Loads without the type restriction, into its own field.
                allDatatable = OrgDataService.FindDownStation(orgCode);
            }
            return allDatatable.DefaultView;
        }

        #endregion
    }
}
