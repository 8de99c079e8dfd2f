/*
 * Tests the phone search of the MDM customer service against a local customer index. An
 * HttpListener on the SolrCustomer address serves one canned JSON select on a background thread
 * while the hosted service is called. With no listener running, the same search must give an empty
 * list.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using C5.Common;
using C5.CustomerService.Service;
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Client.Net;
using Xunit;

namespace Tests.Services
{
    [Collection("Services")]
    public class CustomerServiceTests
    {
        /// <summary>
        /// The customer index (appSettings SolrCustomer of the services host) answers one select.
        /// </summary>
        private static string ServeOneSolrSelect(HttpListener listener, string answer)
        {
            HttpListenerContext context;
            try
            {
                context = listener.GetContext();
            }
            catch (HttpListenerException)
            {
                // GetContext throws once the listener is stopped or closed before a request comes,
                // for example when the test ends early; null then means no request was seen.
                return null;
            }
            byte[] body = Encoding.UTF8.GetBytes(answer);
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
            return context.Request.Url.Query;
        }

        [Fact]
        public void FindCustomerInfosByPhone_MapsTheHitsOfTheCustomerIndex()
        {
            using (HttpListener listener = new HttpListener())
            using (ServicesFixture.Host(null, typeof(MdmCustomerService)))
            {
                // Listener prefixes must end in a slash; trimming and then appending one gives
                // exactly one, whether or not the setting has it.
                listener.Prefixes.Add(System.Configuration.ConfigurationManager.AppSettings["SolrCustomer"].TrimEnd('/') + "/");
                listener.Start();
                string query = null;
                Thread solr = new Thread(() => query = ServeOneSolrSelect(listener,
                    "{\"response\":{\"numFound\":1,\"docs\":[{\"_id\":\"c1\",\"CustomerName\":\"王五\",\"CustomerMobile\":\"13800000000\",\"WayBillNo\":\"W1\"}]}}"));
                solr.Start();

                List<SolrCustomerInfo> customers = ServiceInvoker.Invoke<IMdmCustomerService, List<SolrCustomerInfo>>(service => service.FindCustomerInfosByPhone("1380000"), ModuleName.CRM);
                // Waits at most 10 seconds. The query is read only after the join, so the value
                // the thread wrote is seen.
                solr.Join(10000);

                // The phone digits must reach the index in the URL-encoded query string, and the
                // single document's _id, name and waybill must map onto SolrCustomerInfo.
                Assert.Contains("1380000", WebUtility.UrlDecode(query));
                SolrCustomerInfo customer = Assert.Single(customers);
                Assert.Equal("c1", customer.Id);
                Assert.Equal("王五", customer.CustomerName);
                Assert.Equal("W1", customer.WayBillNo);
            }
        }

        [Fact]
        public void FindCustomerInfosByPhone_NoCustomerIndex_GivesAnEmptyList()
        {
            using (ServicesFixture.Host(null, typeof(MdmCustomerService)))
            {
                Assert.Empty(ServiceInvoker.Invoke<IMdmCustomerService, List<SolrCustomerInfo>>(service => service.FindCustomerInfosByPhone("1380000"), ModuleName.CRM));
            }
        }
    }
}
