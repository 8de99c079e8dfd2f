/*
 * Opens the Penalty screens through the shell, by menu route or by user control type name, against
 * a backend double. The tests drive searches, grid button clicks, lookups and the opening of other
 * screens, checking ScreenDialogs messages and grid row counts. Messages is also compared with
 * form titles, so the opening of a dialog form is detected through it. One test reads request text
 * written to the console. The nested ImportRow type tests how the Excel import converts a number
 * into int, short? and float? properties, and the last test pins the adjusted-amount rule of
 * UcListUpdateDutyMoney.
 */
using System;
using System.IO;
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
        /// <summary>
        /// Each of these screens is opened and searched. The search must record no message, which
        /// means the backend double answers it without an error dialog.
        /// </summary>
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
                // The url serves as both the menu route and the third argument.
                main.LoadView(url, "C5.CRM.Client.Penalty", url);
                Application.DoEvents();
                Form view = main.FindView(url).MdiChild;
                ((SimpleButton)view.Controls.Find("btnSearch", true)[0]).PerformClick();
                // The click's queued work is pumped before the messages are checked.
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
            // These screens are only opened, because their searches need base data the double
            // lacks.
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(url, "C5.CRM.Client.Penalty", url);
                Application.DoEvents();
                // A hosted child with no recorded message counts as a clean open.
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
            // A user control type name used as the route.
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
                // OfType and Single keep the one GridControl named gridControl5 and fail if there
                // is not exactly one. Its MainView is the GridView holding the rows.
                var grid = (GridView)view.Controls.Find("gridControl5", true).OfType<GridControl>().Single().MainView;
                // The double's data file yields two complaints.
                Assert.Equal(2, grid.RowCount);

                GridColumn operation = grid.Columns["gcOperation"];
                // Clicks the first editor button of the operation column in row 0, the 处理 button
                // of the first complaint.
                Tests.Screens.GridClicks.ClickCellButton(grid, 0, operation, ((RepositoryItemButtonEdit)operation.ColumnEdit).Buttons[0]);

                // The only recorded message is the duty form's title, 责任处理 joined to row 0's
                // waybill number.
                Assert.Equal(new[] { "责任处理-880000000001" }, dialogs.Messages);
            }
        }

        /// <summary>
        /// btnDataExprot opens another view hosted by the shell, at route
        /// /Penalty/FrmTaobaoDataImprot, rather than a dialog.
        /// </summary>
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
                // The import view must now be found by its own route.
                Assert.NotNull(main.FindView("/Penalty/FrmTaobaoDataImprot").MdiChild);
                Assert.Empty(dialogs.Messages);
            }
        }

        /// <summary>
        /// 普通责任查询：清空处理人后查询，不按处理人过滤，查出替身数据文件里的责任
        /// </summary>
        [Fact]
        public void GeneralDutySearchWithTheHandlerClearedListsTheDuties()
        {
            const string url = "/Penalty/FrmGeneralDutyQuery";
            // With the handler cleared the search applies no handler filter, so it returns
            // everything in the double's data.
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(url, "C5.CRM.Client.Penalty", "普通责任查询");
                Application.DoEvents();
                Form view = main.FindView(url).MdiChild;
                ((LookUpEdit)view.Controls.Find("cbbProcessUserCode", true)[0]).EditValue = null;
                ((SimpleButton)view.Controls.Find("btnSearch", true)[0]).PerformClick();
                // The search result is pumped before the grid is read.
                Application.DoEvents();
                var grid = (GridView)view.Controls.Find("gridControl5", true).OfType<GridControl>().Single().MainView;
                // Both duties from the data file are listed, and no message is recorded.
                Assert.Equal(2, grid.RowCount);
                Assert.Empty(dialogs.Messages);
            }
        }

        /// <summary>
        /// 星级激励查询：选中一个赏罚网点后查询，发给服务的网点是选中网点的编码
        /// </summary>
        [Fact]
        public void StarExcitationSearchSendsThePickedStationsCode()
        {
            const string url = "/Penalty/FrmStationStarExcitationQuery";
            AuthManager.Login("admin", "123456", null);
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(url, "C5.CRM.Client.Penalty", "星级激励查询");
                Application.DoEvents();
                Form view = main.FindView(url).MdiChild;
                // The station is typed and picked from its list before capture starts, so the
                // lookup's own queries stay out of the log.
                var station = (AutoCompleteTextBox)view.Controls.Find("autoRewardStation", true)[0];
                station.Focus();
                station.Text = "S0101";
                station.ShowList();
                station.SelectCurrentItem();
                // Capture covers only the search click, so the log holds the request it sends.
                Console.SetOut(log);
                try
                {
                    ((SimpleButton)view.Controls.Find("btnSearch", true)[0]).PerformClick();
                }
                finally
                {
                    Console.SetOut(console);
                }
                // The serialized request must carry DeliveryManStationId with the picked station's
                // code S0101.
                Assert.Contains("\"DeliveryManStationId\":\"S0101\"", log.ToString());
            }
        }

        /// <summary>
        /// 淘宝责任查询：选一个考核类型后点“修改”，打开批量调整考核金额
        /// </summary>
        [Theory]
        [InlineData(50)]
        [InlineData(60)]
        public void TaoBaoDutyEditOfAChosenTypeOpensTheBatchMoneyEditor(int dutyType)
        {
            // Run once each for penalty types 50 and 60.
            const string url = "/Penalty/FrmTaoBaoDutyQuery";
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(url, "C5.CRM.Client.Penalty", "淘宝责任查询");
                Application.DoEvents();
                Form view = main.FindView(url).MdiChild;
                ((LookUpEdit)view.Controls.Find("cmbPenaltyType", true)[0]).EditValue = dutyType;
                var update = (SimpleButton)view.Controls.Find("btnUpdate", true)[0];
                // btnUpdate is forced visible before it is clicked, so the test does not rest on
                // the screen showing it for the chosen type.
                update.Visible = true;
                update.PerformClick();
                Application.DoEvents();
                // The batch money editor is recognised by its title 调整责任金额 among the recorded
                // messages.
                Assert.Contains("调整责任金额", dialogs.Messages);
            }
        }

        /// <summary>
        /// One non-nullable int and two nullable numeric types, to check conversion into each kind
        /// of property.
        /// </summary>
        public class ImportRow
        {
            public int Whole { get; set; }
            public short? Small { get; set; }
            public float? Ratio { get; set; }
        }

        /// <summary>
        /// 导入Excel：数字列读进 int 以及 short?、float? 属性
        /// </summary>
        [Theory]
        [InlineData("Whole")]
        [InlineData("Small")]
        [InlineData("Ratio")]
        public void ImportReadsANumberIntoItsPropertyType(string property)
        {
            // Writes a workbook with the single column 数 holding 3 and returns its path.
            string path = Tests.Screens.ExcelFile.Write(new[] { "数" }, new[] { "3" });
            try
            {
                // The mapper ties the property named by the theory row to the column 数.
                var rows = C5.CRM.Client.Penalty.ExcelUtil.ImportExcel<ImportRow>(path, new[] { new C5.CRM.Client.Penalty.ExcelMapper(property, "数") });
                // Converting the boxed value to double lets one assertion cover int, short and
                // float.
                Assert.Equal(3.0, Convert.ToDouble(typeof(ImportRow).GetProperty(property).GetValue(rows.Single())));
            }
            finally
            {
                // The temporary workbook is deleted even when the import or the assertion fails.
                File.Delete(path);
            }
        }

        /// <summary>
        /// 12.5 is accepted. 12.345, with three decimals, and -3, with a sign, are both rejected.
        /// Each rejection records one message, hence the count of 2.
        /// </summary>
        [Fact]
        public void AdjustedAmountTakesAtMostTwoDecimalsAndNoSign()
        {
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var uc = new C5.CRM.Client.Penalty.UserControls.UcListUpdateDutyMoney())
            {
                Control amountBox = uc.Controls.Find("txtUpdateAmount", true)[0];
                double amount;
                amountBox.Text = "12.5";
                // A value with at most two decimals parses and is returned through amount.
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
