namespace CRM.Service.ArbitrationOffice.Contract
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 对实体进行逐一操作的类
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable]
    public class DataBody<T>
    {
        /// <summary>
        /// 数据体
        /// </summary>
        [JsonProperty("items")]
        public List<T> items { get; set; }
    }
}
