/*
 * Hosts ArbitrationProblemService alone and calls GetTime through the CRM module, expecting the
 * start date 1 January 2020.
 */
using System;
using C5.Common;
using CRM.Service.ArbitrationOffice;
using CRM.Service.ArbitrationOffice.Contract.IService;
using NORRAREL.Framework.Client.Net;
using Xunit;

namespace Tests.Services
{
    [Collection("Services")]
    public class ArbitrationOfficeServiceTests
    {
        [Fact]
        public void GetTime_AnswersTheConfiguredStartDate()
        {
            using (ServicesFixture.Host(null, typeof(ArbitrationProblemService)))
            {
                // 国际件公共页（BaseCommon）取开始日期的调用
                DateTime start = ServiceInvoker.Invoke<IArbitrationProblemService, DateTime>(p => p.GetTime(), ModuleName.CRM);
                Assert.Equal(new DateTime(2020, 1, 1), start);
            }
        }
    }
}
