/*
 * Answers auto-complete queries over countries and regions through InternationalCusDao, choosing
 * the list by the searchType given at construction. Type 0 is countries, type 1 is P and C
 * entries, and types 2 and 3 are the entries under the parent id pid. The constructors chain, so
 * url and pid are set only when passed. Each keyed call asks InternationalCusDao again and returns
 * a filtered List, or null when nothing came back or the type is unknown. The parameterless
 * overload always returns null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using NORRAREL.Framework.Client.CoreManager;
using C5.Mdm.Service.Contract;
using C5.Mdm.Client.Service.Dao;

namespace C5.Mdm.Client.Service.AutoCompleteData
{
    /// <summary>
    /// 地区自动完成种获取数据
    /// </summary>
    public class NewAreaAutoCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Picks the branch of the switch in GetDataSource(string). Values outside 0 to 3 make it
        /// return null.
        /// </summary>
        private int searchType;
        /// <summary>
        /// Passed to InternationalCusDao.CreateAllProvince by types 1, 2 and 3. It stays null when
        /// the one-argument constructor is used.
        /// </summary>
        private string url;
        /// <summary>
        /// Compared with ProvinceInfo.Pid by types 2 and 3. When it is null, only entries whose Pid
        /// is also null match.
        /// </summary>
        private string pid;
        /// <summary>
        /// Overwritten by each keyed call and read only within that same call.
        /// </summary>
        private IList<CountryInfo> countryInfos;    //国家对象
        private IList<ProvinceInfo> provinceInfos;  //基础地区对象

        public NewAreaAutoCompleteGetData(int searchType)
        {
            this.searchType = searchType;
        }

        public NewAreaAutoCompleteGetData(int searchType, string url)
            : this(searchType)
        {
            this.url = url;
        }

        public NewAreaAutoCompleteGetData(int searchType, string url, string pid)
            : this(searchType, url)
        {
            this.pid = pid;
        }

        /// <summary>
        /// 获取下拉数据集
        /// </summary>
        /// <returns></returns>
        public object GetDataSource()
        {
            return null;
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
                // Keys holding any printable ASCII symbol, for example "u.s", return null before
                // any lookup.
                return null;
            }

            if (keyValue == null) keyValue = string.Empty;
            if (!string.IsNullOrEmpty(keyValue))
            {
                // Lower-casing does not change the results, because every comparison below
                // upper-cases both sides.
                keyValue = keyValue.ToLower().Trim();
            }

            switch (searchType)
            {
                case 0 ://国家
                    countryInfos = InternationalCusDao.GetAllCountry();
                    if (countryInfos != null && countryInfos.Count > 0)
                    {
                        if (string.IsNullOrEmpty(keyValue))
                            return countryInfos;
                        // This is a case-insensitive substring match on Name, EnName or Code: key
                        // "chi" matches a country whose EnName is "China".
                        return countryInfos.Where(p => (p.Name.ToUpper().Contains(keyValue.ToUpper()) || p.EnName.ToUpper().Contains(keyValue.ToUpper()) || p.Code.ToUpper().Contains(keyValue.ToUpper()))).ToList<CountryInfo>();
                    }
                    break;
                case 1://P、C
                    provinceInfos = InternationalCusDao.CreateAllProvince(url);
                    // An empty key returns every P and C entry without testing their text.
                    if (provinceInfos != null && provinceInfos.Count > 0)
                    {
                        if (string.IsNullOrEmpty(keyValue))
                            return provinceInfos.Where(p => p.Tcode == "P" || p.Tcode == "C").ToList<ProvinceInfo>();
                        // Every P entry is kept whatever the key; only C entries are tested
                        // against Name, Ename or Id. Key "x" therefore returns all P rows plus the
                        // C rows containing "x".
                        return provinceInfos.Where(p => (p.Tcode == "P" || (p.Tcode == "C" && (p.Name.ToUpper().Contains(keyValue.ToUpper()) || p.Ename.ToUpper().Contains(keyValue.ToUpper()) || p.Id.ToUpper().Contains(keyValue.ToUpper()))))).ToList<ProvinceInfo>();
                    }
                    break;
                case 2://CA
                    provinceInfos = InternationalCusDao.CreateAllProvince(url);
                    if (provinceInfos != null && provinceInfos.Count > 0)
                    {
                        // Keeps the entries under pid whose Name, Ename or Id contains the key,
                        // ignoring case; an empty key keeps every entry under pid. The results are
                        // new ProvinceInfo objects with seven copied fields, and Pid is not among
                        // them.
                        List<ProvinceInfo> correspondingList = provinceInfos.Where(p => p.Pid == pid && (p.Name.ToUpper().Contains(keyValue.ToUpper()) || p.Ename.ToUpper().Contains(keyValue.ToUpper()) || p.Id.ToUpper().Contains(keyValue.ToUpper()))).Select(p => new ProvinceInfo
                        {
                            Id = p.Id,
                            Name = p.Name,
                            Ename = p.Ename,
                            Scode = p.Scode,
                            Spost = p.Spost,
                            Epost = p.Epost,
                            Tcode = p.Tcode
                        }).ToList<ProvinceInfo>();
                        return correspondingList;
                    }
                    break;
                case 3:
                    provinceInfos = InternationalCusDao.CreateAllProvince(url);
                    if (provinceInfos != null && provinceInfos.Count > 0)
                    {
                        // Same filter and copy as type 2.
                        List<ProvinceInfo> correspondingList = provinceInfos.Where(p => p.Pid == pid && (p.Name.ToUpper().Contains(keyValue.ToUpper()) ||
                            p.Ename.ToUpper().Contains(keyValue.ToUpper()) || p.Id.ToUpper().Contains(keyValue.ToUpper()))).Select(p => new ProvinceInfo
                            {
                                Id = p.Id,
                                Name = p.Name,
                                Ename = p.Ename,
                                Scode = p.Scode,
                                Spost = p.Spost,
                                Epost = p.Epost,
                                Tcode = p.Tcode
                            }).ToList<ProvinceInfo>();
                        return correspondingList;
                    }
                    break;
                default:
                    break;
            }
            // Reached when the fetched list is null or empty, or when searchType is not 0 to 3.
            return null;
        }
    }
}
