/*
 * Holds a customer query's outcome. SolrCloudDao sets SUCCESS or ERROR and, on ERROR, puts the
 * exception message in ReponseMessage.
 */
using System.Collections.Generic;

namespace C5.Solr.Customer.Model
{
    /// <summary>
    /// 客户查询结果：ReponseCode 为 "1000" 时成功，CustomerList 为命中的客户
    /// </summary>
    public class CustomerQryResponse
    {
        public const string SUCCESS = "1000";

        public const string ERROR = "9999";

        public string ReponseCode { get; set; }

        public string ReponseMessage { get; set; }

        public List<SolrCustomer> CustomerList { get; set; }
    }
}
