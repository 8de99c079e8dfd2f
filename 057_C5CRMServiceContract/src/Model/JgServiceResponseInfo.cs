/*
 * Carries one page of results from a paged service call: paging counters and flags, a list of
 * JgServiceTraceResponceInfo rows and a few text fields. All properties read and write their
 * backing fields directly with no checks, and no value is derived from another. Whoever fills the
 * object must therefore make Empty, FirstPage and LastPage agree with Rows and Page. No
 * JsonProperty attributes are used, so under default Json.NET settings the keys are the property
 * names.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using NORRAREL.Framework.Wcf;
using NORRAREL.Framework.Data;


namespace C5.CRM.Service.Contract.Model
{
    public class JgServiceResponseInfo
    {
        private string callback;
        /// <summary>
        /// These are stored flags, not computed ones. Empty can be false while Rows is null or
        /// empty if the producer set it that way.
        /// </summary>
        private Boolean empty;
        private Boolean firstPage;
        private Boolean lastPage;
        /// <summary>
        /// All counters default to 0. Nothing checks that PageBegin is at most PageEnd or that
        /// PageSize is positive.
        /// </summary>
        private int page;
        private int pageBegin;
     
        private int pageEnd;
        private int pageSize;
 
        private int records;
        private string responseText;
        /// <summary>
        /// Rows is null until it is assigned, so code that iterates it should check for null first.
        /// The setter stores the list reference it is given.
        /// </summary>
        private IList<JgServiceTraceResponceInfo> rows;
        /// <summary>
        /// Total and Records are separate integers that are set independently, and neither is
        /// checked against the number of entries in Rows.
        /// </summary>
        private int total;
        private string userdata;

        public string Callback
        {
            get
            {
                return this.callback;
            }
            set
            {
                this.callback = value;
            }
        }

        public bool Empty
        {
            get
            {
                return this.empty;
            }
            set
            {
                this.empty = value;
            }
        }

        public bool FirstPage
        {
            get
            {
                return this.firstPage;
            }
            set
            {
                this.firstPage = value;
            }
        }

        public bool LastPage
        {
            get
            {
                return this.lastPage;
            }
            set
            {
                this.lastPage = value;
            }
        }

        public int Page
        {
            get
            {
                return this.page;
            }
            set
            {
                this.page = value;
            }
        }

        public int PageBegin
        {
            get
            {
                return this.pageBegin;
            }
            set
            {
                this.pageBegin = value;
            }
        }

   

        public int PageEnd
        {
            get
            {
                return this.pageEnd;
            }
            set
            {
                this.pageEnd = value;
            }
        }

        public int PageSize
        {
            get
            {
                return this.pageSize;
            }
            set
            {
                this.pageSize = value;
            }
        }

     

        public int Records
        {
            get
            {
                return this.records;
            }
            set
            {
                this.records = value;
            }
        }

        public string ResponseText
        {
            get
            {
                return this.responseText;
            }
            set
            {
                this.responseText = value;
            }
        }

       
        public IList<JgServiceTraceResponceInfo> Rows
        {
            get
            {
                return this.rows;
            }
            set
            {
                this.rows = value;
            }
        }

        public int Total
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

        public string Userdata
        {
            get
            {
                return this.userdata;
            }
            set
            {
                this.userdata = value;
            }
        }
    }
 
}
