/*
 * Wraps an IDistrictDao created once in the static constructor and answers address lookups by
 * filtering the DataTables it returns for areas, districts, provinces, cities and countries. Each
 * lookup calls the DAO again and applies a DataView RowFilter on ID, CODE, NAME or parent columns,
 * copying matches out with ToTable. The Get...Code and GetDistrictInfoByCodeOrName methods accept
 * a name or a code, using the name filter when the value is reported as Chinese and the ID-or-CODE
 * filter otherwise. The two methods backed by InternationalCusDao return an empty object rather
 * than null when nothing is found.
 */
using C5.Mdm.Client.Service.Dao;
using C5.Mdm.Client.Service.IDao;
using C5.Mdm.Service.Contract;
using System.Data;
using System.Linq;

namespace C5.Mdm.Client.Service
{
    public class DistrictService
    {
        /// <summary>
        /// 地区Dao
        /// </summary>
        public static IDistrictDao DistrictDao;

        static DistrictService()
        {
            // The DAO is obtained from MdmDaoFactory once, before any member is used. Because the
            // field is public and static, replacing it redirects every lookup below.
            DistrictDao = MdmDaoFactory.CreateInstance<IDistrictDao>();
        }

        /// <summary>
        /// 通过Id筛选数据
        /// </summary>
        /// <returns></returns>
        public static DataTable FindAllById(string id)
        {
            // Returns a new table holding only the rows whose ID equals id exactly, which is empty
            // when none match. It returns null only when FindAll returns null.
            var dt = FindAll();
            if (dt != null)
            {
                var dv = new DataView(dt) { RowFilter = " ID = '" + id + "'" };
                return dv.ToTable();
            }
            return null;
        }

        /// <summary>
        /// 获取所有地址信息
        /// </summary>
        /// <returns></returns>
        public static DataTable FindAll()
        {
            return DistrictDao.FindAll();
        }

        /// <summary>
        /// 根据地区Id，查找对应的省份编码
        /// </summary>
        /// <param name="id">地区Id</param>
        /// <returns></returns>
        public static string FindProCodeById(string id)
        {
            var data = FindAll();
            if (data != null)
            {
                var dv = new DataView(data) { RowFilter = string.Format("ID = '{0}'", id) };
                if (dv.Count > 0 && dv.ToTable().Rows.Count > 0)
                {
                    var drs = dv.ToTable().Rows[0];
                    // FULL_PATH_ID is a '|'-separated path, and only when it has more than three
                    // segments is the third one (index 2) returned. Example: "a|b|c|d" returns
                    // "c", while "a|b|c", a missing or empty path, or an unknown id returns null.
                    var districtGroup = drs["FULL_PATH_ID"] as string;
                    if (!string.IsNullOrEmpty(districtGroup))
                    {
                        string[] group = districtGroup.Split('|');
                        if (group.Length > 3)//编码为大县县级市规则
                        {
                            return group[2];
                        }
                    }
                }
            }
            return null;
        }

