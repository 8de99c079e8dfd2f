/*
 * Checks the static lookups of CrmBaseDataFromService against tables placed directly in DataCache
 * under the keys those lookups read. Each test seeds its table, calls the lookup and, in finally,
 * replaces the entry with an empty table so later tests do not see these rows. The first test also
 * swaps the signed-in user's station and puts the original back.
 */
using System.Data;
using System.Linq;
using C5.CRM.Client.Common;
using C5.Mdm.Client.Service;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.CRM
{
    /// <summary>
    /// C5.CRM.Client.Common：基础数据（缓存的基础数据接口结果）按站点、删除标记、部门过滤
    /// </summary>
    [Collection("ShellStart")]
    public class CrmBaseDataFromServiceTests : IClassFixture<SecurityCenterFixture>
    {
        [Fact]
        public void HeadUsers_OneRowPerLiveSupervisorOfTheUsersStation()
        {
            AuthManager.Login("admin", "123456", null);
            string station = AuthManager.AuthUserInfo.StationId;
            AuthManager.AuthUserInfo.StationId = "S100";
            DataTable staff = new DataTable();
            foreach (string column in new[] { "DELETE_TAG", "CREATE_STATION_CODE", "HEAD_USER_CODE", "HEAD_USER_NAME" })
                staff.Columns.Add(column);
            // Of the four rows, only the first two survive filtering by station and by DELETE_TAG
            // 0, and because they repeat the same head the result has a single row.
            staff.Rows.Add("0", "S100", "H1", "组长一");
            staff.Rows.Add("0", "S100", "H1", "组长一");
            staff.Rows.Add("1", "S100", "H2", "已删除");
            staff.Rows.Add("0", "S200", "H3", "他站");
            DataCache.SetData("NewStaffConfig", staff);
            try
            {
                DataTable heads = CrmBaseDataFromService.FindAllHeadUser();
                Assert.Equal(new[] { "H1" }, heads.AsEnumerable().Select(r => r["HEAD_USER_CODE"]).ToArray());
                Assert.Equal("组长一", heads.Rows[0]["HEAD_USER_NAME"]);
            }
            finally
            {
                DataCache.SetData("NewStaffConfig", new DataTable());
                AuthManager.AuthUserInfo.StationId = station;
            }
        }
    }

    public class CrmBigProblemTests
    {
        [Fact]
        public void BigProblems_FilteredByDepartmentAndByTypeLeaveDeletedOnesOut()
        {
            DataTable problems = new DataTable();
            foreach (string column in new[] { "ID", "DEPT_CODE", "TYPE_CODE", "COMPLAINT_TYPE", "DELETE_TAG" })
                problems.Columns.Add(column);
            // FindBigProblem("D1") keeps only row 1 because row 2 is marked deleted;
            // FindBigProblemByParameter(1, 3) matches row 3 on TYPE_CODE and COMPLAINT_TYPE.
            problems.Rows.Add("1", "D1", "1", "2", "0");
            problems.Rows.Add("2", "D1", "1", "2", "1");
            problems.Rows.Add("3", "D2", "1", "3", "0");
            DataCache.SetData("NewBigProblem", problems);
            try
            {
                Assert.Equal(new[] { "1" }, CrmBaseDataFromService.FindBigProblem("D1").AsEnumerable().Select(r => r["ID"]).ToArray());
                Assert.Equal(new[] { "3" }, CrmBaseDataFromService.FindBigProblemByParameter(1, 3).AsEnumerable().Select(r => r["ID"]).ToArray());
            }
            finally
            {
                DataCache.SetData("NewBigProblem", new DataTable());
            }
        }
    }
}
