/*
 * Wraps one page of results of any element type with its paging numbers for JSON exchange. Each
 * property maps to a JSON name through JsonProperty and stores into a private nullable field with
 * no checks. The four-argument constructor fills the list, total, page number and limit; the
 * six-argument one also sets morePage and start; the empty one leaves every member null.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 分页信息
    /// </summary>
    [Serializable]
    public class MacPageData<T>
    {
        private IList<T> dataBody;
        private int? total;
        private int? pageNo;
        private int? limit;
        private bool? morePage;
        private int? start;
        /// <summary>
        /// Written and read in JSON under the name items, not DataBody.
        /// </summary>
        [JsonProperty("items")]
        public IList<T> DataBody
        {
            get { return dataBody; }
            set { dataBody = value; }
        }
        [JsonProperty("total")]
        public int? Total { get { return this.total; } set { this.total = value; } }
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
        [JsonProperty("morePage")]
        public bool? MorePage { get { return this.morePage; } set { this.morePage = value; } }

        [JsonProperty("start")]
        public int? Start { get { return this.start; } set { this.start = value; } }

        public MacPageData()
        {
        }

        /// <summary>
        /// Values are not cross-checked, so a list longer than limit, or a total below the list
        /// count, is kept as given.
        /// </summary>
        public MacPageData(IList<T> dataBody, int total, int pageNo, int limit)
        {
            this.dataBody = dataBody;
            this.total = total;
            this.pageNo = pageNo;
            this.limit = limit;
        }
        public MacPageData(IList<T> dataBody, int total, int pageNo, int limit, bool morePage,int start)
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
