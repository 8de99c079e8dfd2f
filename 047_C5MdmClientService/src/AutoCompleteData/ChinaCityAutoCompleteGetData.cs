/*
 * Offers a place table from DistrictService.FindChinaCity to an auto-complete box. The table is
 * loaded on first use and cached in datatable; the keyed overload filters it, and the
 * parameterless one returns its DefaultView.
 */
using System;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    public class ChinaCityAutoCompleteGetData : IAutoCompleteGetData
    {

        private DataTable datatable;
        #region IAutoCompleteGetData 成员

        public object GetDataSource(string keyValue)
        {
            //过滤特殊字符
            if (System.Text.RegularExpressions.Regex.IsMatch(keyValue, @"((?=[!-~]+)[^A-Za-z0-9])"))
            {
                // Any printable ASCII punctuation in the key returns null. A null key reaches
                // Regex.IsMatch before the empty check below, and IsMatch throws
                // ArgumentNullException.
                return null;
            }
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }

            if (datatable == null)
            {
                //省市县
                datatable = DistrictService.FindChinaCity();
            }

            try
            {
                DataView dataView = new DataView(datatable);

                dataView.RowFilter = "CODE" + " LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%' OR PIN_YIN LIKE '%" + keyValue + "%' OR SIMPLE_PINYIN  LIKE '%" + keyValue + "%'";
                return dataView;
            }
            catch (Exception)
            {
                // A filter error is dropped and null is returned, without calling
                // CommonUI.HandleUIException.
                return null;
            }
        }

        public object GetDataSource()
        {
            if (datatable == null)
            {
                //省市县
                datatable = DistrictService.FindChinaCity();
            }
            
            return datatable.DefaultView;
        }

        #endregion
    }
}
