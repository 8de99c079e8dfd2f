/*
 * Data model holding a province, a city and a county, each as a name and code pair, plus a street
 * address; all are settable strings.
 */
namespace C5.Mdm.Client.Service
{
    public class POrderInfoAddressResponse
    {
        /// 省份名称
        public string ProvName { get; set; }

        /// 省份编码
        public string ProvCode { get; set; }

        /// 城市名称
        public string CityName { get; set; }

        /// 城市编码
        public string CityCode { get; set; }

        /// 区县名称
        public string CountyName { get; set; }

        /// 区县编码
        public string CountyCode { get; set; }

        /// 街道地址  
        public string Address { get; set; }
    }
}
