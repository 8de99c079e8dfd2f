using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace NORRAREL.Framework.Client.Net
{
    /// <summary>
    /// LH 后台的响应：status（200 成功）、message、values（数据在键 DATA 下）
    /// </summary>
    public class ResultMap
    {
        public const string DATA = "data";

        public int status { get; set; }

        public string message { get; set; }

        public Dictionary<string, object> values { get; set; }

        /// <summary>
        /// values[DATA] 转为 T；没有数据时为默认值
        /// </summary>
        public T GetDefaultData<T>()
        {
            string json = GetDefaultDatas();
            return json == null ? default(T) : JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// values[DATA] 的 JSON 文本；没有数据时为 null
        /// </summary>
        public string GetDefaultDatas()
        {
            object data;
            if (values == null || !values.TryGetValue(DATA, out data) || data == null)
                return null;
            return JsonConvert.SerializeObject(data);
        }
    }

    /// <summary>
    /// ResultMap 的状态码
    /// </summary>
    public static class ResultStatus
    {
        public const int OK = 200;
    }

    /// <summary>
    /// REST 服务的响应：status（"0" 成功）、message、Data
    /// </summary>
    public class BodyResponse<T>
    {
        public string status { get; set; }

        public string message { get; set; }

        public T Data { get; set; }
    }

    /// <summary>
    /// 分页返回的数据体
    /// </summary>
    public class BodyRespData<T>
    {
        public List<T> items { get; set; }
    }

    /// <summary>
    /// 带密钥的请求
    /// </summary>
    public class BodyRequest
    {
        public string secret { get; set; }
    }

    /// <summary>
    /// JSON 转换
    /// </summary>
    public static class DataConvert
    {
        public static string TypeToJson(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static T JsonToType<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
