/*
 * Hosts the MDM station-user service and checks FindUserNameStationCode("U1"), which returns one
 * row per station, two here. S1, named 一站, carries U1 as its STAFF_IN_CODE. S2 stays in the result
 * with a null STAFF_IN_CODE, so stations without the user are not dropped.
 */
using System.Data;
using System.Linq;
using C5.Common;
using C5.Mdm.Service.Contract;
using C5.Mdm.Service.Service;
using NORRAREL.Framework.Client.Net;
using Xunit;

namespace Tests.Services
{
    [Collection("Services")]
    public class MdmServiceTests
    {
        [Fact]
        public void FindUserNameStationCode_JoinsTheUserToTheStationRows()
        {
            using (ServicesFixture.Host(null, typeof(MdmStationCodeAllUserService)))
            {
                // 用户数据（UserDataService）查工号网点的调用
                DataTable table = ServiceInvoker.Invoke<IMdmStationCodeAllUserService, DataTable>(p => p.FindUserNameStationCode("U1"), ModuleName.CRM);
                Assert.Equal(2, table.Rows.Count);
                DataRow station = table.Rows.Cast<DataRow>().Single(row => (string)row["CODE"] == "S1");
                Assert.Equal("U1", station["STAFF_IN_CODE"]);
                Assert.Equal("一站", station["NAME"]);
                Assert.True(table.Rows.Cast<DataRow>().Single(row => (string)row["CODE"] == "S2").IsNull("STAFF_IN_CODE"));
            }
        }
    }
}
