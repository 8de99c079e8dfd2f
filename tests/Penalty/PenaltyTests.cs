/*
 * Opens the penalty screens from the main form as the admin user, either by route or by the type
 * name of a user control. Screens whose query works on the available data also press Search. Of
 * the other tests, one follows a query row's operation button into its duty form, one opens the
 * data import from a duty query, and one checks the rules for the adjusted amount. ScreenDialogs
 * records every dialog, so an empty list means no error was shown.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.Penalty
{
    /// <summary>
    /// C5.CRM.Client.Penalty：罚款(考核)各界面由菜单(路由或用户控件类型名)打开，查询经服务(后端替身)返回空结果，不弹错误
    /// </summary>
    [Collection("Backend")]
    public class PenaltyTests : IClassFixture<SecurityCenterFixture>
    {
        [Theory]
        [InlineData("/Penalty/FrmAllDutyQuery")]
        [InlineData("/Penalty/FrmChargeBillQuery")]
        [InlineData("/Penalty/FrmCorporationBillingQuery")]
        [InlineData("/Penalty/FrmStationBillingQuery")]
        [InlineData("C5.CRM.Client.Penalty.UserControls.UcStationDutyQuery")]
        public void ScreenOpensFromTheMenuAndSearches(string url)
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                // The url is also passed as LoadView's third argument, and FindView then looks the
                // view up by that same url.
                main.LoadView(url, "C5.CRM.Client.Penalty", url);
                Application.DoEvents();
                Form view = main.FindView(url).MdiChild;
                ((SimpleButton)view.Controls.Find("btnSearch", true)[0]).PerformClick();
                Application.DoEvents();
                Assert.Empty(dialogs.Messages);
            }
        }

        /// <summary>
        /// 其余界面的查询要用后端替身还没有的基础数据(员工、投诉来源、下属网点)：只查打开
        /// </summary>
        [Theory]
        [InlineData("/Penalty/FrmComplaintTaoBaoQuery")]
        [InlineData("/Penalty/FrmGeneralDutyQuery")]
        [InlineData("/Penalty/FrmStationRegisterQuery")]
        [InlineData("/Penalty/FrmTaoBaoDutyQuery")]
        [InlineData("/Penalty/FrmUpgradeDutyQuery")]
        [InlineData("/Penalty/FrmNORRARELIncentivePlanDataQuery")]
        [InlineData("/Penalty/FrmStationStarExcitationQuery")]
        [InlineData("/ComplaintConsult/FrmUpdateDutyMoney")]
        [InlineData("C5.CRM.Client.Penalty.UserControls.UcComplaintGeneralQuery")]
        [InlineData("C5.CRM.Client.Penalty.UserControls.UcComplaintUpgradeQuery")]
        [InlineData("C5.CRM.Client.Penalty.UserControls.UcDutyAppealProcess")]
        [InlineData("C5.CRM.Client.Penalty.UserControls.UcListUpdateDutyMoney")]
        [InlineData("C5.CRM.Client.Penalty.UserControls.UcReplyList")]
        public void ScreenOpensFromTheMenu(string url)
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(url, "C5.CRM.Client.Penalty", url);
                Application.DoEvents();
                Assert.NotNull(main.FindView(url).MdiChild);
                Assert.Empty(dialogs.Messages);
            }
        }

        /// <summary>
        /// 罚款查询查出替身数据文件里的投诉，点首行的“处理”按钮打开这条投诉的责任处理（FrmDutyPenalty，标题带它的运单号）
        /// </summary>
        [Fact]
        public void PenaltyOfTheListOpensItsDutyForm()
        {
            const string url = "C5.CRM.Client.Penalty.UserControls.UcComplaintGeneralQuery";
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(url, "C5.CRM.Client.Penalty", "罚款查询");
                Application.DoEvents();
                Control view = main.FindView(url).MdiChild;
                ((SimpleButton)view.Controls.Find("btnSearch", true)[0]).PerformClick();
                Application.DoEvents();
                // The query returns two rows, and row 0 is the one whose button is clicked.
                var grid = (GridView)view.Controls.Find("gridControl5", true).OfType<GridControl>().Single().MainView;
                Assert.Equal(2, grid.RowCount);

                GridColumn operation = grid.Columns["gcOperation"];
                // The click goes through GridClicks, so the grid itself decides which button was
                // hit, as with a real mouse; the first button of the column's ButtonEdit is the
                // one clicked.
                Tests.Screens.GridClicks.ClickCellButton(grid, 0, operation, ((RepositoryItemButtonEdit)operation.ColumnEdit).Buttons[0]);

                // The opened duty form's title carries the first row's waybill number, and it is
                // the only message recorded.
                Assert.Equal(new[] { "责任处理-880000000001" }, dialogs.Messages);
            }
        }

        [Fact]
        public void TaoBaoDutyQueryOpensTheDutyDataImport()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/Penalty/FrmTaoBaoDutyQuery", "C5.CRM.Client.Penalty", "淘宝责任查询");
                Application.DoEvents();
                Form view = main.FindView("/Penalty/FrmTaoBaoDutyQuery").MdiChild;
                ((SimpleButton)view.Controls.Find("btnDataExprot", true)[0]).PerformClick();
                Application.DoEvents();
                Assert.NotNull(main.FindView("/Penalty/FrmTaobaoDataImprot").MdiChild);
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void AdjustedAmountTakesAtMostTwoDecimalsAndNoSign()
        {
            // There is no main form or sign-in here; the control is built directly.
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var uc = new C5.CRM.Client.Penalty.UserControls.UcListUpdateDutyMoney())
            {
                Control amountBox = uc.Controls.Find("txtUpdateAmount", true)[0];
                double amount;
                // 12.5 passes, while 12.345 with three decimals and -3 with a sign are each
                // refused with one message, two in all.
                amountBox.Text = "12.5";
                Assert.True(uc.GetUpdateAmount(out amount));
                Assert.Equal(12.5, amount);
                amountBox.Text = "12.345";
                Assert.False(uc.GetUpdateAmount(out amount));
                amountBox.Text = "-3";
                Assert.False(uc.GetUpdateAmount(out amount));
                Assert.Equal(2, dialogs.Messages.Count);
            }
        }
    }
}
