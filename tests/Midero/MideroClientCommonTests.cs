/*
 * Tests three client lookups that read shared static state: the material-type combo reads
 * CacheEntity, the branch auto-complete reads it together with the signed-in user's station, and
 * Validation splits and checks the number boxes. Each test that fills the cache clears it again in
 * finally, and the branch test puts the user's station back, so later tests start from the same
 * state.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Midero.Cache;
using Midero.Client.Common;
using Midero.Client.Common.AutoCompleteData;
using Midero.Entity;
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
            // SysDict is a shared cache, so it is cleared first and only the two entries below are
            // present: one of type MAT_TYPE and one of another type that must be left out.
            CacheEntity.SysDict.Clear();
            CacheEntity.SysDict.Add("1", new TSysDict { type = "MAT_TYPE", code = "M01", name = "面单" });
            CacheEntity.SysDict.Add("2", new TSysDict { type = "SettleType", code = "S01", name = "月结" });
            try
            {
                IList<Combox> list = MatGetData.InitMatType();

                // With the default argument the list starts with the all entry keyed -1; passing
                // false leaves that entry out, so only M01 remains.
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
            // Signs in to get AuthUserInfo, then keeps its station so finally can restore it.
            AuthManager.Login("admin", "123456", null);
            string station = AuthManager.AuthUserInfo.StationId;
            AuthManager.AuthUserInfo.StationId = "S100";
            CacheEntity.Orginzations.Clear();
            // S101's parentId equals S100's id, so it counts as a child; S200's parent id matches
            // no entry, so it stays out of the lookup.
            CacheEntity.Orginzations.Add("S100", new LhStationInfo { id = "1", code = "S100", name = "总部" });
            CacheEntity.Orginzations.Add("S101", new LhStationInfo { id = "2", code = "S101", name = "一部", parentId = "1" });
            CacheEntity.Orginzations.Add("S200", new LhStationInfo { id = "3", code = "S200", name = "他部", parentId = "9" });
            try
            {
                var lookup = new BranchDataComplete();

                // A key containing a quote is refused with null; S1 matches both codes, with the
                // child first, and a search by name finds one row.
                Assert.Null(lookup.GetDataSource("S1'"));
                DataView view = (DataView)lookup.GetDataSource("S1");
                Assert.Equal(new[] { "S101", "S100" }, view.Cast<DataRowView>().Select(r => (string)r["code"]));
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
    /// The number boxes of the settlement screens go through Validation before a query is sent.
    /// </summary>
    public class MideroValidationTests
    {
        [Fact]
        public void WayBillNos_AreSplitTrimmedAndDistinct()
        {
            string error;
            // The input is split on commas and trimmed, the empty part is dropped and the repeated
            // YT1 is kept once, giving YT1, YT2.
            List<string> nos = Validation.WayBillNoValidation("YT1, YT2,,YT1", "运单号", out error, 10);

            Assert.Equal(new[] { "YT1", "YT2" }, nos);
            Assert.Equal(string.Empty, error);
        }

        [Fact]
        public void Codes_KeepTheLegalOnes_AndListTheWrongOnesForTheCaller()
        {
            string wrong, error;
            // C#3 is rejected for its # and handed back in wrong, while the hyphen in B-02 is
            // accepted.
            List<string> codes = Validation.CodeValidation("A01,B-02,C#3", "组织编号", out wrong, out error, 200);

            Assert.Equal(new[] { "A01", "B-02" }, codes);
            Assert.Equal("C#3", wrong);
        }
    }
}
