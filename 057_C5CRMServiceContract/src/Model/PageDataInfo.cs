/*
 * Generic page wrapper for list results: the items on the page plus paging metadata.
 * Newtonsoft.Json reads and writes these under the names given in JsonProperty, so DataBody
 * appears as "items". All the metadata is nullable, so a field that was never set serializes as
 * null instead of 0.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace C5.CRM.Service.Contract.Model
{
	[Serializable]
	public class PageDataInfo<T>
	{
		private IList<T> dataBody;

	    private int? total;

	    private int? pageNo;

	    private int? limit;

	    private bool? morePage;

	    private int? start;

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
		/// Lets a deserializer create an empty instance; every field starts null.
		/// </summary>
		public PageDataInfo()
		{
		}

		/// <summary>
		/// Leaves MorePage and Start null; use the six-argument constructor when the receiver needs
		/// them.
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
