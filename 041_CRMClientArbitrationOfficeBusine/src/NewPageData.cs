/*
 * Carries one page of a paged service result: the items, the total, the page number, the page
 * size, a more-pages flag and a start offset. Json.NET maps each property to the lowercase name in
 * its JsonProperty attribute, so "items" in the JSON fills DataBody. Every count and flag is
 * nullable, so a field missing from the JSON stays null instead of becoming zero or false.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace CRM.Client.ArbitrationOffice.Business
{
    /// <summary>
    /// 服务分页查询返回结果
    /// <para>T：表示类型参数 表示列表中的元素类型</para>
    /// </summary>
    /// <typeparam name="T">表示列表中的元素类型</typeparam>
    [Serializable]
    public class NewPageData<T>
    {
        /// <summary>
        /// 具体数据
        /// </summary>
        private IList<T> dataBody;
        [JsonProperty("items")]
        public IList<T> DataBody
        {
            get
            {
                return this.dataBody;
            }
            set
            {
                this.dataBody = value;
            }
        }
        /// <summary>
        /// 总数量
        /// </summary>
        private int? total;
        [JsonProperty("total")]
        public int? Total
        {
            get
            {
                return this.total;
            }
            set
            {
                this.total = value;
            }
        }
        /// <summary>
        /// 页码
        /// </summary>
        private int? pageNo;
        [JsonProperty("pageNo")]
        public int? PageNo
        {
            get
            {
                return this.pageNo;
            }
            set
            {
                this.pageNo = value;
            }
        }
   


        /// <summary>
        /// 每页大小
        /// </summary>
        private int? limit;
         [JsonProperty("limit")]
        public int? Limit
        {
            get
            {
                return this.limit;
            }
            set
            {
                this.limit = value;
            }
        }


        /// <summary>
        /// 是否有下一页
        /// </summary>
        private bool? morePage;
         [JsonProperty("morePage")]
        public bool? MorePage
        {
            get
            {
                return this.morePage;
            }
            set
            {
                this.morePage = value;
            }
        }

        /// <summary>
        /// Start is stored as given, and nothing here derives it from PageNo and Limit or checks
        /// that the values agree.
        /// </summary>
        private int? start;
         [JsonProperty("start")]
       
        public int? Start
        {
            get
            {
                return start;
            }

            set
            {
                start = value;
            }
        }
        /// <summary>
        /// Parameterless constructor available for deserialization; every field stays null until it
        /// is set.
        /// </summary>
        public NewPageData()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataBody">结果对象(可以为列表)</param>
        /// <param name="total">检索到的记录数</param>
        /// <param name="pageNo">当前页</param>
        /// <param name="limit">每页大小</param>
        public NewPageData(IList<T> dataBody, int total, int pageNo, int limit)
        {
            // MorePage and Start stay null when this constructor is used.
            this.dataBody = dataBody;
            this.total = total;
            this.pageNo = pageNo;
            this.limit = limit;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataBody">结果对象(可以为列表)</param>
        /// <param name="total">检索到的记录数</param>
        /// <param name="pageNo">当前页</param>
        /// <param name="limit">每页大小</param>
        public NewPageData(IList<T> dataBody, int total, int pageNo, int limit,bool morePage,int start)
        {
            this.dataBody = dataBody;
            this.total = total;
            this.pageNo = pageNo;
            this.limit = limit;
            // These two values go through the property setters, which has the same effect as
            // assigning the fields directly.
            this.MorePage = morePage;
            this.Start = start;
        }
    }
}
