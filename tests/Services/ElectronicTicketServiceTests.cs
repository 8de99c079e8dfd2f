/*
 * Hosts TicketSourceService and calls it through a proxy created for CRM. FindCountByTicketCode
 * must count 2 tickets for code T1 and 0 for T9 in the data the host starts with.
 */
using C5.ET.Service.ElectronicTicket;
using C5.ET.Service.ElectronicTicket.Contract.IService;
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
                Assert.Equal(2, service.FindCountByTicketCode("T1"));
                Assert.Equal(0, service.FindCountByTicketCode("T9"));
            }
        }
    }
}
