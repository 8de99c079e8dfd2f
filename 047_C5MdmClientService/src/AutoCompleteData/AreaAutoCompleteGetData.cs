/*
 * Returns filtered DataViews of provinces, cities, districts or countries for an auto-complete
 * box, with the kind fixed at construction by a SearchType. The first GetDataSource(string) call
 * loads one table from DistrictService for that type and caches it in datatable. Later calls only
 * build a DataView over the cached rows, using a RowFilter made from the key and, for some types,
 * from ProvinceCode or CityCode. District searches first pass the key through GetSpecialDistrict,
 * which can swap it for another name. Errors while filtering go to CommonUI.HandleUIException and
 * yield null.
 */
using System;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;
using C5.Mdm.Client.Service.Common;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    /// <summary>
    /// 区域代码查询
    /// </summary>
    public class AreaAutoCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Fixed per instance, so every call to GetDataSource takes the same switch branch and the
        /// cached table is the one that branch loads.
        /// </summary>
        private readonly SearchType _searchType;
          
        public AreaAutoCompleteGetData(SearchType searchType)
        {
            _searchType = searchType;
        }

        /// <summary>
        /// Assigned only while still null and never cleared by this class, so later changes to the
        /// source data appear only in a new instance.
        /// </summary>
        private DataTable datatable;

        /// <summary>
        /// 城市编号
        /// </summary>
        public string CityCode;

        /// <summary>
        /// 省份编号
        /// </summary>
        public string ProvinceCode;

        /// <summary>
        /// Stores the one parent code in both fields: the CCity and CArea branches read
        /// ProvinceCode, and the district branches read CityCode.
        /// </summary>
        public AreaAutoCompleteGetData(SearchType searchType, string parentCode)
        {
            _searchType = searchType;
            this.ProvinceCode = parentCode;
            this.CityCode = parentCode;
        }

        #region IAutoCompleteGetData 成员

        public object GetDataSource(string keyValue)
        {
            //过滤特殊字符
            if (keyValue != null && System.Text.RegularExpressions.Regex.IsMatch(keyValue, @"((?=[!-~]+)[^A-Za-z0-9])"))
            {
                // The pattern matches any printable ASCII character that is not a letter or digit;
                // space lies outside the !-~ range. A key such as su-zhou returns null, while
                // letters, digits, spaces and Chinese text pass on.
                return null;
            }
            if (!string.IsNullOrEmpty(keyValue))
            {
                // No quote escaping is done, because the check above has already rejected any
                // apostrophe.
                keyValue = keyValue.ToLower().Trim();
            }

            // Each branch loads its table only while datatable is null and then filters. The cases
            // cover every declared member, so default is reached only by a value outside them,
            // such as a cast integer.
            switch (_searchType)
            {
                //查询二级城市
                case SearchType.CProvince:
                    {
                        if (datatable == null)
                        {
                            //省
                            datatable = DistrictService.FindProvince();
                        }

                        try
                        {
                            DataView dvHot = new DataView(datatable);
                            // The first view keeps only rows whose PARENT_ID equals this fixed
                            // value. ToTable copies them, so the key filter below runs on that
                            // subset alone.
                            dvHot.RowFilter = "PARENT_ID='1086'";

                            DataView dataView = new DataView(dvHot.ToTable());
                            dataView.RowFilter = "CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%' OR PIN_YIN LIKE '%" + keyValue + "%' OR SIMPLE_PINYIN LIKE '%" + keyValue + "%'";
                            return dataView;
                        }
                        catch (Exception ex)
                        {
                            CommonUI.HandleUIException(ex);
                            return null;
                        }
                    }
                //查询二级城市
                case SearchType.CCity:
                    {
                        if (datatable == null)
                        {
                            //市
                            datatable = DistrictService.FindCity();
                        }

                        try
                        {
                            DataView dvHot = new DataView(datatable);
                            // PARENT_CODE is compared without quotes, so ProvinceCode is parsed as
                            // a number or column expression. An empty ProvinceCode leaves
                            // PARENT_CODE= and the filter throws, which the catch turns into null.
                            dvHot.RowFilter = "PARENT_CODE=" + this.ProvinceCode;

                            DataView dataView = new DataView(dvHot.ToTable());
                            dataView.RowFilter = "CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%' OR PIN_YIN LIKE '%" + keyValue + "%' OR SIMPLE_PINYIN LIKE '%" + keyValue + "%'";
                            return dataView;
                        }
                        catch (Exception ex)
                        {
                            CommonUI.HandleUIException(ex);
                            return null;
                        }
                    }
                //查询二级城市-区域
                case SearchType.CArea:
                    {
                        if (datatable == null)
                        {
                            //区县
                            datatable = DistrictService.FindDistrict();
                        }

                        try
                        {
                            DataView dvHot = new DataView(datatable);
                            // This is the same two-step filter as CCity, but over district rows
                            // and still keyed by ProvinceCode.
                            dvHot.RowFilter = "PARENT_CODE=" + this.ProvinceCode;

                            DataView dataView = new DataView(dvHot.ToTable());
                            dataView.RowFilter = "CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%' OR PIN_YIN LIKE '%" + keyValue + "%' OR SIMPLE_PINYIN LIKE '%" + keyValue + "%'";
                            return dataView;
                        }
                        catch (Exception ex)
                        {
                            CommonUI.HandleUIException(ex);
                            return null;
                        }
                    }
                case SearchType.Province:
                    {
                        if (datatable == null)
                        {
                            //省
                            datatable = DistrictService.FindProvince();
                        }

                        try
                        {

                            DataView dataView = new DataView(datatable);
                            // The key may match anywhere in CODE, NAME, PIN_YIN or SIMPLE_PINYIN,
                            // with no parent restriction.
                            dataView.RowFilter = " CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%' OR PIN_YIN LIKE '%" + keyValue + "%' OR SIMPLE_PINYIN LIKE '%" + keyValue + "%'";
                            return dataView;
                        }
                        catch (Exception ex)
                        {
                            CommonUI.HandleUIException(ex);
                            return null;
                        }
                    }
                case SearchType.City:
                    {
                        if (datatable == null)
                        {
                            //市
                            datatable = DistrictService.FindCity();
                        }

                        try
                        {
                            DataView dataView = new DataView(datatable);
                            // Without a ProvinceCode all cities are searched. With one, rows must
                            // also have PARENT_ID equal to it, quoted as a string here, unlike the
                            // PARENT_CODE branches.
                            if (string.IsNullOrEmpty(this.ProvinceCode))
                            {
                                dataView.RowFilter = " CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%' OR PIN_YIN LIKE '%" + keyValue + "%' OR SIMPLE_PINYIN LIKE '%" + keyValue + "%'";
                            }
                            else
                            {
                                dataView.RowFilter = "PARENT_ID='" + this.ProvinceCode + "' AND ( CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%' OR PIN_YIN LIKE '%" + keyValue + "%' OR SIMPLE_PINYIN LIKE '%" + keyValue + "%')";
                            }
                            return dataView;
                        }
                        catch (Exception ex)
                        {
                            CommonUI.HandleUIException(ex);
                            return null;
                        }
                    }
                case SearchType.Town:
                case SearchType.ParentId:
                case SearchType.district:
                case SearchType.SearchByCity:
                case SearchType.市区:
                case SearchType.Area:
                case SearchType.CityName:
                    {
                        if (datatable == null)
                        {
                            //区县
                            datatable = DistrictService.FindDistrict();
                        }

                        try
                        {
                            // The lookup uses the already trimmed, lower-cased key; a configured
                            // pair A,B turns key A into B, and other keys pass through unchanged.
                            // With a null key and a loaded map, the lookup throws and the catch
                            // returns null.
                            keyValue = GetSpecialDistrict.GetSpecialDistrictTown(keyValue);

                            DataView dataView = new DataView(datatable);
                            // With no CityCode the key is also matched against PARENT_NAME and the
                            // parent pinyin fields, so typing a city name lists its districts.
                            // With a CityCode, only the district's own fields are searched within
                            // that parent.
                            if (string.IsNullOrEmpty(this.CityCode))
                            {
                                dataView.RowFilter = " ( " +
                                                     " CODE LIKE '%" + keyValue + "%'" +
                                                     " OR NAME LIKE '%" + keyValue + "%'" +
                                                     " OR PIN_YIN LIKE '%" + keyValue + "%'" +
                                                     " OR SIMPLE_PINYIN LIKE '%" + keyValue + "%'" +
                                                     " OR PARENT_SIMPLE_PINYIN LIKE '%" + keyValue + "%'" +
                                                     " OR PARENT_PIN_YIN LIKE '%" + keyValue + "%'" +
                                                     " OR PARENT_NAME LIKE '%" + keyValue + "%')";
                                                     
                            }
                            else
                            {
                                dataView.RowFilter = "PARENT_ID='" + this.CityCode + "' AND ( CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%' OR PIN_YIN LIKE '%" + keyValue + "%' OR SIMPLE_PINYIN LIKE '%" + keyValue + "%')";
                            }
                            return dataView;
                        }
                        catch (Exception ex)
                        {
                            CommonUI.HandleUIException(ex);
                            return null;
                        }
                    }
                case SearchType.Country:
                    {
                        if (datatable == null)
                        {
                            //国家
                            datatable = DistrictService.FindCountry();
                        }

                        try
                        {

                            DataView dataView = new DataView(datatable);
                            // Country search has no parent filter.
                            dataView.RowFilter = " CODE LIKE '%" + keyValue + "%' OR NAME LIKE '%" + keyValue + "%' OR PIN_YIN LIKE '%" + keyValue + "%' OR SIMPLE_PINYIN LIKE '%" + keyValue + "%'";
                            return dataView;
                        }
                        catch (Exception ex)
                        {
                            CommonUI.HandleUIException(ex);
                            return null;
                        }
                    }
                default:
                    {
                        return null;
                    }
            }

        }

        /// <summary>
        /// Returns null for every search type, so only the keyed overload produces rows.
        /// </summary>
        public object GetDataSource()
        {
            return null;
        }

        #endregion
        /// <summary>
        /// Selects both the table GetDataSource loads and the filter it builds. Town, ParentId,
        /// district, SearchByCity, 市区, Area and CityName share one branch and behave identically.
        /// </summary>
        public enum SearchType
        {
            //省
            Province,
            //市
            City,
            //区县
            Town,
            //国家
            Country,
            //查询二级城市
            CProvince,
            //查询二级城市
            CCity,
            //查询二级城市-区域
            CArea,
            //按上级（城市）ID查区县
            ParentId,
            //按城市查区县
            district,
            //市区（不限城市）
            市区,
            //按城市查区县
            SearchByCity,
            //按城市查区县
            Area,
            //按城市名称查区县
            CityName
        }
    }
}
