using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace C5.CRM.Client.HeadlessPackage
{
    /// <summary>
    /// 区域简单信息
    /// </summary>
    public class AreaInfo
    {
        /// <summary>
        /// 区域编码
        /// </summary>
        [JsonProperty("id")]
        public string ID { get; set; }

        /// <summary>
        /// 区域名称
        /// </summary>    
        [JsonProperty("name")]
        public string NAME { get; set; }

        /// <summary>
        /// 区域简码
        /// </summary>  
        [JsonProperty("code")]
        public string CODE { get; set; }
    }

    ///<summary>
    /// 分页查询条件
    ///</summary>
    [Serializable]
    public class PageCriterion<T>
    {
        /// <summary>
        /// 查询条件
        /// </summary>
        [JsonProperty("param")]
        public T Criterion { get; set; }

        /// <summary>
        /// 分页索引号
        /// </summary>
        [JsonProperty("pageNo")]
        public int PageNo { get; set; }

        /// <summary>
        /// 分页大小
        /// </summary>
        [JsonProperty("limit")]
        public int Limit { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public PageCriterion()
        {
            // For reference types this is null, so a criterion must be set before the request
            // carries any filter.
            Criterion = default(T);
        }

        /// <summary>
        ///构造函数
        /// </summary>
        /// <param name="criterion"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        public PageCriterion(T criterion, int pageIndex, int pageSize)
        {
            this.Criterion = criterion;
            // The pageIndex argument is stored as PageNo and serialized under "pageNo"; callers
            // must use the numbering the service expects.
            this.PageNo = pageIndex;
            // pageSize is serialized as "limit".
            this.Limit = pageSize;
        }
    }

    ///<summary>
    /// 分页返回结果
    ///</summary>
    [Serializable]
    public class PageData<T>
    {
        /// <summary>
        /// 数据体
        /// </summary>
        [JsonProperty("items")]
        public IList<T> DataBody { get; set; }

        /// <summary>
        /// 数据总条目数
        /// </summary>
        [JsonProperty("total")]
        public int? Total { get; set; }

        /// <summary>
        /// 页码
        /// </summary>
        [JsonProperty("pageNo")]
        public int? PageNo { get; set; }

        /// <summary>
        /// 每页大小
        /// </summary>
        [JsonProperty("limit")]
        public int? Limit { get; set; }

        /// <summary>
        /// 是否存在下页
        /// </summary>
        [JsonProperty("morePage")]
        public bool? MorePage { get; set; }

        /// <summary>
        /// 数据启始行索引，从0开始，不存在时可能返回null
        /// </summary>
        [JsonProperty("start")]
        public int? Start { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public PageData() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataBody"></param>
        /// <param name="total"></param>
        /// <param name="pageNo"></param> 
        /// <param name="limit"></param> 
        public PageData(IList<T> dataBody, int total, int pageNo, int limit)
        {
            // This overload leaves MorePage and Start null, the same as when those keys are
            // missing from the JSON.
            this.DataBody = dataBody;
            this.Total = total;
            this.PageNo = pageNo;
            this.Limit = limit;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataBody"></param>
        /// <param name="total"></param>
        /// <param name="pageNo"></param>
        /// <param name="limit"></param>
        /// <param name="morePage"></param>
        /// <param name="start"></param>
        public PageData(IList<T> dataBody, int total, int pageNo, int limit, bool morePage, int start)
        {
            // All fields are nullable so that keys missing from a response deserialize to null
            // rather than 0 or false; this overload fills every one of them.
            this.DataBody = dataBody;
            this.Total = total;
            this.PageNo = pageNo;
            this.Limit = limit;
            this.MorePage = morePage;
            this.Start = start;
        }
    }
}
