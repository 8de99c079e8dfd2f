/*
 * Feeds an auto-complete with printers from CommonDataService.FindPrinterSNCode, loaded into the
 * shared datatable field by whichever overload runs first. The keyed overload returns a new view
 * filtered on printname. The parameterless one returns the default view.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    /// <summary>
    /// 打印机自动完成获取数据
    /// </summary>
    public class PrinterAutoCompleteGetData : IAutoCompleteGetData
    {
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
                // Any printable ASCII symbol in the key returns null.
                return null;
            }
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }

            if (datatable == null)
            {
                datatable = CommonDataService.FindPrinterSNCode();
                if (datatable == null)
                {
                    // A null result is not cached and null is returned, so the next call asks the
                    // service again.
                    return null;
                }
            }

            try
            {
                System.Data.DataView dv = new DataView(datatable);
                // Only printname is searched: key "hp" keeps the rows whose printname contains
                // "hp".
                dv.RowFilter = " printname LIKE '%" + keyValue  + "%'";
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
                datatable = CommonDataService.FindPrinterSNCode();
                if (datatable == null)
                {
                    // Same retry-on-null rule as the keyed overload.
                    return null;
                }
            }

            return datatable.DefaultView;
        }

        #endregion
    }
}
