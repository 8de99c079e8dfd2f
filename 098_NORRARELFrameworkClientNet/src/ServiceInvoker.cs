/*
 * Client-side WCF plumbing. A channel factory is built and opened once per module, contract and
 * compression setting, then kept in a shared dictionary. Each Invoke creates a fresh channel from
 * that factory, runs the caller's delegate on it and closes it. ServiceProxyFactory hands out
 * channels from the same cache for repeated use. ClientProxy instead builds a throwaway factory
 * with a binding the caller chooses. Every path resolves addresses through GetServiceAddress.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.CompilerServices;
using System.Threading;
using NORRAREL.Framework.WcfExtensions.Channels;
using NORRAREL.Framework.WcfExtensions.Description;
using NORRAREL.SecurityCenter.Core;

namespace NORRAREL.Framework.Client.Net
{
    /// <summary>
    /// WCF 服务调用：按模块名和契约缓存通道工厂，每次调用创建通道、调用后关闭，超时和通讯异常时中止通道。
    /// 地址取自 ServiceConfigs：依次按服务名（契约名去掉前缀 I）、模块名、CRM 模块查找，
    /// 不以 .svc/.asmx 结尾的地址再加上 “/服务名.svc”。net.tcp 地址用 NetTcpBinding，http 地址用 WSHttpBinding。
    /// appSettings["WcfCompression"]（GZip 或 Deflate）配置时，所有调用压缩消息。
    /// </summary>
    public static class ServiceInvoker
    {
        /// <summary>
        /// 为通道工厂设定一个唯一的key名，确保每一次通道代理创建，我们只会创建一个通道工厂。
        /// </summary>
        private static readonly Dictionary<string, ChannelFactory> channelFactories = new Dictionary<string, ChannelFactory>();

        /// <summary>
        /// 创建通道工厂线程同步
        /// </summary>
        private static readonly object syncHelper = new object();

        /// <summary>
        /// 通道工厂创建方法
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ChannelFactory<TChannel> GetChannelFactory<TChannel>(string modelName, bool compress)
        {
            // Example: modelName M, contract N.IFoo and compress true give "M.N.IFoo.Compress".
            // The uncompressed key has no suffix, so the two cases get separate factories.
            string channelKey = modelName + "." + typeof(TChannel).FullName + (compress ? ".Compress" : "");
            lock (syncHelper)
            {
                ChannelFactory factory;
                // A cached factory is returned as-is, so the address and compression settings are
                // read only on the first request for a key. A failure anywhere below caches
                // nothing, and the next call tries again.
                if (channelFactories.TryGetValue(channelKey, out factory))
                    return (ChannelFactory<TChannel>)factory;

                // A malformed configured address throws UriFormatException here. Schemes other
                // than net.tcp, http and https are rejected below.
                Uri address = new Uri(GetServiceAddress(modelName, typeof(TChannel)));
                Binding binding;
                if (address.Scheme == "net.tcp")
                {
                    NetTcpBinding netBinding = new NetTcpBinding(SecurityMode.None);
                    //允许10M消息传输
                    netBinding.MaxReceivedMessageSize = 10240000;
                    // A send may take up to 300 seconds before a TimeoutException, which Invoke
                    // answers by aborting the channel.
                    netBinding.SendTimeout = new TimeSpan(0, 0, 300);
                    binding = netBinding;
                }
                else if (address.Scheme == "http" || address.Scheme == "https")
                {
                    // https gets transport security; plain http and net.tcp run without security.
                    WSHttpBinding httpBinding = new WSHttpBinding(address.Scheme == "https" ? SecurityMode.Transport : SecurityMode.None);
                    //允许10M消息传输
                    httpBinding.MaxReceivedMessageSize = 10240000;
                    httpBinding.SendTimeout = new TimeSpan(0, 0, 300);
                    binding = httpBinding;
                }
                else
                {
                    throw new Exception("配置的服务不支持");
                }

                ChannelFactory<TChannel> channelFactory = new ChannelFactory<TChannel>(binding, new EndpointAddress(address));
                string algorithm = ConfigurationManager.AppSettings["WcfCompression"];
                // The appSettings value applies to every factory, so compression is on when either
                // the argument or the setting asks for it. With compress true and no setting, GZip
                // is used. The name is parsed ignoring case, and an unknown name throws
                // ArgumentException before anything is cached.
                if (compress || !string.IsNullOrEmpty(algorithm))
                {
                    channelFactory.Endpoint.Behaviors.Add(new CompressionBehavior(
                        string.IsNullOrEmpty(algorithm) ? CompressionAlgorithm.GZip : (CompressionAlgorithm)Enum.Parse(typeof(CompressionAlgorithm), algorithm, true),
                        CompressionLevel.Normal));
                }
                //在锁内打开：Mono 下多个线程同时对新工厂首次 CreateChannel 会各自去打开它而失败
                channelFactory.Open();
                // The factory is stored only after Open succeeds, so other callers never receive
                // an unopened one.
                channelFactories[channelKey] = channelFactory;
                return channelFactory;
            }
        }

        /// <summary>
        /// 服务地址：服务名、模块名、CRM 模块依次查找 ServiceConfigs
        /// </summary>
        internal static string GetServiceAddress(string modelName, Type contract)
        {
            string serviceName = contract.Name.StartsWith("I") ? contract.Name.Substring(1) : contract.Name;
            ServiceElement element = ServiceConfigs.GetServiceElement(serviceName)
                ?? ServiceConfigs.GetServiceElement(modelName)
                ?? ServiceConfigs.GetServiceElement(C5.Common.ModuleName.CRM);
            if (element == null || string.IsNullOrEmpty(element.ServiceAddress))
                throw new InvalidOperationException("服务地址未配置: " + modelName + " / " + serviceName);
            string address = element.ServiceAddress;
            if (address.EndsWith(".svc", StringComparison.OrdinalIgnoreCase) || address.EndsWith(".asmx", StringComparison.OrdinalIgnoreCase))
                return address;
            return address.TrimEnd('/') + "/" + serviceName + ".svc";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Invoke<TChannel>(Action<TChannel> action, TChannel proxy)
        {
            // Wraps the action so both overloads share one error-handling path; the null result is
            // discarded.
            Invoke<TChannel, object>(channel => { action(channel); return null; }, proxy);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TResult Invoke<TChannel, TResult>(Func<TChannel, TResult> function, TChannel proxy)
        {
            // Channels from ChannelFactory.CreateChannel implement ICommunicationObject. Anything
            // else is rejected before the call, so a channel can always be closed afterwards.
            ICommunicationObject communicationObj = proxy as ICommunicationObject;
            if (communicationObj == null)
            {
                throw new ArgumentException("这个通道无法关闭", "proxy");
            }

            //同步调用时清除界面线程的 SynchronizationContext，避免 Mono 下等待回到界面线程而挂起
            SynchronizationContext context = SynchronizationContext.Current;
            // The saved context is restored in the innermost finally, so it comes back even when
            // Close throws.
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                return function(proxy);
            }
            catch (TimeoutException)  //超时异常
            {
                // FaultException derives from CommunicationException, so a service fault also
                // aborts the channel. Every exception is rethrown unchanged.
                communicationObj.Abort();
                throw;
            }
            catch (CommunicationException)  //通讯异常
            {
                communicationObj.Abort();
                throw;
            }
            finally
            {
                try
                {
                    // Close runs on every path, so each channel serves exactly one delegate call.
                    communicationObj.Close();
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(context);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Invoke<TChannel>(Action<TChannel> action, string modelName = C5.Common.ModuleName.CRM)
        {
            // Uses the module's uncompressed factory and a new channel per call; the overload
            // above closes it.
            Invoke(action, GetChannelFactory<TChannel>(modelName, false).CreateChannel());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TResult Invoke<TChannel, TResult>(Func<TChannel, TResult> function, string modelName = C5.Common.ModuleName.CRM)
        {
            return Invoke(function, GetChannelFactory<TChannel>(modelName, false).CreateChannel());
        }

        /// <summary>
        /// 调用 CRM 模块的服务，compress 为 true 时压缩消息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TResult Invoke<TChannel, TResult>(Func<TChannel, TResult> function, bool compress)
        {
            // Always targets the CRM module; compress true selects the separate ".Compress"
            // factory.
            return Invoke(function, GetChannelFactory<TChannel>(C5.Common.ModuleName.CRM, compress).CreateChannel());
        }
    }

    /// <summary>
    /// 创建可多次调用的服务代理（与 ServiceInvoker 共用通道工厂）
    /// </summary>
    public static class ServiceProxyFactory
    {
        public static T Create<T>(string modelName)
        {
            //调用期间去掉界面线程的同步上下文，避免 Mono 下同步调用挂起
            object channel = ServiceInvoker.GetChannelFactory<T>(modelName, false).CreateChannel();
            // The channel is not closed here and lives as long as the returned proxy. It comes
            // from the shared uncompressed factory for modelName.
            return (T)new ServiceFactory.ContextFreeProxy(typeof(T), channel).GetTransparentProxy();
        }
    }

    /// <summary>
    /// 终结点的绑定；地址按服务名从 ServiceConfigs 取得
    /// </summary>
    public class EndpointName
    {
        /// <summary>
        /// Holds only a binding; ClientProxy resolves the address at call time.
        /// </summary>
        private EndpointName(Binding binding)
        {
            this.Binding = binding;
        }

        public Binding Binding { get; private set; }

        public static EndpointName NewHttpBinding(BasicHttpSecurityMode securityMode)
        {
            BasicHttpBinding binding = new BasicHttpBinding(securityMode);
            // Uses the same 10240000-byte receive limit as the bindings ServiceInvoker builds.
            binding.MaxReceivedMessageSize = 10240000;
            return new EndpointName(binding);
        }
    }

    /// <summary>
    /// 以指定绑定调用服务
    /// </summary>
    public static class ClientProxy
    {
        public static ClientProxy<T> Create<T>(EndpointName endpointName)
        {
            return new ClientProxy<T>(endpointName);
        }
    }

    public class ClientProxy<T>
    {
        private readonly EndpointName endpointName;

        internal ClientProxy(EndpointName endpointName)
        {
            this.endpointName = endpointName;
        }

        public void Invoke(Action<T> action)
        {
            Invoke<object>(channel => { action(channel); return null; });
        }

        public TResult Invoke<TResult>(Func<T, TResult> function)
        {
            // The stripped name is passed as the module name too, so GetServiceAddress tries the
            // service name twice before falling back to CRM.
            string serviceName = typeof(T).Name.StartsWith("I") ? typeof(T).Name.Substring(1) : typeof(T).Name;
            EndpointAddress address = new EndpointAddress(ServiceInvoker.GetServiceAddress(serviceName, typeof(T)));
            // A new factory is built for every call and never cached. Abort in finally tears it
            // down once the call has finished or failed.
            ChannelFactory<T> factory = new ChannelFactory<T>(endpointName.Binding, address);
            try
            {
                return ServiceInvoker.Invoke(function, factory.CreateChannel());
            }
            finally
            {
                factory.Abort();
            }
        }
    }
}
