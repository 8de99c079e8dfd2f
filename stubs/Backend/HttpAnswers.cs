// Stand-in for the company's HTTP JSON services (not their code): every GET or POST under the base address gets a
// success envelope with empty data; it keeps no business data. The client's config\ServiceConfigs.config puts the
// Midero (LH) services under /LH/: those answer the LH envelope (LHHttpHelper's ResultMap: status 200, data in
// values["data"]), all others the REST envelope (EncryptHttpHelper's and BNetHttpHelper's BodyResponse: status "0",
// Data an empty page, and for the basic-data services' DataResult an empty compressed table).
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Backend
{
    public class HttpAnswers : IDisposable
    {
        /// <summary>
        /// The path prefix of the services that answer the LH envelope
        /// </summary>
        public const string LH_PREFIX = "/LH/";

        private readonly HttpListener listener = new HttpListener();

        /// <summary>
        /// Answers every request under the base address (e.g. http://127.0.0.1:8730/) until disposed.
        /// </summary>
        public HttpAnswers(string baseAddress)
        {
            listener.Prefixes.Add(baseAddress.TrimEnd('/') + "/");
            listener.Start();
            new Thread(Listen) { IsBackground = true, Name = "Backend HTTP" }.Start();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(state => Answer(context));
            }
        }

        private static void Answer(HttpListenerContext context)
        {
            try
            {
                string request;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request = reader.ReadToEnd();
                byte[] body = Encoding.UTF8.GetBytes(Envelope(context.Request.Url.AbsolutePath, request).ToString(Formatting.None));
                context.Response.ContentType = "application/json;charset=UTF-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(context.Request.Url + ": " + ex.Message);
            }
            finally
            {
                context.Response.Close();
            }
        }

        /// <summary>
        /// The answer to a request on the path: under /LH/ a ResultMap whose data is an empty page when the request
        /// asks for a page (pageIndex, pageSize, currentPage) and an empty list otherwise; elsewhere a BodyResponse
        /// whose Data is an empty page (items) and an empty compressed table (result).
        /// </summary>
        public static JObject Envelope(string path, string request)
        {
            if (path.StartsWith(LH_PREFIX, StringComparison.OrdinalIgnoreCase))
            {
                JToken data = AsksForPage(request)
                    ? new JObject { { "objLst", new JArray() }, { "totalRecords", 0 }, { "totalPageCount", 0 } }
                    : (JToken)new JArray();
                return new JObject { { "status", 200 }, { "message", "success" }, { "values", new JObject { { "data", data } } } };
            }
            return new JObject { { "status", "0" }, { "message", "success" },
                { "Data", new JObject { { "items", new JArray() }, { "total", 0 }, { "result", EmptyTable } } } };
        }

        /// <summary>
        /// The compressed table of the basic-data services' DataResult.result (Base64 of the GZip of a JSON row array): no rows
        /// </summary>
        private static readonly string EmptyTable = Compress("[]");

        private static string Compress(string text)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(stream, CompressionMode.Compress))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(text);
                    zip.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        private static bool AsksForPage(string request)
        {
            try
            {
                JObject json = JObject.Parse(request);
                return json["pageIndex"] != null || json["pageSize"] != null || json["currentPage"] != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
