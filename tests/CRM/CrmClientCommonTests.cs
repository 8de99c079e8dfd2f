/*
 * Tests the CRM client helpers that filter cached base-data tables, and the Excel import helper.
 * The cache-based tests put a hand-built DataTable under a DataCache key, call the helper, and in
 * finally reset that key to an empty table. The head-user helpers also read the logged-in user's
 * StationId, so those tests set it to S100 and restore it afterwards. The Excel test writes a real
 * .xls file to the temp folder and deletes it in finally.
 */
using System.Data;
using System.IO;
using System.Linq;
using C5.Common;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using DevExpress.XtraEditors;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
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
            // Saved so that finally can give the login its own station back for later tests.
            string station = AuthManager.AuthUserInfo.StationId;
            // Only rows whose CREATE_STATION_CODE equals this station can pass the filter.
            AuthManager.AuthUserInfo.StationId = "S100";
            DataTable staff = new DataTable();
            foreach (string column in new[] { "DELETE_TAG", "CREATE_STATION_CODE", "HEAD_USER_CODE", "HEAD_USER_NAME" })
                staff.Columns.Add(column);
            // Two identical live H1 rows, one deleted row (tag "1") and one live row of another
            // station: the expected result is a single H1 row, so duplicates collapse and the last
            // two rows drop out.
            staff.Rows.Add("0", "S100", "H1", "组长一");
            staff.Rows.Add("0", "S100", "H1", "组长一");
            staff.Rows.Add("1", "S100", "H2", "已删除");
            staff.Rows.Add("0", "S200", "H3", "他站");
            // Whatever the helper reads, this key now holds the rows above.
            DataCache.SetData("NewStaffConfig", staff);
            try
            {
                DataTable heads = CrmBaseDataFromService.FindAllHeadUser();
                // Compares element by element, so exactly one row with H1 passes the filter; a
                // second H1 would fail.
                Assert.Equal(new[] { "H1" }, heads.AsEnumerable().Select(r => r["HEAD_USER_CODE"]).ToArray());
                Assert.Equal("组长一", heads.Rows[0]["HEAD_USER_NAME"]);
            }
            finally
            {
                // Resetting to an empty table, rather than leaving the test rows, keeps them out
                // of tests that read the same key later.
                DataCache.SetData("NewStaffConfig", new DataTable());
                AuthManager.AuthUserInfo.StationId = station;
            }
        }

        [Fact]
        public void HeadUserListWithAllStartsOnTheAllEntry()
        {
            // as 008 FrmQuatilyAcceptQuery fills its group-leader list: the "all" entry leads and is chosen
            AuthManager.Login("admin", "123456", null);
            string station = AuthManager.AuthUserInfo.StationId;
            AuthManager.AuthUserInfo.StationId = "S100";
            DataTable staff = new DataTable();
            foreach (string column in new[] { "DELETE_TAG", "CREATE_STATION_CODE", "COMPLAINT_TYPE", "HEAD_USER_CODE", "HEAD_USER_NAME" })
                staff.Columns.Add(column);
            // One live head user of the user's station, so the list holds the "all" entry plus
            // this row.
            staff.Rows.Add("0", "S100", "1", "H1", "组长一");
            DataCache.SetData("NewStaffConfig", staff);
            try
            {
                LookUpEdit edit = new LookUpEdit();
                // With true, the list gets an "all" entry at row 0, and that entry is the selected
                // value.
                CrmComboBoxHelper.InitHeadUser(edit, true, ComplaintType.Normal);
                // EditValue must equal the "all" key's string form, not the key itself.
                Assert.Equal(ComboCommonValue.ComboAllKey.ToString(), edit.EditValue);
                Assert.Equal(ComboCommonValue.ComboAllValue, ((DataTable)edit.Properties.DataSource).Rows[0]["HEAD_USER_NAME"]);
            }
            finally
            {
                DataCache.SetData("NewStaffConfig", new DataTable());
                AuthManager.AuthUserInfo.StationId = station;
            }
        }
    }

    /// <summary>
    /// Builds a small .xls with NPOI and reads it back through ExeclUtil.ImportExcel.
    /// </summary>
    public class ExeclUtilTests
    {
        public class PhoneRow
        {
            public string Phone { get; set; }
        }

        [Fact]
        public void SheetWithAnEmptyHeaderCellBetweenHeadingsImports()
        {
            // 014's imports read their sheets through ExeclUtil.ImportExcel; an empty heading between two is skipped
            var workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("a");
            IRow head = sheet.CreateRow(0);
            // Cell 1 of the heading row is never created, which leaves the gap between the two
            // headings.
            head.CreateCell(0).SetCellValue("备注");
            head.CreateCell(2).SetCellValue("号码");
            // The only data cell sits in column 2, under the heading that the mapper names.
            sheet.CreateRow(1).CreateCell(2).SetCellValue("13800000001");
            // A random file name keeps runs from colliding over the same temp file.
            string path = Path.Combine(Path.GetTempPath(), "phoneimport-" + Path.GetRandomFileName() + ".xls");
            // The stream is closed before the import opens the file.
            using (var stream = File.Create(path)) workbook.Write(stream);
            try
            {
                // The mapper binds the Phone property to the column headed by the given text.
                var rows = ExeclUtil.ImportExcel<PhoneRow>(path, new[] { new ExcelMapper("Phone", "号码") });
                // Single demands that the one data row yields exactly one object.
                Assert.Equal("13800000001", rows.Single().Phone);
            }
            finally
            {
                File.Delete(path);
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
            // Row 1 is live in D1, row 2 is deleted in D1, row 3 is live in D2 with complaint type
            // 3.
            problems.Rows.Add("1", "D1", "1", "2", "0");
            problems.Rows.Add("2", "D1", "1", "2", "1");
            problems.Rows.Add("3", "D2", "1", "3", "0");
            DataCache.SetData("NewBigProblem", problems);
            try
            {
                // For "D1", row 2 is dropped by its delete tag, which leaves only ID 1.
                Assert.Equal(new[] { "1" }, CrmBaseDataFromService.FindBigProblem("D1").AsEnumerable().Select(r => r["ID"]).ToArray());
                // All rows have TYPE_CODE 1; only row 3 has COMPLAINT_TYPE 3, so arguments (1, 3)
                // return ID 3 and the type-2 row 1 drops out.
                Assert.Equal(new[] { "3" }, CrmBaseDataFromService.FindBigProblemByParameter(1, 3).AsEnumerable().Select(r => r["ID"]).ToArray());
            }
            finally
            {
                DataCache.SetData("NewBigProblem", new DataTable());
            }
        }
    }
}
