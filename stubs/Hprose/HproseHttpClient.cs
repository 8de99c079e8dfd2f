// Stand-in for the Hprose library, written for this project: an HTTP client whose service proxy posts each call
// to its configured address as JSON {"method","args"} through the added filters and reads back a JSON result
// (or {"error": "..."}, raised as an HproseException).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using Hprose.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Hprose.Client
{
    public class HproseException : Exception
    {
        public HproseException(string message) : base("HproseException: " + message) { }
    }

    public class HproseHttpClient
    {
        private readonly List<IHproseFilter> filters = new List<IHproseFilter>();
        private readonly Dictionary<string, string> headers = new Dictionary<string, string>();

        public HproseHttpClient(string uri)
        {
            Uri = uri;
            Timeout = 30000;
        }

        public string Uri { get; private set; }
        public bool KeepAlive { get; set; }
        public int KeepAliveTimeout { get; set; }
        public int Timeout { get; set; }

        public void AddFilter(IHproseFilter filter)
        {
            filters.Add(filter);
        }

        public void SetHeader(string name, string value)
        {
            headers[name] = value;
        }

        public T UseService<T>()
        {
            return (T)new ServiceProxy(typeof(T), this).GetTransparentProxy();
        }

        /// <summary>Sends one call and returns its result converted to the method's return type.</summary>
        public object Invoke(string method, object[] args, Type returnType)
        {
            var context = new HproseContext(this, headers);
            // The body is JSON of the method name and arguments in this stub, unlike Hprose, which
            // uses its own serialization format, so the filters see JSON bytes here.
            var body = new MemoryStream(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { method, args })));
            foreach (var f in filters) body = f.OutputFilter(body, context);

            var request = (HttpWebRequest)WebRequest.Create(Uri);
            request.Method = "POST";
            request.ContentType = "application/hprose";
            request.KeepAlive = KeepAlive;
            request.Timeout = Timeout;
            foreach (var h in headers) request.Headers[h.Key] = h.Value;
            byte[] data = body.ToArray();
            using (var s = request.GetRequestStream()) s.Write(data, 0, data.Length);

            var result = new MemoryStream();
            using (var response = request.GetResponse())
            using (var s = response.GetResponseStream()) s.CopyTo(result);
            for (int i = filters.Count - 1; i >= 0; i--) result = filters[i].InputFilter(new MemoryStream(result.ToArray()), context);

            var token = JToken.Parse(Encoding.UTF8.GetString(result.ToArray()));
            if (token is JObject obj && obj["error"] != null) throw new HproseException((string)obj["error"]);
            return returnType == typeof(void) ? null : token.ToObject(returnType);
        }

        private class ServiceProxy : RealProxy
        {
            private readonly HproseHttpClient client;

            public ServiceProxy(Type type, HproseHttpClient client) : base(type)
            {
                this.client = client;
            }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                try
                {
                    var result = client.Invoke(call.MethodName, call.Args, ((MethodInfo)call.MethodBase).ReturnType);
                    return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
                }
                catch (Exception ex)
                {
                    return new ReturnMessage(ex, call);
                }
            }
        }
    }
}
