/*
 * Hosts the MDM user-station service on the fixture's SQLite data and checks that looking up one
 * user returns only that user's station row.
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
                // only the user's own station: U2's S2 is not in the answer
                DataRow station = Assert.Single(table.Rows.Cast<DataRow>());
                // CODE, STAFF_IN_CODE and NAME all come from the fixture's U1 row in
                // T_BAS_STATION_STAFF_RELA.
                Assert.Equal("S1", station["CODE"]);
                Assert.Equal("U1", station["STAFF_IN_CODE"]);
                Assert.Equal("一站", station["NAME"]);
            }
        }
    }
}
