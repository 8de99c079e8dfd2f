/*
 * Queries a Solr customer core over HTTP for customers whose mobile or phone number contains a
 * given number. It parses the JSON reply into SolrCustomer objects and reports success or error
 * through the response code, together with the time taken.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using C5.Solr.Customer.Model;
using Newtonsoft.Json.Linq;

namespace C5.Solr.Customer.Service
{
    /// <summary>
    /// 客户索引查询：appSettings["SolrCustomer"] 为客户索引（core）的地址，按 Solr 的 select 接口查询。
    /// </summary>
    public class SolrCloudDao
    {
        /// <summary>
        /// 每次查询返回的最多条数
        /// </summary>
        private const int ROWS = 50;

        /// <summary>
        /// 按联系电话模糊查询客户（手机或固话包含该号码）；timeSpan 为查询用时。查询出错时返回错误码和错误信息。
        /// </summary>
        public CustomerQryResponse FuzzyByContactNo(CustomerQryRequest request, out TimeSpan timeSpan)
        {
            Stopwatch watch = Stopwatch.StartNew();
            CustomerQryResponse response = new CustomerQryResponse { CustomerList = new List<SolrCustomer>() };
            try
            {
                // Backslash-escapes Solr query-syntax characters and whitespace so that the number
                // is matched literally; for example, "010-1234" becomes 010\-1234.
                string no = Regex.Replace(request.ContactNo ?? string.Empty, @"[\\+\-!():^\[\]""{}~*?|&/\s]", @"\$0");
                // Wildcards on both sides give a contains match, so 1234 finds 13912345678 in
                // either field.
                string query = string.Format("CustomerMobile:*{0}* OR CustomerPhone:*{0}*", no);
                // rows caps the reply at ROWS documents, and wt=json asks for a JSON body.
                string url = ConfigurationManager.AppSettings["SolrCustomer"].TrimEnd('/') + "/select?wt=json&rows=" + ROWS + "&q=" + Uri.EscapeDataString(query);
                using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    JObject result = JObject.Parse(client.DownloadString(url));
                    // A reply without response.docs throws here and is reported as ERROR.
                    response.CustomerList = result["response"]["docs"].ToObject<List<SolrCustomer>>();
                }
                response.ReponseCode = CustomerQryResponse.SUCCESS;
            }
            catch (Exception ex)
            {
                response.ReponseCode = CustomerQryResponse.ERROR;
                response.ReponseMessage = ex.Message;
            }
            // Set on both paths and includes the network time.
            timeSpan = watch.Elapsed;
            return response;
        }
    }
}
