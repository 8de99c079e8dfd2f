/*
 * Hosts BasicDataService alone and asks, through the CRM module, for the system parameters of key
 * KEY_B. Exactly one row must come back, with value B, so the criterion filters by key instead of
 * returning every parameter.
 */
using System.Collections.Generic;
using C5.Common;
using C5.CRM.Service.BasicData;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.Net;
using Xunit;

namespace Tests.Services
{
    [Collection("Services")]
    public class BasicDataServiceTests
    {
        [Fact]
        public void SelectSystemParams_ReadsTheParametersOfTheKey()
        {
            using (ServicesFixture.Host(null, typeof(BasicDataService)))
            {
                IList<SystemParamsInfo> found = ServiceInvoker.Invoke<IBasicDataService, IList<SystemParamsInfo>>(service => service.SelectSystemParams(new SystemParamsCriterion { Key = "KEY_B" }), ModuleName.CRM);
                SystemParamsInfo param = Assert.Single(found);
                Assert.Equal("B", param.Value);
            }
        }
    }
}
