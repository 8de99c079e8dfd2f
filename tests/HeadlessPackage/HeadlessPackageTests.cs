/*
 * Opens the headless-package screens from the main window by route and checks their behaviour.
 * Each test shows an FrmMainBase, loads a view by route, assembly and caption, then takes the form
 * from FindView(route).MdiChild. The first class works on the screens directly: it reads the state
 * list, calls the validation methods and changes lookups. ScreenDialogs collects any notices for
 * the asserts. The second class logs in against the backend and clicks search. It captures console
 * output to see which path the search called and reads the result grid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using C5.Common.Client;
using C5.CRM.Client.HeadlessPackage;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.HeadlessPackage
{
    /// <summary>
    /// C5.CRM.Client.HeadlessPackage：已认领无头件界面由菜单路由打开；状态下拉去掉空状态；查询条件校验
    /// </summary>
    public class HeadlessPackageTests
    {
        /// <summary>
        /// The main window is shown before LoadView. Assert.IsType both checks the child form's
        /// type and returns it cast.
        /// </summary>
        private static ClaimedHeadlessPackage OpenClaimed(FrmMainBase main)
        {
            main.Show();
            main.LoadView("/HeadlessPackage/ClaimedHeadlessPackage", "C5.CRM.Client.HeadlessPackage", "已认领无头件");
            return Assert.IsType<ClaimedHeadlessPackage>(main.FindView("/HeadlessPackage/ClaimedHeadlessPackage").MdiChild);
        }

        /// <summary>
        /// The search is recursive, so controls inside panels and group boxes are found. It throws
        /// if no control has the name or if the control is not of type T.
        /// </summary>
        private static T Find<T>(Control view, string name) where T : Control
        {
            return (T)view.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ClaimedPackagesOpenFromTheMenuWithoutTheEmptyState()
        {
            using (var main = new FrmMainBase())
            {
                ClaimedHeadlessPackage view = OpenClaimed(main);
                // The state lookup's DataSource is read back as the list the screen bound.
                var states = (List<EnumComBoxInfo>)Find<LookUpEdit>(view, "cbbState").Properties.DataSource;
                Assert.DoesNotContain(states, s => s.Key == 0);
                Assert.Contains(states, s => s.Key == (int)ClaimState.Claimed);
            }
        }

        [Fact]
        public void SearchRefusesAZeroOrNonNumericCount()
        {
            using (var main = new FrmMainBase())
            {
                ClaimedHeadlessPackage view = OpenClaimed(main);
                // Check is non-public, so it is reached by reflection; it returns the message
                // text, which the asserts compare.
                MethodInfo check = typeof(ClaimedHeadlessPackage).GetMethod("Check", BindingFlags.Instance | BindingFlags.NonPublic);
                TextEdit amount = Find<TextEdit>(view, "txtAmount");
                amount.Text = "0";
                // The order shows the count is checked before the ID. Only after the count becomes
                // a valid "3" does the "1a" ID produce its own message.
                Assert.Equal("个数必须大于0,请重新输入", check.Invoke(view, null));
                amount.Text = "x";
                Assert.Equal("个数只能输入数字", check.Invoke(view, null));
                amount.Text = "3";
                Find<TextEdit>(view, "txtID").Text = "1a";
                Assert.Equal("无头件ID只能输入数字", check.Invoke(view, null));
            }
        }

        [Fact]
        public void RegistrationOpensFromTheMenuAndRefusesAnEmptyWeight()
        {
            using (var main = new FrmMainBase())
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            {
                main.Show();
                main.LoadView("/HeadlessPackage/NewFrmHeadlessApply", "C5.CRM.Client.HeadlessPackage", "无头件登记");
                var view = Assert.IsType<NewFrmHeadlessApply>(main.FindView("/HeadlessPackage/NewFrmHeadlessApply").MdiChild);
                Find<TextEdit>(view, "txtWeight").Text = "";
                // This Check is public and returns false on refusal; the notice it raises shows up
                // in dialogs.Messages.
                Assert.False(view.Check());
                Assert.NotEmpty(dialogs.Messages);
            }
        }

        [Fact]
        public void RegistrationRefusesAPastedDecimalWeightWithAMessage()
        {
            using (var main = new FrmMainBase())
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            {
                main.Show();
                main.LoadView("/HeadlessPackage/NewFrmHeadlessApply", "C5.CRM.Client.HeadlessPackage", "无头件登记");
                var view = Assert.IsType<NewFrmHeadlessApply>(main.FindView("/HeadlessPackage/NewFrmHeadlessApply").MdiChild);
                // A decimal weight is refused the same way as an empty one.
                Find<TextEdit>(view, "txtWeight").Text = "1.5";
                Assert.False(view.Check());
                Assert.NotEmpty(dialogs.Messages);
            }
        }

        [Fact]
        public void PickingNoSenderCityWithTheProvinceClearedResetsTheTowns()
        {
            using (var main = new FrmMainBase())
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            {
                main.Show();
                main.LoadView("/HeadlessPackage/NewFrmHeadlessApply", "C5.CRM.Client.HeadlessPackage", "无头件登记");
                var view = Assert.IsType<NewFrmHeadlessApply>(main.FindView("/HeadlessPackage/NewFrmHeadlessApply").MdiChild);
                // The province is cleared first, so picking "-1" for the city has no province to
                // fall back on. The town lookup is expected to follow with "-1".
                Find<LookUpEdit>(view, "ccbSendProv").EditValue = null;
                Find<LookUpEdit>(view, "ccbSendCity").EditValue = "-1";
                Assert.Equal("-1", Find<LookUpEdit>(view, "ccbSendTown").EditValue);
            }
        }
    }

    /// <summary>
    /// 无头件的两个查询界面（后端替身）：不填个数也能查询
    /// </summary>
    [Collection("Backend")]
    public class HeadlessPackageSearchTests : IClassFixture<SecurityCenterFixture>
    {
        /// <summary>
        /// The same test runs once for each search screen.
        /// </summary>
        [Theory]
        [InlineData("/HeadlessPackage/HeadlessPackageCompanySearchForm")]
        [InlineData("/HeadlessPackage/ClaimedHeadlessPackage")]
        public void ASearchWithoutACountIsSent(string route)
        {
            AuthManager.Login("admin", "123456", null);
            // The original writer is kept so the finally block can restore it even if the click
            // throws.
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(route, "C5.CRM.Client.HeadlessPackage", route);
                // This lets the view's pending load work run before its controls are read.
                Application.DoEvents();
                Form view = main.FindView(route).MdiChild;
                // The count box starts empty, so the search below is sent with no count.
                Assert.Equal("", view.Controls.Find("txtAmount", true)[0].Text);
                Console.SetOut(log);
                try
                {
                    ((SimpleButton)view.Controls.Find("btnSearch", true)[0]).PerformClick();
                }
                finally
                {
                    Console.SetOut(console);
                }

                // no notice box; the stand-in's line names the path of the search
                Assert.Empty(dialogs.Messages);
                // The captured console text must name the query path, which shows the request was
                // sent.
                Assert.Contains("/headless/query/body", log.ToString());
            }
        }

        [Theory]
        [InlineData("/HeadlessPackage/HeadlessPackageCompanySearchForm")]
        [InlineData("/HeadlessPackage/ClaimedHeadlessPackage")]
        public void TheSearchShowsEachPackagesClaimState(string route)
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(route, "C5.CRM.Client.HeadlessPackage", route);
                Application.DoEvents();
                Form view = main.FindView(route).MdiChild;
                ((SimpleButton)view.Controls.Find("btnSearch", true)[0]).PerformClick();
                // This gives the grid a chance to take the returned rows before cell text is read.
                Application.DoEvents();

                // the stand-in's packages have claimStatus 0
                var grid = (DevExpress.XtraGrid.Views.Grid.GridView)((DevExpress.XtraGrid.GridControl)view.Controls.Find("gridControl1", true)[0]).MainView;
                // The test reads the cell's display text rather than its value, so it checks the
                // grid's state-to-text mapping.
                Assert.Equal("未认领", grid.GetRowCellDisplayText(0, grid.Columns.ColumnByName("gcState")));
                Assert.Empty(dialogs.Messages);
            }
        }
    }
}
