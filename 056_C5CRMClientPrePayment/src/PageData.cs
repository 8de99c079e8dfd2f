using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace C5.CRM.Client.PrePayment
{

    /// <summary>
    /// QueryObject对应的实体类
    /// </summary>
    [Serializable]
    public class PageData<T>
    {
        /// <summary>
        /// body主体部分
        /// </summary>
        private IList<T> dataBody;

        /// <summary>
        /// 总共多少条
        /// </summary>
        private int? total;

        /// <summary>
        /// 第几页
        /// </summary>
        private int? pageNo;

        /// <summary>
        /// 每页多少条
        /// </summary>
        private int? limit;


        /// <summary>
        /// 无限加载中附带的参数，是否还有更多记录
        /// </summary>
        private bool? morePage;

        /// <summary>
        /// 无限加载中附带的参数，管理开始点
        /// </summary>
        private int? start;

        /// <summary>
        /// body主体部分
        /// </summary>
        [JsonProperty("items")]
        public  IList<T> DataBody
        {
            // Maps to the JSON "items" field. The value is null when the response has no items.
            get { return dataBody; }
            set { this.dataBody = value; }
        }
        /// <summary>
        /// 总共多少条
        /// </summary>
        [JsonProperty("total")]
        public  int? Total
        {
            get { return total; }
            set { this.total = value; }
        }
        /// <summary>
        /// 第几页
        /// </summary>
        [JsonProperty("pageNo")]
        public int? PageNo
        {
            get { return pageNo; }
            set { this.pageNo = value; }
        }
        /// <summary>
        /// 每页多少条
        /// </summary>
        [JsonProperty("limit")]
        public int? Limit
        {
            get { return limit; }
            set { this.limit = value; }
        }

        /// <summary>
        /// 无限加载中附带的参数，是否还有更多记录
        /// </summary>
        [JsonProperty("morePage")]
        public  bool? MorePage
        {
            get { return morePage; }
            set { this.morePage = value; }
        }

        /// <summary>
        /// 无限加载中附带的参数，管理开始点
        /// </summary>
        [JsonProperty("start")]
        public int? Start
        {
            get { return start; }
            set { this.start = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public PageData()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataBody">数据</param>
        /// <param name="total">总数</param>
        /// <param name="pageNo">当前页</param>
        /// <param name="limit">每页显示数量</param>
        public PageData(IList<T> dataBody, int total, int pageNo, int limit)
        {
            // The four-argument form leaves MorePage and Start null. These are only set by the
            // infinite-loading constructor.
            this.dataBody = dataBody;
            this.total = total;
            this.pageNo = pageNo;
            this.limit = limit;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataBody">数据</param>
        /// <param name="total">总数</param>
        /// <param name="pageNo">当前页</param>
        /// <param name="limit">每页显示数量</param>
        /// <param name="morePage">无限加载中附带的参数，是否还有更多记录</param>
        /// <param name="start">无限加载中附带的参数，管理开始点</param>
        public PageData(IList<T> dataBody, int total, int pageNo, int limit, bool morePage, int start)
        {
            this.dataBody = dataBody;
            this.total = total;
            this.pageNo = pageNo;
            this.limit = limit;
            this.morePage = morePage;
            this.start = start;
        }
    }
}
