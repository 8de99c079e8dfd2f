// Stand-in for the company's HTTP JSON services (not their code): every GET or POST under the base address gets a
// success envelope with the rows Backend.Data.xml holds for its path, else with empty data (an entry marked body is the
// whole response, for callers that read the body as their own type: 047's basic-data download); each request is logged.
// The client's config\ServiceConfigs.config puts the Midero (LH) services under /LH/: those answer the LH envelope
// (LHHttpHelper's ResultMap: status 200, data in values["data"]), all others the REST envelope (EncryptHttpHelper's and
// BNetHttpHelper's BodyResponse: status "0", Data a page, and for the basic-data services' DataResult a compressed
// table). Beside them it answers the client's system-parameter request with the address parameters of
// Backend.Http.xml, and under /oracle/ the SQL of the client's direct database connections (the Oracle client
// stand-in): like remote SQL, a table. The IM sign-in (044 NimLogin) gets a fresh token for the account it names.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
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

        /// <summary>
        /// The path of the client's system-parameter request (040 SystemParamManagerTask), answered with the
        /// parameters of Backend.Http.xml
        /// </summary>
        public const string SYSTEM_PARAMS_PATH = "/common/sysParms/GetSysParamsSP_v1";

        /// <summary>
        /// The path of the client's LH system-parameter request (040 LHSysParamsTask), answered with the lhparam
        /// entries of Backend.Http.xml
        /// </summary>
        public const string LH_PARAMS_PATH = "/JsonBasicSysDataUploadService";

        /// <summary>
        /// The path prefix that gets the SQL of the Oracle client stand-in (a Data Source host:port/service posts to
        /// /oracle/service), answered as remote SQL answers
        /// </summary>
        public const string ORACLE_PREFIX = "/oracle/";

        /// <summary>
        /// The path of the IM sign-in's token request (044 NimLogin.GetToken), answered with a new token for its accid
        /// </summary>
        public const string IM_TOKEN_PATH = "/v1/netease/user/refreshToken";

        private readonly HttpListener listener = new HttpListener();

        private readonly JArray systemParams = new JArray();

        private readonly JArray lhParams = new JArray();

        private readonly List<string> pagePaths = new List<string>();

        private readonly List<string> missingPaths = new List<string>();

        /// <summary>
        /// Answers every request under the base address (e.g. http://127.0.0.1:8730/) until disposed; the system
        /// parameters (addresses starting with / are under the base address), the files not kept and the LH paths read as
        /// a page come from Backend.Http.xml beside the program.
        /// </summary>
        public HttpAnswers(string baseAddress)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Backend.Http.xml");
            if (File.Exists(file))
            {
                XElement root = XDocument.Load(file).Root;
                Func<string, string> address = value => value.StartsWith("/") ? baseAddress.TrimEnd('/') + value : value;
                foreach (XElement param in root.Elements("param"))
                    systemParams.Add(new JObject { { "Key", (string)param.Attribute("key") }, { "Value", address((string)param.Attribute("value")) } });
                foreach (XElement param in root.Elements("lhparam"))
                    lhParams.Add(new JObject { { "id", (lhParams.Count + 1).ToString() }, { "parKey", (string)param.Attribute("key") },
                        { "parValue", address((string)param.Attribute("value")) }, { "isUser", 1 }, { "userRange", "全部" } });
                pagePaths.AddRange(root.Elements("page").Select(t => (string)t.Attribute("path")));
                missingPaths.AddRange(root.Elements("missing").Select(t => (string)t.Attribute("path")));
            }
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

        private void Answer(HttpListenerContext context)
        {
            try
            {
                string request;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request = reader.ReadToEnd();
                // callers that add "/v1/..." to an address ending in / ask for a path with //
                string path = Regex.Replace(context.Request.Url.AbsolutePath, "//+", "/");
                Data.Log(path, request);
                // each answer closes its connection: the listener drops a kept-alive connection after 15 s idle, and a
                // client that reuses it for its next POST fails ("Operation aborted")
                context.Response.KeepAlive = false;
                if (path.StartsWith(ORACLE_PREFIX, StringComparison.OrdinalIgnoreCase))
                {
                    AnswerSql(context, request);
                    return;
                }
                if (Listed(missingPaths, path) != null)
                {
                    context.Response.StatusCode = 404;
                    return;
                }
                JObject answer = Envelope(path, request, Listed(pagePaths, path) != null);
                XElement rows = Data.Find("path", path);
                if (rows != null && (bool?)rows.Attribute("body") == true)
                    answer = (JObject)Data.Rows(rows);
                else if (rows != null)
                    WithRows(answer, Data.Rows(rows), (bool?)rows.Attribute("whole") == true);
                else if (path.EndsWith(SYSTEM_PARAMS_PATH, StringComparison.OrdinalIgnoreCase))
                {
                    // the parameter task takes the list only with this message
                    answer["message"] = "成功";
                    answer["Data"] = new JObject { { "items", systemParams } };
                }
                else if (path.EndsWith(LH_PARAMS_PATH, StringComparison.OrdinalIgnoreCase))
                    answer["values"]["data"] = lhParams;
                else if (path.EndsWith(IM_TOKEN_PATH, StringComparison.OrdinalIgnoreCase))
                    answer["Data"] = new JObject { { "accid", JObject.Parse(request)["accid"] }, { "token", Guid.NewGuid().ToString("N") } };
                Write(context, answer);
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

        private static void Write(HttpListenerContext context, JObject answer)
        {
            byte[] body = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
            context.Response.ContentType = "application/json;charset=UTF-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
        }

        /// <summary>
        /// The envelope with the rows of Backend.Data.xml: an object (or value), or an entry marked whole, is the whole
        /// data; an array is, under /LH/, the data (in a page's objLst with its total when the envelope holds a page),
        /// elsewhere the page's items with their total and the compressed table of the basic-data services' result.
        /// </summary>
        public static JObject WithRows(JObject answer, JToken rows, bool whole)
        {
            JArray array = whole ? null : rows as JArray;
            JObject lh = (JObject)answer["values"];
            if (lh != null)
            {
                if (array != null && lh["data"] is JObject page)
                {
                    page["objLst"] = array;
                    page["totalRecords"] = array.Count;
                    page["totalPageCount"] = 1;
                }
                else
                    lh["data"] = rows;
            }
            else if (array != null)
            {
                answer["Data"]["items"] = array;
                answer["Data"]["total"] = array.Count;
                answer["Data"]["result"] = Compress(array.ToString(Formatting.None));
            }
            else
                answer["Data"] = rows;
            return answer;
        }

        /// <summary>
        /// The listed path that the request's path ends with, or null
        /// </summary>
        private static string Listed(IEnumerable<string> paths, string path)
        {
            return paths.FirstOrDefault(p => path.EndsWith(p, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The SQL of a direct database connection: the table remote SQL answers (XML with its schema), 0 rows changed
        /// </summary>
        private static void AnswerSql(HttpListenerContext context, string sql)
        {
            StringWriter writer = new StringWriter();
            RemoteSql.Table(sql, "Table").WriteXml(writer, XmlWriteMode.WriteSchema);
            byte[] body = Encoding.UTF8.GetBytes(writer.ToString());
            context.Response.AddHeader("RecordsAffected", "0");
            context.Response.ContentType = "text/xml;charset=UTF-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
        }

        /// <summary>
        /// The answer to a request on the path: under /LH/ a ResultMap whose data is an empty page when the request
        /// asks for a page (pageIndex, pageSize, currentPage) or the path is read as a page (pagePath), and an empty
        /// list otherwise; elsewhere a BodyResponse whose Data is an empty page (items) and an empty compressed table (result).
        /// </summary>
        public static JObject Envelope(string path, string request, bool pagePath)
        {
            if (path.StartsWith(LH_PREFIX, StringComparison.OrdinalIgnoreCase))
            {
                JToken data = pagePath || AsksForPage(request)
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
