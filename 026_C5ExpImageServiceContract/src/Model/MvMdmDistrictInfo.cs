/*
 * Holds one administrative district row as get/set properties that store values with no checks.
 * Each level is kept twice, as a code (Prov, City, Town) and as a name (ProvName, CityName,
 * TownName), and nothing here looks one up from the other, so the caller must set both.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
    public class MvMdmDistrictInfo
    {
        //行政区域代码
        private string id;

        /// <summary>
        /// Id and Code are separate strings and are not kept equal.
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        //行政区域编码
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        //行政区域名称
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        //行政区划级别
        private Nullable<int> districtLevel;

        /// <summary>
        /// DistrictLevel is a nullable int, so an unset level reads null rather than 0; no range is
        /// enforced.
        /// </summary>
        public Nullable<int> DistrictLevel
        {
            get { return districtLevel; }
            set { districtLevel = value; }
        }

        //所属国家
        private string country;

        public string Country
        {
            get { return country; }
            set { country = value; }
        }

        //所属省份
        private string prov;

        public string Prov
        {
            get { return prov; }
            set { prov = value; }
        }

        //所属城市
        private string city;

        public string City
        {
            get { return city; }
            set { city = value; }
        }

        //乡镇街道
        private string town;

        public string Town
        {
            get { return town; }
            set { town = value; }
        }

        //省名称
        private string provName;

        public string ProvName
        {
            get { return provName; }
            set { provName = value; }
        }

        //市名称
        private string cityName;

        public string CityName
        {
            get { return cityName; }
            set { cityName = value; }
        }

        //乡镇名称
        private string townName;

        public string TownName
        {
            get { return townName; }
            set { townName = value; }
        }

    }
}
