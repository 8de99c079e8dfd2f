/*
 * Hosts SystemManagerService and calls GetServiceDateTime through the 校时 invoker. The returned
 * string must parse as a time within one minute of the local clock; Duration makes the difference
 * positive either way.
 */
using System;
using C5.Framework.Service.SystemManager;
using NORRAREL.Framework.Client.Net;
using Xunit;

namespace Tests.Services
{
    [Collection("Services")]
    public class SystemManagerServiceTests
    {
        [Fact]
        public void GetServiceDateTime_AnswersTheClientsTimeCheck()
        {
            using (ServicesFixture.Host(null, typeof(SystemManagerService)))
            {
                // 客户端校时线程（CheckTimeThread）的调用
                string time = ServiceInvoker.Invoke<ISystemManagerService, string>(service => service.GetServiceDateTime(), "校时");
                Assert.True((DateTime.Now - Convert.ToDateTime(time)).Duration() < TimeSpan.FromMinutes(1));
            }
        }
    }
}
