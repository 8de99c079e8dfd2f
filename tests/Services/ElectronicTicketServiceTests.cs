/*
 * Tests the electronic-ticket source service in two ways. One test hosts it and calls it through a
 * client proxy against the fixture's ticket rows. The other creates it directly, with its DAO
 * replaced by a remoting proxy that only records method names.
 */
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using C5.ET.Service.ElectronicTicket;
using C5.ET.Service.ElectronicTicket.Contract.IService;
using C5.ET.Service.ElectronicTicket.Contract.Model;
using NORRAREL.Framework.Client.Net;
using Xunit;

namespace Tests.Services
{
    [Collection("Services")]
    public class ElectronicTicketServiceTests
    {
        [Fact]
        public void FindCountByTicketCode_CountsTheTicketsOfTheCode()
        {
            using (ServicesFixture.Host(null, typeof(TicketSourceService)))
            {
                // 发券（FrmSendTicket）查重的调用
                ITiketSourceService service = ServiceProxyFactory.Create<ITiketSourceService>("CRM");
                // The fixture inserts T1 twice and T2 once, so T1 counts 2 and an unknown code
                // counts 0.
                Assert.Equal(2, service.FindCountByTicketCode("T1"));
                Assert.Equal(0, service.FindCountByTicketCode("T9"));
            }
        }

        [Fact]
        public void InsetToHistory_WritesTheDetailsThroughTheHistoryInsert()
        {
            var calls = new DaoCalls();
            // No host here: the service runs in-process and its DAO is the recording proxy.
            new ServiceOnDao((ITicketDetailDao)calls.GetTransparentProxy()).InsetToHistory(new List<TicketDetailInfo> { new TicketDetailInfo() });
            Assert.Equal(new[] { "InsetToHistory" }, calls.Names);
        }

        private class ServiceOnDao : TicketSourceService
        {
            public ServiceOnDao(ITicketDetailDao dao)
            {
                // Setting the inherited TicketDetailDao sends the service's DAO calls into the
                // proxy.
                TicketDetailDao = dao;
            }
        }

        /// <summary>
        /// A ticket detail DAO that only records the names of the methods called on it
        /// </summary>
        private class DaoCalls : RealProxy
        {
            public readonly List<string> Names = new List<string>();

            public DaoCalls() : base(typeof(ITicketDetailDao))
            {
            }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                Names.Add(call.MethodName);
                // Returns null as the result with no out arguments, passing back the call's
                // logical context.
                return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
