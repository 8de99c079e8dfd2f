// Stand-in for the company's back end (not its code), on 127.0.0.1 at the addresses that the client's
// config\ServiceConfigs.config gives: the security center's sign-in and menus (with its other contracts answering
// empty), every service contract of the assemblies in appSettings "Contracts" that the settings send here, remote SQL
// and the HTTP JSON services under the base address, answering the rows of Backend.Data.xml, else empty.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Xml;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.SecurityCenter.Core;

namespace Backend
{
    public static class Program
    {
        /// <summary>
        /// Opens the sign-in service at the given address, reading its data from the given folder; the contracts of
        /// the security center (ServiceFactory.CreateChannelFactory on the same address) answer empty beside it.
        /// </summary>
        public static ServiceHost Open(string address, string folder, params Type[] securityContracts)
        {
            Type service = EmptyAnswers.Implement(typeof(AuthService), securityContracts);
            ServiceHost host = new ServiceHost(Activator.CreateInstance(service, folder));
            Binding binding = ServiceFactory.CreateBinding(address);
            host.AddServiceEndpoint(typeof(IAuthService), binding, address);
            foreach (Type contract in securityContracts)
                host.AddServiceEndpoint(contract, binding, address);
            host.Open();
            return host;
        }

        /// <summary>
        /// The addresses open in this process
        /// </summary>
        private static readonly HashSet<string> openAddresses = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Opens each service contract of the given assemblies whose service (the contract's name without the I) the
        /// client's settings send to the stand-in's base address, at that address with the binding the client's
        /// ServiceInvoker uses; IDataAccessService answers as RemoteSql, the others as EmptyAnswers.
        /// A contract already open in this process is left as it is (not returned).
        /// </summary>
        public static List<ServiceHost> OpenContracts(IEnumerable<string> assemblies)
        {
            List<ServiceHost> hosts = new List<ServiceHost>();
            foreach (Type contract in Contracts(assemblies))
            {
                string serviceName = contract.Name.StartsWith("I") ? contract.Name.Substring(1) : contract.Name;
                ServiceElement element = ServiceConfigs.GetServiceElement(serviceName);
                if (element == null || !element.ServiceAddress.StartsWith(ServiceConfigs.BaseAddress + "/", StringComparison.OrdinalIgnoreCase))
                    continue;
                string address = element.ServiceAddress;
                if (!address.EndsWith(".svc", StringComparison.OrdinalIgnoreCase) && !address.EndsWith(".asmx", StringComparison.OrdinalIgnoreCase))
                    address = address.TrimEnd('/') + "/" + serviceName + ".svc";
                lock (openAddresses)
                {
                    if (!openAddresses.Add(address))
                        continue;
                }
                ServiceHost host = new ServiceHost(contract == typeof(IDataAccessService) ? typeof(RemoteSql) : EmptyAnswers.Implement(typeof(object), new[] { contract }));
                host.AddServiceEndpoint(contract, CreateBinding(new Uri(address)), address);
                host.Closed += delegate { lock (openAddresses) openAddresses.Remove(address); };
                host.Open();
                hosts.Add(host);
            }
            return hosts;
        }

        /// <summary>
        /// The service contracts of the assemblies (by name, from the program's folder)
        /// </summary>
        public static IEnumerable<Type> Contracts(IEnumerable<string> assemblies)
        {
            return assemblies.Select(Assembly.Load).SelectMany(a => a.GetExportedTypes())
                .Where(t => t.IsInterface && t.IsDefined(typeof(ServiceContractAttribute), false));
        }

        /// <summary>
        /// The binding of the client's ServiceInvoker: WS-HTTP (net.tcp for net.tcp addresses), no security, 10M messages
        /// </summary>
        private static Binding CreateBinding(Uri address)
        {
            if (address.Scheme == Uri.UriSchemeNetTcp)
            {
                NetTcpBinding tcpBinding = new NetTcpBinding(SecurityMode.None);
                tcpBinding.MaxReceivedMessageSize = 10240000;
                tcpBinding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
                return tcpBinding;
            }
            WSHttpBinding httpBinding = new WSHttpBinding(SecurityMode.None);
            httpBinding.MaxReceivedMessageSize = 10240000;
            httpBinding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            // only on the address's host, like the sign-in (Mono's WS-HTTP binding doesn't pass its own setting on)
            CustomBinding binding = new CustomBinding(httpBinding);
            binding.Elements.Find<HttpTransportBindingElement>().HostNameComparisonMode = HostNameComparisonMode.Exact;
            return binding;
        }

        private static string[] Names(string setting)
        {
            return (ConfigurationManager.AppSettings[setting] ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(n => n.Trim()).Where(n => n.Length > 0).ToArray();
        }

        public static void Main(string[] args)
        {
            string address = ServiceConfig.EndpointSettings.GetString(0);
            Open(address, AppDomain.CurrentDomain.BaseDirectory, Contracts(Names("SecurityContracts")).ToArray());
            Console.WriteLine("Backend stand-in: security center at " + address);
            foreach (ServiceHost host in OpenContracts(Names("Contracts")))
                Console.WriteLine("Backend stand-in: " + host.Description.Endpoints[0].Address.Uri);
            using (new HttpAnswers(ServiceConfigs.BaseAddress))
            {
                Console.WriteLine("Backend stand-in: HTTP JSON under " + ServiceConfigs.BaseAddress + "/ (LH envelope under " + HttpAnswers.LH_PREFIX + ")");
                new ManualResetEvent(false).WaitOne();
            }
        }
    }
}