        public static string FindDistrictNameByCode(string code)
        {
            // Returns an empty string rather than null when no row matches, and null when the
            // row's NAME is DBNull.
            DataRow dr = FindDistrictName(code);
            if (dr != null)
            {
                return dr["NAME"] as string;
            }
            return "";
        }
        /// <summary>
        /// 查找区地区码
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static DataTable FindDistrictCode(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                DataTable data = FindDistrict();
                if (data != null)
                {
                    // A LIKE value with no * or % compares the whole value, so this returns every
                    // row whose NAME equals the name; a caller can add wildcards at either end to
                    // widen it. No match yields null rather than an empty table.
                    var dv = new DataView(data) { RowFilter = string.Format(" NAME LIKE '{0}'", name) };
                    if (dv.Count > 0)
                    {
                        return dv.ToTable();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 查找区地区名称
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static DataRow FindDistrictName(string code)
        {
            if (!string.IsNullOrEmpty(code))
            {
                DataTable data = FindDistrict();
                if (data != null)
                {
                    // Matches the value against either ID or CODE and returns a copy of the first
                    // matching row in table order. A null or empty code skips the lookup.
                    var dv = new DataView(data) { RowFilter = string.Format(" ID LIKE '{0}' OR CODE LIKE '{0}'", code) };
                    if (dv.Count > 0)
                    {
                        return dv.ToTable().Rows[0];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        public static DataTable FindDistrict()
        {
            // Source table for the district name and code searches and for CityIsHaveCountry. The
            // ID-based lookups read FindAll instead.
            return DistrictDao.FindDistrict();
        }

        /// <summary>
        /// 查找省行政编码
        /// </summary>
        /// <param name="name">省名称</param>
        /// <returns></returns>
        public static DataRow FindProvinceCode(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                DataTable data = FindProvince();
                if (data != null)
                {
                    // Same whole-name match as FindDistrictCode, but returns only the first
                    // matching province row.
                    var dv = new DataView(data) { RowFilter = string.Format(" NAME LIKE '{0}'", name) };
                    if (dv.Count > 0)
                    {
                        return dv.ToTable().Rows[0];
                    }
                }
            }
            return null;
        }

        public static string FindProvinceNameByCode(string code)
        {
            // Empty string when no province matches, following the same rule as
            // FindDistrictNameByCode.
            DataRow dr = FindProvinceName(code);
            if (dr != null)
            {
                return dr["NAME"] as string;
            }
            return "";
        }
        
        /// <summary>
        /// 查找省名称
        /// </summary>
        /// <param name="code">省编码</param>
        /// <returns></returns>
        public static DataRow FindProvinceName(string code)
        {
            if (!string.IsNullOrEmpty(code))
            {
                DataTable data = FindProvince();
                if (data != null)
                {
                    var dv = new DataView(data) { RowFilter = string.Format(" ID LIKE '{0}' OR CODE LIKE '{0}'", code) };
                    if (dv.Count > 0)
                    {
                        return dv.ToTable().Rows[0];
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// 查找国家编码
        /// </summary>
        /// <returns></returns>
        public static DataTable FindCountry()
        {
            return DistrictDao.FindCountry();
        }
        /// <summary>
        /// 通过名字获取国家代码
        /// </summary>
        /// <param name="name">国家名</param>
        /// <returns></returns>
        public static DataRow FindCountryCodeByName(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                DataTable data = FindCountry();
                if (data != null)
                {
                    var dv = new DataView(data) { RowFilter = string.Format(" NAME LIKE '{0}'", name) };
                    if (dv.Count > 0)
                    {
                        return dv.ToTable().Rows[0];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 查找省编码
        /// </summary>
        /// <returns></returns>
        public static DataTable FindProvince()
        {
            return DistrictDao.FindProvince();
        }
        public static string FindCityNameByCode(string code)
        {
            DataRow dr = FindCityName(code);
            if (dr != null)
            {
                return dr["NAME"] as string;
            }
            return "";
        }
        /// <summary>
        /// 查找市行政编码
        /// </summary>
        /// <param name="name">市级名称</param>
        /// <returns></returns>
        public static DataRow FindCityCode(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                DataTable data = FindCity();
                if (data != null)
                {
                    var dv = new DataView(data) { RowFilter = string.Format(" NAME LIKE '{0}'", name) };
                    if (dv.Count > 0)
                    {
                        return dv.ToTable().Rows[0];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 查找市名称
        /// </summary>
        /// <param name="code">市级编码</param>
        /// <returns></returns>
        public static DataRow FindCityName(string code)
        {
            if (!string.IsNullOrEmpty(code))
            {
                DataTable data = FindCity();
                if (data != null)
                {
                    var dv = new DataView(data) { RowFilter = string.Format(" ID LIKE '{0}' OR CODE LIKE '{0}'", code) };
                    if (dv.Count > 0)
                    {
                        return dv.ToTable().Rows[0];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 通过Id查找乡镇
        /// </summary>
        /// <param name="districtId"></param>
        /// <returns></returns>
        public static DataRow FindDistrict(string districtId)
        {
            if (!string.IsNullOrEmpty(districtId))
            {
                DataTable data = FindAll();
                if (data != null)
                {
                    // Looks up the row by exact ID in the full table from FindAll, not in the
                    // district table the parameterless overload returns. ToTable runs twice, each
                    // call producing a fresh copy.
                    var dv = new DataView(data) { RowFilter = string.Format(" ID = '{0}'", districtId) };
                    if (dv.ToTable().Rows.Count > 0)
                    {
                        return dv.ToTable().Rows[0];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 查找城市编码
        /// </summary>
        /// <returns></returns>
        public static DataTable FindCity()
        {
            return DistrictDao.FindCity();
        }
        /// <summary>
        /// 查找国内城市编码
        /// </summary>
        /// <returns></returns>
        public static DataTable FindChinaCity()
        {
            return DistrictDao.FindChinaCity();
        }

        /// <summary>
        /// 查找国内省编码
        /// </summary>
        /// <returns></returns>
        public static DataTable FindChinaProvince()
        {
            return DistrictDao.FindChinaProvince();
        }

        /// <summary>
        /// 转换成为省编码
        /// </summary>
        /// <param name="value">省值，中文和code都可以</param>
        /// <returns></returns>
        public static string GetProvinceCode(string value)
        {
            DataRow drProvince;
            // UtilityHelper.IsChinese decides the filter: a value it reports as Chinese is
            // searched by NAME, any other value by ID or CODE. Either way the CODE column is
            // returned, so passing an ID yields the matching code, and null means no match.
            if (NORRAREL.Framework.Client.CoreManager.UtilityHelper.IsChinese(value))
            {
                drProvince = FindProvinceCode(value);
            }
            else
            {
                drProvince = FindProvinceName(value);
            }
            if (drProvince != null)
            {
                return drProvince["CODE"].ToString();
            }
            return null;
        }

        /// <summary>
        /// 判断是否地区下是否有区
        /// </summary>
        /// <param name="cityId">市ID</param>
        /// <returns>true表示有区，false表示无</returns>
        public static bool CityIsHaveCountry(string cityId)
        {
            // True as soon as any district row names cityId as its PARENT_CODE or PARENT_ID. A
            // null or empty table gives false.
            var dt = FindDistrict();
            if (dt != null && dt.Rows.Count > 0)
            {
                var dv = new DataView(dt)
                {
                    RowFilter = string.Format(" PARENT_CODE = '{0}' OR PARENT_ID='{0}'", cityId),
                };
                if (dv.Count > 0)
                {//有区
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 转换成为市编码
        /// </summary>
        /// <param name="value">市值，中文和code都可以</param>
        /// <returns></returns>
        public static string GetCityCode(string value)
        {
            DataRow drCity;
            // Same name-or-code choice as GetProvinceCode, applied to the city table.
            if (NORRAREL.Framework.Client.CoreManager.UtilityHelper.IsChinese(value))
            {
                drCity = FindCityCode(value);
            }
            else
            {
                drCity = FindCityName(value);
            }
            if (drCity != null)
            {
                return drCity["CODE"].ToString();
            }
            return null;
        }

        /// <summary>
        /// 转换成为区县地区编码
        /// </summary>
        /// <param name="value">区县地区值，中文和code都可以</param>
        /// <param name="cityCode">区县地区市编码</param>
        /// <returns></returns>
        public static string GetDistrictCode(string value, string cityCode)
        {
            DataRow drDistric = null;
            // For a name, all districts with that name are fetched, and with a cityCode the first
            // whose PARENT_CODE equals it wins. Example: a name shared by districts under cities X
            // and Y with cityCode Y returns Y's code; with an empty cityCode or one matching
            // neither, the first row's code is returned. A non-Chinese value ignores cityCode.
            if (NORRAREL.Framework.Client.CoreManager.UtilityHelper.IsChinese(value))
            {
                DataTable dtDistrict = FindDistrictCode(value);
                if (!string.IsNullOrEmpty(cityCode) && dtDistrict != null)
                {
                    foreach (DataRow dr in dtDistrict.Rows)
                    {
                        if ((dr["PARENT_CODE"] as string) == cityCode)
                        {
                            return dr["CODE"].ToString();
                        }
                    }
                }
                if (dtDistrict != null)
                {
                    drDistric = dtDistrict.Rows[0];
                }
            }
            else
            {
                drDistric = FindDistrictName(value);
            }
            if (drDistric != null)
            {
                return drDistric["CODE"].ToString();
            }
            return null;
        }


        /// <summary>
        /// 转换成为区县地区编码
        /// </summary>
        /// <param name="value">区县地区值，中文和code都可以</param>
        /// <returns></returns>
        public static string GetDistrictCode(string value)
        {
            // Without a city code, the first district with the name is used, whichever city it
            // belongs to.
            return GetDistrictCode(value, null);
        }

        /// <summary>
        /// 转换成为区县地区信息
        /// </summary>
        /// <param name="value">区县地区值，中文和code都可以</param>
        /// <param name="cityCode">区县地区市编码</param>
        /// <returns></returns>
        public static DataRow GetDistrictInfoByCodeOrName(string value, string cityCode)
        {
            // Same selection as GetDistrictCode(value, cityCode), but returns the whole row. The
            // row comes from a table copied by ToTable, so changing it does not alter the DAO's
            // table.
            DataRow drDistric = null;
            if (NORRAREL.Framework.Client.CoreManager.UtilityHelper.IsChinese(value))
            {
                DataTable dtDistrict = FindDistrictCode(value);
                if (!string.IsNullOrEmpty(cityCode) && dtDistrict != null)
                {
                    foreach (DataRow dr in dtDistrict.Rows)
                    {
                        if ((dr["PARENT_CODE"] as string) == cityCode)
                        {
                            return dr;
                        }
                    }
                }
                if (dtDistrict != null)
                {
                    drDistric = dtDistrict.Rows[0];
                }
            }
            else
            {
                drDistric = FindDistrictName(value);
            }
            if (drDistric != null)
            {
                return drDistric;
            }
            return null;
        }

        /// <summary>
        /// 转换成为区县地区信息
        /// </summary>
        /// <param name="value">区县地区值，中文和code都可以</param>
        /// <returns></returns>
        public static DataRow GetDistrictInfoByCodeOrName(string value)
        {
            return GetDistrictInfoByCodeOrName(value, null);
        }

        /// <summary>
        /// 通过CODE获取ID值
        /// </summary>
        /// <param name="cityCode">市的CODE</param>
        /// <returns></returns>
        public static string FindIdByCode(string cityCode)
        {
            // Exact CODE match over FindAll, with the ID read through the DataRowView. Null is
            // returned when no row matches or when ID is not a string.
            var dt = FindAll();
            if (dt != null && dt.Rows.Count > 0)
            {
                var dv = new DataView(dt)
                {
                    RowFilter = " CODE ='" + cityCode + "'"
                };
                if (dv.Count > 0)
                {
                    return dv[0]["ID"] as string;
                }
            }
            return null;
        }

        /// <summary>
        /// 查询 国家
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static DataRow FindCountryByCode(string code)
        {
            if (!string.IsNullOrEmpty(code))
            {
                DataTable data = FindCountry();
                if (data != null)
                {
                    // Country counterpart of FindProvinceName: ID or CODE match, first row only.
                    var dv = new DataView(data) { RowFilter = string.Format(" ID LIKE '{0}' OR CODE LIKE '{0}'", code) };
                    if (dv.Count > 0)
                    {
                        DataRow dr = dv.ToTable().Rows[0];
                        return dr;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// 根据国家code获取关联信息
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static CountryInfo GeCountryByCode(string code)
        {
            // Only the first entry is used when several come back. When the list is null or empty,
            // a new empty CountryInfo is returned, so callers must test its fields rather than
            // test for null.
            var countryList = InternationalCusDao.GetCountryByCode(code);
            if (countryList != null && countryList.Count > 0)
            {
                return countryList.First();
            }
            else
            {
                return new CountryInfo();
            }
        }

        /// <summary>
        /// 根据省份Code和国家URL获取关联信息
        /// </summary>
        /// <param name="code"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        public static ProvinceInfo GetProvinceByCode(string code,string url)
        {            
            // This method takes code then url but passes url first to
            // InternationalCusDao.GetProvinceByCode. As with countries, a new empty ProvinceInfo
            // is returned when nothing matches.
            var provinceList = InternationalCusDao.GetProvinceByCode(url, code);
            if (provinceList != null && provinceList.Count > 0)
            {
                return provinceList.First();
            }
            else
            {
                return new ProvinceInfo();
            }
        }
    }
}
