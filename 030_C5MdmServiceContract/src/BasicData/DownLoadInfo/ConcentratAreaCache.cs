/*
 * Holds twelve process-wide dictionaries, each mapping a code to a boxed object: six for station
 * central districts and six for customer central districts, with one dictionary per purpose
 * suffix. Each starts empty, and the public static setters let any code swap in a whole new
 * dictionary. Values are typed as object, so readers must cast them to the expected info type.
 */
using System.Collections.Generic;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// 集中区域缓存：网点集中区（值为NetworkInfo）与客户集中区（值为CentralizedCustomerInfo），键为编码，
    /// 按用途（问题件、仲裁、订单、数据分析、数据权限）各一份
    /// </summary>
    public static class ConcentratAreaCache
    {
        /// <summary>
        /// The suffixes match across both groups: Issue, Ao, Order, DataAnalysis and Data. The
        /// unsuffixed dictionary is the general set.
        /// </summary>
        public static Dictionary<string, object> StationCentralDistrict { get; set; } = new Dictionary<string, object>();
        public static Dictionary<string, object> StationCentralDistrictIssue { get; set; } = new Dictionary<string, object>();
        public static Dictionary<string, object> StationCentralDistrictAo { get; set; } = new Dictionary<string, object>();
        public static Dictionary<string, object> StationCentralDistrictOrder { get; set; } = new Dictionary<string, object>();
        public static Dictionary<string, object> StationCentralDistrictDataAnalysis { get; set; } = new Dictionary<string, object>();
        public static Dictionary<string, object> StationCentralDistrictData { get; set; } = new Dictionary<string, object>();

        /// <summary>
        /// These customer dictionaries mirror the station ones suffix for suffix; their values are
        /// cast by readers according to the class summary.
        /// </summary>
        public static Dictionary<string, object> CustomCentralDistrict { get; set; } = new Dictionary<string, object>();
        public static Dictionary<string, object> CustomCentralDistrictIssue { get; set; } = new Dictionary<string, object>();
        public static Dictionary<string, object> CustomCentralDistrictAo { get; set; } = new Dictionary<string, object>();
        public static Dictionary<string, object> CustomCentralDistrictOrder { get; set; } = new Dictionary<string, object>();
        public static Dictionary<string, object> CustomCentralDistrictDataAnalysis { get; set; } = new Dictionary<string, object>();
        public static Dictionary<string, object> CustomCentralDistrictData { get; set; } = new Dictionary<string, object>();
    }
}
