/*
 * Calls client networking helpers against in-process listeners: a WCF ServiceHost for the echo
 * contract, and an HttpListener answering JSON on a worker thread. The first two tests take their
 * addresses from the client's service configuration and assert they are on loopback, so the
 * listener opens exactly where the helpers will call. The compression test takes a free port
 * instead. It pairs a server binding that compresses with a client that gets compression only from
 * an endpoint behavior, and places message inspectors on both sides of that behavior to look for
 * the compression header.
 */
using System;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text;
using System.Threading;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.WcfExtensions.Channels;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.Framework
{
    /// <summary>
    /// One string in and one string out, so a round-trip is recognised by the echo: prefix
    /// EchoService adds.
    /// </summary>
    [ServiceContract]
    public interface IEchoService
    {
        [OperationContract]
        string Echo(string text);
    }

    public class EchoService : IEchoService
    {
        public string Echo(string text)
        {
            return "echo:" + text;
        }
    }

    /// <summary>
    /// Remote calls of NORRAREL.Framework.Client.Net reach a listener on the address the client's
    /// settings (config\ServiceConfigs.config) give, and compressed WCF messages round-trip.
    /// </summary>
    public class NetTests
    {
        /// <summary>
        /// Opens a self-hosted EchoService on a single endpoint; the caller owns the returned host
        /// and must Close it, which each test does in a finally block.
        /// </summary>
        private static ServiceHost OpenHost(Binding binding, string address)
        {
            ServiceHost host = new ServiceHost(typeof(EchoService));
            host.AddServiceEndpoint(typeof(IEchoService), binding, address);
            host.Open();
            return host;
        }

        [Fact]
        public void ServiceInvoker_CallsTheServiceOfTheModuleAddress()
        {
            // The trailing slash is trimmed before the service file name is appended, so the
            // address never contains a double slash.
            string address = ServiceConfigs.GetServiceElement(C5.Common.ModuleName.CRM).ServiceAddress.TrimEnd('/') + "/EchoService.svc";
            // The host can only be opened on a local address, so the configured address is checked
            // to be loopback before opening it.
            Assert.StartsWith("http://127.0.0.1", address);
            ServiceHost host = OpenHost(new WSHttpBinding(SecurityMode.None), address);
            try
            {
                // The call can only return the echo if Invoke reaches the address derived above
                // for this module name.
                Assert.Equal("echo:abc", ServiceInvoker.Invoke<IEchoService, string>(s => s.Echo("abc"), C5.Common.ModuleName.CRM));
                // 没有配置的模块名（如“校时”）回落到 CRM 模块的地址
                Assert.Equal("echo:def", ServiceInvoker.Invoke<IEchoService, string>(s => s.Echo("def"), "no-such-module"));
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void LHHttpHelper_PostsJsonAndReadsTheData()
        {
            string url = ServiceConfigs.GetServiceElement("LH_SERVICE").ServiceAddress.TrimEnd('/') + "/netTest/";
            Assert.StartsWith("http://127.0.0.1", url);
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                string received = null;
                // A single-request server: it takes exactly one context, records the raw body,
                // replies with a status/message/values JSON envelope, and then the thread ends.
                Thread server = new Thread(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        received = reader.ReadToEnd();
                    byte[] answer = Encoding.UTF8.GetBytes("{\"status\":200,\"message\":\"ok\",\"values\":{\"data\":[\"A01\",\"B02\"]}}");
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                    context.Response.Close();
                });
                server.Start();

                // The anonymous object is expected to reach the server as JSON, posted to the
                // query path under the listener's prefix.
                ResultMap result = LHHttpHelper.SendJsonData(url + "query", new { StationCode = "S1" });
                // Join times out after 10 s, so a request that never arrives fails the asserts
                // below instead of hanging the run.
                server.Join(10000);

                Assert.Contains("\"StationCode\":\"S1\"", received);
                Assert.Equal(200, result.status);
                // The reply's values.data array is expected back as the two strings A01 and B02.
                Assert.Equal(new[] { "A01", "B02" }, result.GetDefaultData<string[]>());
            }
        }

        [Fact]
        public void LHHttpHelper_NoListener_SendJsonDataGivesNull_WithOutGivesAnErrorStatus()
        {
            // An address on which nothing listens, so the connection itself fails.
            string url = "http://127.0.0.1:1/none";
            Assert.Null(LHHttpHelper.SendJsonData(url, new { }));
            // The two helpers report failure differently: SendJsonData gives null, while
            // SendJsonDataWithOut gives a result whose status is not 200.
            Assert.NotEqual(200, LHHttpHelper.SendJsonDataWithOut(url, new { }).status);
        }

        /// <summary>Records whether the request and the reply crossed the wire compressed.</summary>
        private class WireCheck : IEndpointBehavior, IClientMessageInspector
        {
            /// <summary>
            /// Both flags are overwritten on every call, so they describe only the last request and
            /// reply.
            /// </summary>
            public bool RequestCompressed;
            public bool ReplyCompressed;

            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
            /// <summary>
            /// Registering itself as a client message inspector is how this behavior gets to see
            /// each outgoing request and incoming reply.
            /// </summary>
            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { clientRuntime.MessageInspectors.Add(this); }
            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
            public void Validate(ServiceEndpoint endpoint) { }

            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                // FindHeader returns the header's index, or -1 when it is absent, so any
                // non-negative result means the compression header is present.
                RequestCompressed = request.Headers.FindHeader(CompressionMessageHeader.HeaderName, CompressionMessageHeader.HeaderNamespace) >= 0;
                return null;
            }

            public void AfterReceiveReply(ref Message reply, object correlationState)
            {
                ReplyCompressed = reply.Headers.FindHeader(CompressionMessageHeader.HeaderName, CompressionMessageHeader.HeaderNamespace) >= 0;
            }
        }

        /// <summary>
        /// A separate subclass lets the same inspector be added twice to one endpoint, because the
        /// endpoint's behavior collection is keyed by type and rejects a second item of the same
        /// type.
        /// </summary>
        private class WireCheckAfter : WireCheck
        {
        }

        [Fact]
        public void CompressionChannel_RoundTripsACompressedMessage()
        {
            string address = "http://127.0.0.1:" + FreePort() + "/EchoService.svc";
            // The server compresses with Deflate at maximum level, over SOAP 1.2 text encoding and
            // plain HTTP.
            CustomBinding serverBinding = new CustomBinding(new CompressionBindingElement(CompressionAlgorithm.Deflate, CompressionLevel.Maximum),
                new TextMessageEncodingBindingElement(MessageVersion.Soap12WSAddressing10, Encoding.UTF8), new HttpTransportBindingElement());
            ServiceHost host = OpenHost(serverBinding, address);
            try
            {
                // The client starts from a plain WSHttpBinding; compression enters only through
                // CompressionBehavior, added below with a different algorithm and level than the
                // server's.
                ChannelFactory<IEchoService> factory = new ChannelFactory<IEchoService>(new WSHttpBinding(SecurityMode.None), new EndpointAddress(address));
                // 检查放在压缩行为的两侧：一侧看到发出的压缩请求，另一侧看到收到的压缩回复
                WireCheck before = new WireCheck();
                WireCheck after = new WireCheckAfter();
                factory.Endpoint.Behaviors.Add(before);
                factory.Endpoint.Behaviors.Add(new NORRAREL.Framework.WcfExtensions.Description.CompressionBehavior(CompressionAlgorithm.GZip, CompressionLevel.Normal));
                factory.Endpoint.Behaviors.Add(after);
                string text = new string('x', 5000);

                // This Invoke overload takes a ready-made channel instead of a module name.
                string answer = ServiceInvoker.Invoke<IEchoService, string>(s => s.Echo(text), factory.CreateChannel());

                Assert.Equal("echo:" + text, answer);
                Assert.True(after.RequestCompressed);
                // The reply check accepts either inspector seeing the compression header.
                Assert.True(before.ReplyCompressed || after.ReplyCompressed);
                factory.Close();
            }
            finally
            {
                host.Close();
            }
        }

        /// <summary>
        /// Binding port 0 lets the operating system pick a free loopback port, which is read back
        /// and then released for the host to use.
        /// </summary>
        private static int FreePort()
        {
            System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
