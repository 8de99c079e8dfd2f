/*
 * Tests the Midero client's shared lookups and checks. Each test seeds the static CacheEntity
 * dictionaries, the user's StationId or GridControlBinding.strRoute, and restores them in a
 * finally because they are process-wide. The material-type combo and the branch auto-complete read
 * those caches, and the grid-layout test writes a layout file into a temporary folder before the
 * screen opens. Validation splits, trims and filters number or code strings for the settlement
 * screens.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Midero.Cache;
using Midero.Client.Common;
using Midero.Client.Common.AutoCompleteData;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.Midero
{
    /// <summary>
    /// The Midero client's shared lookups (061) as the back-office screens bind them: combo lists and
    /// auto-complete boxes built from the base-data cache.
    /// </summary>
    public class MideroComboTests
    {
        [Fact]
        public void MaterialTypeCombo_HasTheAllEntryThenOnlyMaterialTypes()
        {
            // Clears the dictionary so only the two entries below exist; the SettleType entry must
            // not appear in the list.
            CacheEntity.SysDict.Clear();
            CacheEntity.SysDict.Add("1", new TSysDict { type = "MAT_TYPE", code = "M01", name = "面单" });
            CacheEntity.SysDict.Add("2", new TSysDict { type = "SettleType", code = "S01", name = "月结" });
            try
            {
                // The default call puts the "-1" all-entry first, followed only by MAT_TYPE codes.
                // InitMatType(false) is expected to leave the all-entry out, leaving the single
                // M01 item.
                IList<Combox> list = MatGetData.InitMatType();

                Assert.Equal(new[] { "-1", "M01" }, list.Select(c => c.Key));
                Assert.Equal(LHComboCommonValue.ComboAllValue, list[0].Value);
                Assert.Single(MatGetData.InitMatType(false));
            }
            finally
            {
                CacheEntity.SysDict.Clear();
            }
        }
    }

    [Collection("ShellStart")]
    public class MideroBranchLookupTests : IClassFixture<SecurityCenterFixture>
    {
        [Fact]
        public void BranchLookup_ListsTheUsersStationAndItsChildren_AndRefusesIllegalKeys()
        {
            AuthManager.Login("admin", "123456", null);
            string station = AuthManager.AuthUserInfo.StationId;
            // The lookup is expected to work from the logged-in user's station, so StationId is
            // set to S100 here and the saved value is put back in the finally.
            AuthManager.AuthUserInfo.StationId = "S100";
            CacheEntity.Orginzations.Clear();
            CacheEntity.Orginzations.Add("S100", new LhStationInfo { id = "1", code = "S100", name = "总部" });
            CacheEntity.Orginzations.Add("S101", new LhStationInfo { id = "2", code = "S101", name = "一部", parentId = "1" });
            // S200's parentId "9" matches no station here, so it is neither S100 nor one of its
            // children and is expected to be left out.
            CacheEntity.Orginzations.Add("S200", new LhStationInfo { id = "3", code = "S200", name = "他部", parentId = "9" });
            try
            {
                var lookup = new BranchDataComplete();

                // A key containing a single quote is refused and returns null instead of a data
                // view.
                Assert.Null(lookup.GetDataSource("S1'"));
                DataView view = (DataView)lookup.GetDataSource("S1");
                // "S1" matches both S100 and S101. The child S101 comes before the user's own
                // station, and S200 is absent.
                Assert.Equal(new[] { "S101", "S100" }, view.Cast<DataRowView>().Select(r => (string)r["code"]));
                // Searching by the name "一部" finds one row, so names are searched as well as
                // codes.
                Assert.Equal(1, ((DataView)lookup.GetDataSource("一部")).Count);
            }
            finally
            {
                CacheEntity.Orginzations.Clear();
                AuthManager.AuthUserInfo.StationId = station;
            }
        }
    }

    /// <summary>
    /// A screen's grid takes the column layout saved for it (GridControlBinding.InitColumn, 034 产品重计费 on open).
    /// </summary>
    [Collection("ShellStart")]
    public class MideroGridLayoutTests : IClassFixture<SecurityCenterFixture>
    {
        [Fact]
        public void SavedLayoutIsAppliedToEveryMatchedColumn_AndTheGridKeepsThem()
        {
            AuthManager.Login("admin", "123456", null);
            string route = GridControlBinding.strRoute;
            // A fresh random temporary folder keeps any real saved layout out of the test; the
            // folder is deleted before strRoute is restored.
            GridControlBinding.strRoute = Path.Combine(Path.GetTempPath(), "layout-" + Path.GetRandomFileName());
            Directory.CreateDirectory(GridControlBinding.strRoute);
            // The layout entry's Name must match the grid's layout name. Each fileName is matched
            // to a column FieldName, with the width to apply.
            File.WriteAllText(Path.Combine(GridControlBinding.strRoute, GridControlBinding.fileName + ".txt"),
                "[{\"Name\":\"产品重计费成功明细\",\"GridControlInfo\":[{\"fileName\":\"waybillNo\",\"index\":0,\"display\":true,\"columnWidth\":150},{\"fileName\":\"weight\",\"index\":1,\"display\":true,\"columnWidth\":90}]}]");
            try
            {
                using (new Tests.Screens.ScreenDialogs())
                using (var main = new FrmMainBase())
                {
                    main.Show();
                    main.LoadView("/BillSettle/FrmFeeBilingProductCharge", "Midero.Client.BillSettle", "FrmFeeBilingProductCharge");
                    Application.DoEvents();
                    Control view = main.FindView("/BillSettle/FrmFeeBilingProductCharge").MdiChild;
                    var grid = (GridView)view.Controls.Find("gcBillDetailSuccess", true).OfType<GridControl>().Single().MainView;

                    // SingleOrDefault yields 0 for a column that is missing, so a missing column
                    // shows up as a width mismatch instead of an exception.
                    Assert.Equal(new[] { 150, 90 }, new[] { "waybillNo", "weight" }.Select(f => grid.Columns.Where(c => c.FieldName == f).Select(c => c.Width).SingleOrDefault()));
                }
            }
            finally
            {
                Directory.Delete(GridControlBinding.strRoute, true);
                GridControlBinding.strRoute = route;
            }
        }
    }

    /// <summary>
    /// The number boxes of the settlement screens go through Validation before a query is sent.
    /// </summary>
    public class MideroValidationTests
    {
        [Fact]
        public void WayBillNos_AreSplitTrimmedAndDistinct()
        {
            string error;
            // "YT1, YT2,,YT1" is split on commas, the space before YT2 is trimmed, the empty item
            // is dropped and the second YT1 is removed, giving YT1 and YT2 with an empty error.
            List<string> nos = Validation.WayBillNoValidation("YT1, YT2,,YT1", "运单号", out error, 10);

            Assert.Equal(new[] { "YT1", "YT2" }, nos);
            Assert.Equal(string.Empty, error);
        }

        [Fact]
        public void Codes_KeepTheLegalOnes_AndListTheWrongOnesForTheCaller()
        {
            string wrong, error;
            // A01 and B-02 are kept, so a hyphen is allowed. "C#3" is left out and returned
            // through wrong.
            List<string> codes = Validation.CodeValidation("A01,B-02,C#3", "组织编号", out wrong, out error, 200);

            Assert.Equal(new[] { "A01", "B-02" }, codes);
            Assert.Equal("C#3", wrong);
        }
    }
}
