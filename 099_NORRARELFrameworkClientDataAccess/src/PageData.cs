/*
 * Wire types for paged queries. PageCriterion goes to the data access service, and PageData comes
 * back with the rows and the total. NewPageData is the JSON form used by other services, mapped by
 * property attributes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace NORRAREL.Framework.Client.DataAccess
{
    /// <summary>
    /// 通用分页查询条件：表、字段、条件、排序
    /// </summary>
    [DataContract]
    public class PageCriterion
    {
        [DataMember]
        public string TableName { get; set; }

        /// <summary>
        /// With [DataMember] and no Name, the wire name is the property name itself. Renaming this
        /// property breaks compatibility with a service built against the current name.
        /// </summary>
        [DataMember]
        public string SelectFiels { get; set; }

        [DataMember]
        public string StringWhere { get; set; }

        [DataMember]
        public string StringOrder { get; set; }

        /// <summary>
        /// 页码，从 0 开始
        /// </summary>
        [DataMember]
        public int PageIndex { get; set; }

        [DataMember]
        public int PageSize { get; set; }
    }

    /// <summary>
    /// 通用分页查询结果
    /// </summary>
    [DataContract]
    public class PageData
    {
        /// <summary>
        /// Holds the page's rows. Total is carried separately so a caller can compute the page
        /// count without a second query.
        /// </summary>
        [DataMember]
        public DataSet DataBody { get; set; }

        [DataMember]
        public int Total { get; set; }
    }

    /// <summary>
    /// 服务分页查询返回结果（JSON：items、total）
    /// </summary>
    [Serializable]
    public class NewPageData<T>
    {
        /// <summary>
        /// JsonProperty ties the JSON keys "items" and "total" to these properties. The C# names
        /// can change without affecting the JSON.
        /// </summary>
        [JsonProperty("items")]
        public IList<T> DataBody { get; set; }

        [JsonProperty("total")]
        public int Total { get; set; }
    }
}
