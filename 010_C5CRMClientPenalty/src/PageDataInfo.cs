/*
 * Carries one page of query results between JSON and code: the item list plus paging figures, all
 * nullable so absent JSON fields deserialize as null. Json.NET maps each property to the lowercase
 * field name in its JsonProperty attribute.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
namespace C5.CRM.Client.Penalty
{
    [System.Serializable]
    public class PageDataInfo<T>
    {
        private IList<T> dataBody;
        private int? total;
        private int? pageNo;
        private int? limit;
        private bool? morePage;
        private int? start;

        /// <summary>
        /// The page's records, read from and written to the JSON "items" field.
        /// </summary>
        [JsonProperty("items")]
        public IList<T> DataBody
        {
            get { return dataBody; }
            set { dataBody = value; }
        }

        [JsonProperty("total")]
        public int? Total
        {
            get { return total; }
            set { total = value; }
        }

        [JsonProperty("pageNo")]
        public int? PageNo
        {
            get { return pageNo; }
            set { pageNo = value; }
        }

        [JsonProperty("limit")]
        public int? Limit
        {
            get { return limit; }
            set { limit = value; }
        }

        [JsonProperty("morePage")]
        public bool? MorePage
        {
            get { return morePage; }
            set { morePage = value; }
        }

        [JsonProperty("start")]
        public int? Start
        {
            get { return start; }
            set { start = value; }
        }

        /// <summary>
        /// Parameterless constructor that Json.NET can use when deserializing.
        /// </summary>
        public PageDataInfo() { }

        /// <summary>
        /// Leaves morePage and start null; the other constructor sets them.
        /// </summary>
        public PageDataInfo(IList<T> dataBody, int total, int pageNo, int limit)
        {
            this.dataBody = dataBody;
            this.total = total;
            this.pageNo = pageNo;
            this.limit = limit;
        }

        public PageDataInfo(IList<T> dataBody, int total, int pageNo, int limit, bool morePage, int start)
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
