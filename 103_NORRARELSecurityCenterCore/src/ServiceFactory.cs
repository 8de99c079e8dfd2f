using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;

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

        public const string TICKET_NAMESPACE = "http://norrarel.securitycenter/ticket";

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
            string key = typeof(T).FullName + "|" + address + "|" + ticket;
            ChannelFactory<T> factory;
            lock (syncHelper)
            {
                ChannelFactory cached;
                channelFactories.TryGetValue(key, out cached);
                factory = cached as ChannelFactory<T>;
                if (factory == null || factory.State == CommunicationState.Faulted)
                {
                    factory = new ChannelFactory<T>(CreateBinding(address), new EndpointAddress(address));
                    if (ticket != null)
                        factory.Endpoint.Behaviors.Add(new TicketBehavior(ticket));
                    channelFactories[key] = factory;
                }
            }
            return factory.CreateChannel();
        }

        /// <summary>
        /// 按地址协议创建绑定
        /// </summary>
        public static Binding CreateBinding(string address)
        {
            string scheme = new Uri(address).Scheme;
            if (scheme == Uri.UriSchemeNetTcp)
            {
                NetTcpBinding tcpBinding = new NetTcpBinding(SecurityMode.None);
                tcpBinding.MaxReceivedMessageSize = 10240000;
                tcpBinding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
                tcpBinding.SendTimeout = TimeSpan.FromSeconds(300);
                return tcpBinding;
            }
            if (scheme == Uri.UriSchemeHttp || scheme == Uri.UriSchemeHttps)
            {
                BasicHttpBinding httpBinding = new BasicHttpBinding(scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
                httpBinding.MaxReceivedMessageSize = 10240000;
                httpBinding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
                httpBinding.SendTimeout = TimeSpan.FromSeconds(300);
                return httpBinding;
            }
            throw new NotSupportedException("配置的服务不支持：" + address);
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
                request.Headers.Add(MessageHeader.CreateHeader(TICKET_HEADER, TICKET_NAMESPACE, ticket));
                return null;
            }

            public void AfterReceiveReply(ref Message reply, object correlationState)
            {
            }

            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
            {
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
