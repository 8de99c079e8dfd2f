// Stand-in for the company's back end (not its code): hosts the security center's sign-in on 127.0.0.1
// at the address that the client's config\ServiceConfigs.config gives (service "SecurityCenter").
using System;
using System.ServiceModel;
using System.Threading;
using NORRAREL.SecurityCenter.Core;

namespace Backend
{
    public static class Program
    {
        /// <summary>
        /// Opens the sign-in service at the given address, reading its data from the given folder.
        /// </summary>
        public static ServiceHost Open(string address, string folder)
        {
            ServiceHost host = new ServiceHost(new AuthService(folder));
            host.AddServiceEndpoint(typeof(IAuthService), ServiceFactory.CreateBinding(address), address);
            host.Open();
            return host;
        }

        public static void Main(string[] args)
        {
            string address = ServiceConfig.EndpointSettings.GetString(0);
            using (ServiceHost host = Open(address, AppDomain.CurrentDomain.BaseDirectory))
            {
                Console.WriteLine("Backend stand-in: security center at " + address);
                new ManualResetEvent(false).WaitOne();
            }
        }
    }
}
