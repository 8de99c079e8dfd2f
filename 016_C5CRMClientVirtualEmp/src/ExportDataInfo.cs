using Newtonsoft.Json;
using System;

namespace C5.CRM.Client.VirtualEmp
{
    /// <summary>
    /// 导出数据
    /// </summary>
    [Serializable]
    public class ExportDataInfo
    {
        /// <summary>
        /// Bound to the JSON key "data"; an absent key leaves it null, so check before reading
        /// result entries.
        /// </summary>
        [JsonProperty("data")]
        public DataInfo data { get; set; }
    }

    /// <summary>
    /// 数据信息
    /// </summary>
    [Serializable]
    public class DataInfo
    {
        /// <summary>
        /// 结果
        /// </summary>
        public object[] result { get; set; }
    }
}
