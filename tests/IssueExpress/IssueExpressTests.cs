/*
 * Drives the issue-express report screen through the main shell. Each test logs in, opens
 * FrmAddSuperArea by its menu route, then calls the view's methods or clicks its controls. Private
 * designer fields are read by reflection, so renaming one of them breaks these tests at run time.
 * Process-wide state that a test changes (thread pool limits and the concentrated-area station
 * cache) is put back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using C5.CRM.Client.IssueExpress;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;
using Xunit;

namespace Tests.IssueExpress
{
    /// <summary>
    /// C5.CRM.Client.IssueExpress：汇集地申报界面由菜单路由打开；批量行的校验与按地址选超区点
    /// </summary>
    [Collection("ShellStart")]
    public class IssueExpressTests : IClassFixture<SecurityCenterFixture>
    {
        /// <summary>
        /// Logs in before the shell is shown and the route is loaded. FindView then returns the
        /// hosted MDI child, and IsType fails the test if a form of another type sits there.
        /// </summary>
        private static FrmAddSuperArea Open(FrmMainBase main)
        {
            AuthManager.Login("admin", "123456", null);
            main.Show();
            main.LoadView("/IssueExpress/FrmAddSuperArea", "C5.CRM.Client.IssueExpress", "汇集地申报");
            return Assert.IsType<FrmAddSuperArea>(main.FindView("/IssueExpress/FrmAddSuperArea").MdiChild);
        }

        private static T Field<T>(FrmAddSuperArea view, string name)
        {
            // Only private or internal instance fields declared on FrmAddSuperArea are found. A
            // misspelt name makes GetField return null, so GetValue throws NullReferenceException;
            // a wrong T makes the cast throw InvalidCastException.
            return (T)typeof(FrmAddSuperArea).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
        }

        private static void Pump(int milliseconds)
        {
            // Keeps the message loop turning for about the given time, with one DoEvents pass
            // every 20 ms, so work the screen posts back to the UI thread can complete; Pump(20)
            // is roughly a single pass.
            DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void ReportScreenOpensFromTheMenuAndChecksARowInOrder()
        {
            using (var main = new FrmMainBase())
            using (new Tests.Screens.ScreenDialogs())
            {
                FrmAddSuperArea view = Open(main);
                // DestAmt is a single space and UzPointId is unset, so two fields are missing at
                // once.
                var info = new OverRangeReportInfo { WaybillNo = "880000000001", ReceiverAddr = "某路1号", DestWeight = "2", DestAmt = " ", DestContent = "备注" };
                // With both fee and area missing, the fee message is expected, so the fee is
                // checked before the area.
                Assert.Equal(VisitField.超区费用不能为空, view.Check(info));
                info.DestAmt = "5";
                Assert.Equal(VisitField.超区区域不能为空, view.Check(info));
                info.UzPointId = "P1";
                // Once every field is filled, Check returns an empty string rather than null.
                Assert.Equal("", view.Check(info));
            }
        }

        [Fact]
        public void PointIsPickedByTheFirstNameFoundInTheAddress()
        {
            using (var main = new FrmMainBase())
            using (new Tests.Screens.ScreenDialogs())
            {
                FrmAddSuperArea view = Open(main);
                // The address "某市西区某路" contains 西区 but not 东区, so key "2" is expected. "某市北区"
                // contains neither name, so the result is null.
                var points = new List<PointInfo> { new PointInfo { Key = "1", Value = "东区" }, new PointInfo { Key = "2", Value = "西区" } };
                Assert.Equal("2", view.GetPointByAddress(points, "某市西区某路").Key);
                Assert.Null(view.GetPointByAddress(points, "某市北区"));
            }
        }

        [Fact]
        public void TwoNumbersAddedInABatchGiveOneRowEach()
        {
            // the screen caps the process's thread pool: put it back for the other tests
            int workers, ports;
            // The limits are read before the screen exists, so the finally can restore them even
            // if opening or clicking throws.
            ThreadPool.GetMaxThreads(out workers, out ports);
            try
            {
                using (var main = new FrmMainBase())
                using (new Tests.Screens.ScreenDialogs())
                {
                    FrmAddSuperArea view = Open(main);
                    Field<DevExpress.XtraTab.XtraTabControl>(view, "xtraTabControl1").SelectedTabPageIndex = 1;
                    // Two comma-separated numbers in the memo box should give two bound rows.
                    Field<MemoEdit>(view, "b_mtxt_waybillNo").Text = "880000000001,880000000002";
                    SimpleButton add = Field<SimpleButton>(view, "b_btnAdd");
                    add.PerformClick();
                    // The add button is disabled while the add runs. This loop waits up to 500
                    // short pumps (about 20 seconds with the sleeps) for it to come back, then
                    // pumps another 1.5 s so rows bound after re-enabling reach bindingSource1.
                    for (int i = 0; i < 500 && !add.Enabled; i++)
                        Pump(20);
                    Pump(1500);

                    Assert.True(add.Enabled);
                    Assert.Equal(2, Field<BindingSource>(view, "bindingSource1").Count);
                }
            }
            finally
            {
                ThreadPool.SetMaxThreads(workers, ports);
            }
        }

        [Fact]
        public void ReportPopupWithANumberAtAConcentratedAreaStationShowsTheReportStation()
        {
            AuthManager.Login("admin", "123456", null);
            // Registers CA001 in the static cache before the popup is opened; it is removed in the
            // finally so later tests see the cache as before.
            ConcentratAreaCache.StationCentralDistrictIssue["CA001"] = new NetworkInfo { Code = "CA001", Name = "集散中心" };
            try
            {
                using (var main = new FrmMainBase())
                using (new Tests.Screens.ScreenDialogs())
                {
                    main.Show();
                    // Opens the screen from a waybill number through the business class instead of
                    // LoadView; DoEvents lets the view load before FindView looks it up.
                    new IssueProccessBiz().ShowReportOverRange("880000000001");
                    Application.DoEvents();
                    var view = Assert.IsType<FrmAddSuperArea>(main.FindView("/IssueExpress/FrmAddSuperArea").MdiChild);

                    Assert.True(Field<AutoCompleteTextBox>(view, "s_Report_Station").Visible);
                }
            }
            finally
            {
                ConcentratAreaCache.StationCentralDistrictIssue.Remove("CA001");
            }
        }
    }
}
