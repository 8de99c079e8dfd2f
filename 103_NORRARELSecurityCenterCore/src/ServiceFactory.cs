/*
 * Builds clients for the security center. CreateChannelFactory caches one WCF ChannelFactory per
 * contract, address and ticket, with a binding chosen from the address scheme, and returns a new
 * channel from it wrapped in ContextFreeProxy. When a ticket is given, TicketBehavior adds it as a
 * message header on every request. ContextFreeProxy clears the synchronization context for each
 * call, restores it afterwards, and unwraps reflection exceptions so callers see the service's own
 * error.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;
using System.Xml;

// 客户端的服务调用（NORRAREL.Framework.Client.Net）同样去掉同步上下文
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("NORRAREL.Framework.Client.Net")]

namespace NORRAREL.SecurityCenter.Core
{
    /// <summary>
    /// 安全中心 WCF 通道工厂：按地址的协议选择绑定，同一契约和地址只建一个工厂
    /// </summary>
    public static class ServiceFactory
    {
        /// <summary>
        /// 票据消息头
        /// </summary>
        public const string TICKET_HEADER = "AuthTicket";

        /// <summary>
        /// Name and namespace together identify the ticket header; a reader looking for it needs
        /// both.
        /// </summary>
        public const string TICKET_NAMESPACE = "http://norrarel.securitycenter/ticket";

        /// <summary>
        /// Keyed by contract full name, address and ticket, and guarded by syncHelper.
        /// </summary>
        private static readonly Dictionary<string, ChannelFactory> channelFactories = new Dictionary<string, ChannelFactory>();

        private static readonly object syncHelper = new object();

        /// <summary>
        /// 创建服务通道
        /// </summary>
        /// <typeparam name="T">服务契约</typeparam>
        /// <param name="address">服务地址</param>
        /// <param name="ticket">认证票据，null 表示不带票据</param>
        /// <returns></returns>
        public static T CreateChannelFactory<T>(string address, string ticket)
        {
            // The ticket is part of the key because it is fixed into the factory's behavior, so
            // each new ticket after a re-login gets its own factory. A null ticket gives a key
            // ending in the separator.
            string key = typeof(T).FullName + "|" + address + "|" + ticket;
            ChannelFactory<T> factory;
            lock (syncHelper)
            {
                ChannelFactory cached;
                channelFactories.TryGetValue(key, out cached);
                factory = cached as ChannelFactory<T>;
                // A faulted cached factory is rebuilt and replaces the entry.
                if (factory == null || factory.State == CommunicationState.Faulted)
                {
                    factory = new ChannelFactory<T>(CreateBinding(address), new EndpointAddress(address));
                    if (ticket != null)
                        factory.Endpoint.Behaviors.Add(new TicketBehavior(ticket));
                    channelFactories[key] = factory;
                }
            }
            // Each call gets a fresh channel; the proxy only forwards calls to it.
            return (T)new ContextFreeProxy(typeof(T), factory.CreateChannel()).GetTransparentProxy();
        }

        /// <summary>
        /// 按地址协议创建绑定
        /// </summary>
        public static Binding CreateBinding(string address)
        {
            // new Uri throws on a relative or malformed address, before any binding is built.
            string scheme = new Uri(address).Scheme;
            if (scheme == Uri.UriSchemeNetTcp)
            {
                // net.tcp uses no security. It accepts received messages up to 10240000 bytes, has
                // unlimited reader quotas and a 300-second send timeout, the same limits as the
                // HTTP branch.
                NetTcpBinding tcpBinding = new NetTcpBinding(SecurityMode.None);
                tcpBinding.MaxReceivedMessageSize = 10240000;
                tcpBinding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
                tcpBinding.SendTimeout = TimeSpan.FromSeconds(300);
                tcpBinding.HostNameComparisonMode = HostNameComparisonMode.Exact;
                return tcpBinding;
            }
            if (scheme == Uri.UriSchemeHttp || scheme == Uri.UriSchemeHttps)
            {
                // https turns on transport security; plain http sends without it.
                BasicHttpBinding httpBinding = new BasicHttpBinding(scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
                httpBinding.MaxReceivedMessageSize = 10240000;
                httpBinding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
                httpBinding.SendTimeout = TimeSpan.FromSeconds(300);
                // 服务端只在地址中的主机上监听（如 127.0.0.1），不占用所有网卡的端口
                httpBinding.HostNameComparisonMode = HostNameComparisonMode.Exact;
                return httpBinding;
            }
            // Any other scheme is rejected here.
            throw new NotSupportedException("配置的服务不支持：" + address);
        }

        /// <summary>
        /// 调用期间去掉同步上下文：Mono 的 WCF 在界面线程上同步调用时，应答会排到 WinForms 同步上下文而死锁
        /// </summary>
        internal class ContextFreeProxy : RealProxy
        {
            private readonly object channel;

            public ContextFreeProxy(Type type, object channel)
                : base(type)
            {
                this.channel = channel;
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                // The caller's context is saved so that finally can restore it even when the call
                // throws.
                SynchronizationContext context = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(null);
                try
                {
                    // The same args array is passed in and returned as the out arguments, so ref
                    // and out values written by the channel reach the caller.
                    object[] args = call.Args;
                    object result = call.MethodBase.Invoke(channel, args);
                    return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
                }
                catch (TargetInvocationException ex)
                {
                    // Reflection wraps the channel's exception; returning the inner one lets the
                    // caller see, for example, a FaultException or CommunicationException
                    // directly.
                    return new ReturnMessage(ex.InnerException, call);
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(context);
                }
            }
        }

        /// <summary>
        /// 每次调用把票据放进消息头
        /// </summary>
        private class TicketBehavior : IEndpointBehavior, IClientMessageInspector
        {
            private readonly string ticket;

            public TicketBehavior(string ticket)
            {
                this.ticket = ticket;
            }

            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                // Added to every outgoing request sent through factories built with this behavior;
                // returning null means AfterReceiveReply gets no correlation state.
                request.Headers.Add(MessageHeader.CreateHeader(TICKET_HEADER, TICKET_NAMESPACE, ticket));
                return null;
            }

            public void AfterReceiveReply(ref Message reply, object correlationState)
            {
            }

            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
            {
                // Registering itself as a message inspector is what makes BeforeSendRequest run;
                // the remaining members are empty because only the client side is used.
                clientRuntime.MessageInspectors.Add(this);
            }

            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
            {
            }

            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
            }

            public void Validate(ServiceEndpoint endpoint)
            {
            }
        }
    }
}

namespace NORRAREL.SecurityCenter.Core
{
    /// <summary>
    /// ServiceConfigs 中的服务名
    /// </summary>
    public static class SecurityCenterServiceName
    {
        /// <summary>
        /// 公共服务
        /// </summary>
        public const string COMMON_SERVICE = "CRM.CommonService";
    }
}
