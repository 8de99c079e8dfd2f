/*
 * Supplies the auto-complete list for a city or district search, as a filtered view over a table
 * that is fetched once per instance. The search type set in the constructor decides which table is
 * loaded and which columns the filter tests. Any failure is reported through CommonUI and returns
 * null.
 */
using System;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;
using C5.Mdm.Client.Service.Common;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    /// <summary>
    /// 城市、区县查询（带自动完成的富文本框用），行含 NAME、CODE、PARENT_CODE、PARENT_NAME
    /// </summary>
    public class AreaRichAutoCompleteGetData : IAutoCompleteGetData
    {
        private readonly SearchType _searchType;

        private DataTable datatable;

        public AreaRichAutoCompleteGetData(SearchType searchType)
        {
            _searchType = searchType;
        }

        #region IAutoCompleteGetData 成员

        public object GetDataSource(string keyValue)
        {
            //过滤特殊字符
            if (!string.IsNullOrEmpty(keyValue) && System.Text.RegularExpressions.Regex.IsMatch(keyValue, @"((?=[!-~]+)[^A-Za-z0-9])"))
            {
                // The pattern matches any printable ASCII character that is not a letter or digit,
                // so input such as a'b or 10% returns no list. Spaces and Chinese text pass the
                // check.
                return null;
            }
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.ToLower().Trim();
            }
            try
            {
                // A null or empty key gives LIKE '%%', which matches every row that has a value in
                // one of those columns.
                string filter = " CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%' OR PIN_YIN LIKE '%" + keyValue + "%' OR SIMPLE_PINYIN LIKE '%" + keyValue + "%'";
                switch (_searchType)
                {
                    case SearchType.City:
                        // The table is loaded on the first call only and is reused by every later
                        // search on this instance.
                        if (datatable == null)
                        {
                            //市
                            datatable = DistrictService.FindCity();
                        }
                        break;
                    case SearchType.Town:
                        if (datatable == null)
                        {
                            //区县
                            datatable = DistrictService.FindDistrict();
                        }
                        // The key goes through GetSpecialDistrictTown before the district filter
                        // is rebuilt from it, so the filter string built earlier is discarded.
                        keyValue = GetSpecialDistrict.GetSpecialDistrictTown(keyValue);
                        // 输入城市名称也能列出其下区县
                        filter = " CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%' OR PIN_YIN LIKE '%" + keyValue + "%' OR SIMPLE_PINYIN LIKE '%" + keyValue + "%'" +
                                 " OR PARENT_NAME LIKE '%" + keyValue + "%' OR PARENT_PIN_YIN LIKE '%" + keyValue + "%' OR PARENT_SIMPLE_PINYIN LIKE '%" + keyValue + "%'";
                        break;
                    default:
                        return null;
                }
                DataView dataView = new DataView(datatable);
                // A RowFilter that cannot be parsed throws here and is handled in the catch block.
                dataView.RowFilter = filter;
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
            // The parameterless overload always returns null.
            return null;
        }

        #endregion

        public enum SearchType
        {
            //市
            City,
            //区县
            Town
        }
    }
}
