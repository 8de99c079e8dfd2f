/*
 * Tests C5.Mdm.Client.Service. The log route opens a screen showing a local file, and
 * BarcodeHelper checks length, prefix, postfix and character type. Station and sub-branch lookups
 * read a table seeded into DataCache under "NewOrg". Settlement-type and staff lookups call a
 * local HTTP listener on the client's configured master-data address. Tests that seed or fill
 * DataCache reset it in a finally block, because the cache is shared by every test in the process.
 * ServeMdm and Success build the listener and its success envelope.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.AutoCompleteData;
using C5.Mdm.Client.Service.Controls;
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.Mdm
{
    /// <summary>
    /// C5.Mdm.Client.Service：日志屏幕由菜单路由打开并显示本地日志；条码解析规则
    /// </summary>
    public class MdmClientServiceTests
    {
        [Fact]
        public void LoggerRouteOpensAndShowsTheLocalLog()
        {
            // The log file sits in a temp folder under the application base directory. It is
            // written before LoadView, and textBox1 is expected to hold its text right after the
            // view loads.
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "logger.txt"), "download finished");
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/Mdm/Logger", "C5.Mdm.Client.Service", "日志");
                Form view = main.FindView("/Mdm/Logger").MdiChild;
                Assert.IsType<FrmLogger>(view);
                Assert.Contains("download finished", view.Controls.Find("textBox1", true)[0].Text);
            }
        }

        [Fact]
        public void BarcodeMustMatchLengthPrefixPostfixAndCharType()
        {
            // With this rule, "HJ12345Z" is 8 characters and its middle part "12345" is all
            // digits, so it passes.
            ScanRuleInfo rule = new ScanRuleInfo { ScanLength = "8", Prefix = "HJ", Postfix = "Z", CharType = "1" };
            Assert.True(BarcodeHelper.IsMeetRules(rule, "HJ12345Z"));
            Assert.False(BarcodeHelper.IsMeetRules(rule, "HJ1234AZ"));   // 去掉前后缀后须全为数字
            // "HJ123456Z" is 9 characters against ScanLength 8, so it fails on length alone.
            Assert.False(BarcodeHelper.IsMeetRules(rule, "HJ123456Z"));  // 长度不符
        }

        [Fact]
        public void WaybillCheckTakesTheWayBillSpellingOfTheWaybillType()
        {
            // callers pass the waybill type under several spellings (WayBill, WaybillNo, WAYBILL...): each is checked as a waybill instead of throwing
            string error = null;
            // Record.Exception returns null only when the call does not throw. The error text set
            // through ref is not checked.
            Assert.Null(Record.Exception(() => BarcodeHelper.Vaildate("YT1234567890", BarCodeType.WayBill, ref error)));
        }

        [Fact]
        public void BarcodeWithoutPrefixRuleMustBeDigits()
        {
            // No prefix or postfix is set, so the whole 4-character code is checked with CharType
            // "3"; "12A4" fails on its letter.
            ScanRuleInfo rule = new ScanRuleInfo { ScanLength = "4", CharType = "3" };
            Assert.True(BarcodeHelper.IsMeetRules(rule, "1234"));
            Assert.False(BarcodeHelper.IsMeetRules(rule, "12A4"));
        }

        [Fact]
        public void StationBoxOpenedEmptyListsStationsAndThenSearchesThem()
        {
            DataTable org = new DataTable();
            // These are the column names the station lookups read; rows are added by position in
            // this order.
            foreach (string column in new[] { "ID", "CODE", "NAME", "PIN_YIN", "SIMPLE_PINYIN", "TYPE", "STATUS", "USED" })
                org.Columns.Add(column);
            org.Rows.Add("S1", "S1", "一站", "yizhan", "yz", "BRANCH", "VALID", "Y");
            org.Rows.Add("S2", "S2", "二站", "erzhan", "ez", "BRANCH", "VALID", "Y");
            DataCache.SetData("NewOrg", org);
            try
            {
                // the box asks for the full list while empty, then for the typed key
                IAutoCompleteGetData data = new StationAutoCompleteGetData();
                // With no key the lookup returns every station, in cache row order.
                DataView all = (DataView)data.GetDataSource();
                Assert.Equal(new[] { "S1", "S2" }, all.Cast<DataRowView>().Select(row => row["CODE"].ToString()));
                // "ez" matches only S2's SIMPLE_PINYIN, so exactly one row is expected.
                DataView found = (DataView)data.GetDataSource("ez");
                Assert.Equal("S2", Assert.Single(found.Cast<DataRowView>())["CODE"]);
            }
            finally
            {
                // The cache entry is replaced with an empty table rather than left holding the
                // seeded rows.
                DataCache.SetData("NewOrg", new DataTable());
            }
        }

        [Fact]
        public void SubBranchListLeavesOutStationsThatAreNoLongerValid()
        {
            DataTable org = new DataTable();
            foreach (string column in new[] { "ID", "CODE", "NAME", "TYPE", "STATUS", "USED" })
                org.Columns.Add(column);
            org.Rows.Add("S1", "S1", "一站", "BRANCH", "VALID", "Y");
            // S2 is INVALID and not used, so FindSubBranchStation is expected to leave it out and
            // return only S1.
            org.Rows.Add("S2", "S2", "二站", "BRANCH", "INVALID", "N");
            DataCache.SetData("NewOrg", org);
            try
            {
                DataRow station = Assert.Single(OrgDataService.FindSubBranchStation().Rows.Cast<DataRow>());
                Assert.Equal("S1", station["CODE"]);
            }
            finally
            {
                DataCache.SetData("NewOrg", new DataTable());
            }
        }

        /// <summary>
        /// A master-data service on the client's c5_basic_mdm_url address: each request gets the answer for its path and body.
        /// </summary>
        private static HttpListener ServeMdm(Func<string, string, string> answer)
        {
            // The configured address is trimmed and given exactly one trailing slash, because an
            // HttpListener prefix must end in "/".
            return Tests.Screens.HttpService.Serve(ServiceConfigs.GetServiceElement("c5_basic_mdm_url").ServiceAddress.TrimEnd('/') + "/", answer);
        }

        private static string Success(string rows)
        {
            // Wraps the JSON rows, GZip-compressed by GZipUtil, under Data.result in an envelope
            // with status "0".
            return "{\"status\":\"0\",\"message\":\"success\",\"Data\":{\"result\":\"" + GZipUtil.CompressString(rows) + "\"}}";
        }

        [Fact]
        public void SettlementTypesComeOnceTheDictionaryServiceAnswersAfterAFailure()
        {
            // Starts from an empty cache so the first lookup has to reach the service.
            DataCache.Clear();
            int calls = 0;
            // The listener may answer on other threads, so the counter uses Interlocked. Only the
            // first request gets the status-1 "busy" reply, and every later one gets a single CASH
            // row.
            using (ServeMdm((path, body) => Interlocked.Increment(ref calls) == 1 ? "{\"status\":\"1\",\"message\":\"busy\"}"
                : Success("[{\"ID\":\"D001\",\"CODE\":\"CASH\",\"NAME\":\"寄付现结\",\"TYPE\":\"SETTLEMENT_TYPE\"}]")))
            {
                try
                {
                    // the first call meets the failure; the next one gets the service's rows
                    Assert.Null(CommonDataService.FindSettlementType());
                    // The failed answer is expected to leave nothing cached, so this lookup asks
                    // the service again and gets the row.
                    Assert.Equal("寄付现结", CommonDataService.FindSettlementTypeName("CASH"));
                }
                finally
                {
                    DataCache.Clear();
                }
            }
        }

        [Fact]
        public void StaffOfAStationAreThatStationsEvenAfterAnotherStationWasLoaded()
        {
            DataCache.Clear();
            // The reply depends on the request body: a body mentioning S0101 gets staff code 0002,
            // and any other body gets 0001.
            using (ServeMdm((path, body) => Success("[{\"CODE\":\"" + (body.Contains("S0101") ? "0002" : "0001")
                + "\",\"STATUS\":\"VALID\",\"USER_ORG_STATUS\":\"VALID\",\"USED\":\"Y\",\"IN_SERVICE\":\"ACTIVE\"}]")))
            {
                try
                {
                    Assert.Equal("0001", Assert.Single(UserDataService.FindUser("S0001").Rows.Cast<DataRow>())["CODE"]);
                    // After S0001's staff were loaded, S0101 must still get its own row (0002),
                    // not rows cached for the first station.
                    Assert.Equal("0002", Assert.Single(UserDataService.FindUser("S0101").Rows.Cast<DataRow>())["CODE"]);
                }
                finally
                {
                    DataCache.Clear();
                }
            }
        }
    }
}
