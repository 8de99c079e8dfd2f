/*
 * Self-hosts WCF services from configuration. ConfiguredServices resolves the listed type names.
 * Open builds one host per type, with one endpoint for each service-contract interface, opens it,
 * and then adds the update service host. Main prints every endpoint address and blocks forever so
 * that the hosts keep listening.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Threading;
using System.Xml;
using NORRAREL.Framework.Wcf;
using NORRAREL.Framework.WcfExtensions.Channels;
using NORRAREL.Framework.WcfExtensions.Description;

namespace C5.ServiceHost
{
    using ServiceHost = System.ServiceModel.ServiceHost;

    /// <summary>
    /// 服务宿主：为 appSettings["Services"] 列出的每个服务类打开一个 ServiceHost（相当于 IIS 下各 .svc 文件）。
    /// 服务契约 IXxx 的地址为 appSettings["ServiceBaseAddress"] + "/Xxx.svc"（与客户端 ServiceInvoker 按模块地址加服务名的规则相同），
    /// 更新服务在 appSettings["UpdateServiceAddress"]。net.tcp 地址用 NetTcpBinding，http 地址用 WSHttpBinding，均无安全；
    /// appSettings["WcfCompression"] 配置时压缩消息。
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            List<ServiceHost> hosts = Open(ConfiguredServices(), ConfigurationManager.AppSettings["ServiceBaseAddress"], ConfigurationManager.AppSettings["UpdateServiceAddress"]);
            foreach (ServiceHost host in hosts)
                foreach (ServiceEndpoint endpoint in host.Description.Endpoints)
                    Console.WriteLine(endpoint.Address.Uri);
            Console.WriteLine("服务已启动");
            // This event is never set, so the main thread waits indefinitely and the process runs
            // until it is stopped.
            new ManualResetEvent(false).WaitOne();
        }

        /// <summary>
        /// 配置的服务类（程序集限定名，以分号分隔）；程序目录下没有其程序集的服务不承载
        /// </summary>
        public static List<Type> ConfiguredServices()
        {
            List<Type> types = new List<Type>();
            // With no Services setting, Split is called on null and throws.
            foreach (string name in ConfigurationManager.AppSettings["Services"].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // RemoveEmptyEntries drops only empty parts; parts made of spaces are skipped
                // here.
                if (name.Trim().Length == 0)
                    continue;
                // An assembly-qualified name loads its assembly. A name that cannot be resolved
                // gives null, which is reported, and that service is skipped instead of stopping
                // startup.
                Type type = Type.GetType(name.Trim());
                if (type == null)
                    Console.Error.WriteLine("未找到服务类，不承载：" + name.Trim());
                else
                    types.Add(type);
            }
            return types;
        }

        /// <summary>
        /// 打开服务和更新服务（updateAddress 为空时只打开服务）
        /// </summary>
        public static List<ServiceHost> Open(IEnumerable<Type> serviceTypes, string baseAddress, string updateAddress)
        {
            string compression = ConfigurationManager.AppSettings["WcfCompression"];
            List<ServiceHost> hosts = new List<ServiceHost>();
            foreach (Type serviceType in serviceTypes)
            {
                ServiceHost host = new ServiceHost(serviceType);
                // A class implementing several contracts gets one endpoint per contract, each at
                // its own .svc address; interfaces without [ServiceContract] are ignored.
                foreach (Type contract in serviceType.GetInterfaces())
                {
                    if (!contract.IsDefined(typeof(ServiceContractAttribute), false))
                        continue;
                    // For example, ICustomerService with a base address ending "/C5/" gives
                    // ".../C5/CustomerService.svc", because the trailing slash is trimmed before
                    // one is added.
                    string serviceName = contract.Name.StartsWith("I") ? contract.Name.Substring(1) : contract.Name;
                    AddEndpoint(host, contract, baseAddress.TrimEnd('/') + "/" + serviceName + ".svc", compression);
                }
                // 服务契约声明的 WcfServiceFault 错误
                host.Description.Behaviors.Add(new WcfServiceFaultBehavior());
                // An exception from Open propagates out of Open and Main, so one service that
                // cannot open stops startup.
                host.Open();
                hosts.Add(host);
            }
            // 更新程序（EVRETIA_Update）不压缩消息，契约没有声明错误类型；没有配置地址时不承载
            if (!string.IsNullOrEmpty(updateAddress))
            {
                // The update service gets its own address with no compression, after all
                // configured services are open.
                ServiceHost updateHost = new ServiceHost(typeof(C5.Framework.Client.Updater.Service.UpdateService));
                AddEndpoint(updateHost, typeof(C5.Framework.Client.Updater.Service.IUpdateService), updateAddress, null);
                updateHost.Open();
                hosts.Add(updateHost);
            }
            return hosts;
        }

        private static void AddEndpoint(ServiceHost host, Type contract, string address, string compression)
        {
            // The binding is picked from the URI scheme, so each address must be an absolute URI;
            // new Uri throws otherwise.
            ServiceEndpoint endpoint = host.AddServiceEndpoint(contract, CreateBinding(new Uri(address)), address);
            if (!string.IsNullOrEmpty(compression))
            {
                // The setting is parsed case-insensitively as a CompressionAlgorithm name; an
                // unknown name makes Enum.Parse throw ArgumentException.
                endpoint.Behaviors.Add(new CompressionBehavior((CompressionAlgorithm)Enum.Parse(typeof(CompressionAlgorithm), compression, true), CompressionLevel.Normal));
            }
        }

        private static Binding CreateBinding(Uri address)
        {
            // Any other scheme, https included, gets WSHttpBinding.
            if (address.Scheme == Uri.UriSchemeNetTcp)
            {
                NetTcpBinding netBinding = new NetTcpBinding(SecurityMode.None);
                // 10,240,000 bytes (10,000 KiB) per message, with maximal reader quotas, so large
                // strings and arrays inside a message are not rejected.
                netBinding.MaxReceivedMessageSize = 10240000;
                netBinding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
                return netBinding;
            }
            WSHttpBinding httpBinding = new WSHttpBinding(SecurityMode.None);
            httpBinding.MaxReceivedMessageSize = 10240000;
            httpBinding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            return httpBinding;
        }
    }
}
