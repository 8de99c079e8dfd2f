/*
 * Opens inspection, statistics, distribution and fault-repair screens by route against the backend
 * and drives their main actions. OnScreen logs in, shows the main window, loads the route and
 * passes ScreenDialogs and the child form to the test body. Click presses designer buttons looked
 * up as fields. Results are judged by the number or text of collected messages, by grid rows, or
 * by captured console output. One test changes the shared home page and resets it afterwards; the
 * fault test opens its own service hosts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Client.Statistics;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Tests.Screens;
using Xunit;

namespace Tests.Inspection
{
    /// <summary>
    /// 现场稽查(004)、质检(011)、统计(014)、自动分单(002)、故障报修(007)：界面由菜单打开并经后台执行主操作；
    /// 统计的日期规则；首页任务按网点类型选首页；故障申请须先选故障
    /// </summary>
    [Collection("Backend")]
    public class InspectionTests : IClassFixture<SecurityCenterFixture>
    {
        /// <summary>
        /// Every call logs in again and disposes both the dialogs and the main window when the body
        /// returns.
        /// </summary>
        private static void OnScreen(string route, string assembly, Action<ScreenDialogs, Form> act)
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(route, assembly, route);
                Application.DoEvents();
                act(dialogs, main.FindView(route).MdiChild);
            }
        }

        /// <summary>
        /// GetField returns null when no field has that name, and the cast throws if the field
        /// holds something other than a SimpleButton.
        /// </summary>
        private static void Click(Form view, string button)
        {
            // a designer field, found by its name (some designers set no control Name)
            var field = view.GetType().GetField(button, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            ((SimpleButton)field.GetValue(view)).PerformClick();
            // Pending events are processed after each click so the results are in place before the
            // next assert.
            Application.DoEvents();
        }

        [Fact]
        public void PunishScreenSearchesAndAnEmptyExportOnlyTellsSo()
        {
            OnScreen("/FieldInspection/FrmFieldinspectionPunish", "CRM.Client.FieldInspection", (dialogs, view) =>
            {
                Click(view, "btnSearch");
                Assert.Empty(dialogs.Messages);
                Click(view, "btnExport");
                // An empty export yields exactly one notice and nothing else.
                Assert.Single(dialogs.Messages);
            });
        }

        /// <summary>
        /// 考核罚款：总部查询后，即使导出没有数据，点一行的免罚按钮仍有回应（打开免罚窗或提示超期）
        /// </summary>
        [Fact]
        public void PunishRowWaiveButtonAnswersAfterAnEmptyExport()
        {
            OnScreen("/FieldInspection/FrmFieldinspectionPunish", "CRM.Client.FieldInspection", (dialogs, view) =>
            {
                Click(view, "btnSearch");
                Click(view, "btnExport");
                Assert.Single(dialogs.Messages);
                // Single() requires exactly one GridControl under that name.
                var grid = (DevExpress.XtraGrid.Views.Grid.GridView)view.Controls.Find("gridControl1", true).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
                var waive = grid.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.Caption == "免处罚操作");
                // Row 0's first cell button is pressed. The count rising to two shows the button
                // answered after the export notice.
                GridClicks.ClickCellButton(grid, 0, waive, ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)waive.ColumnEdit).Buttons[0]);
                Assert.Equal(2, dialogs.Messages.Count);
            });
        }

        [Fact]
        public void RollCallReportScreenSearchesTheReports()
        {
            OnScreen("/QualityInspection/FrmQualityRollCallSelect", "C5.CRM.Client.QualityInspection", (dialogs, view) =>
            {
                Click(view, "btnSearch");
                Assert.Empty(dialogs.Messages);
            });
        }

        /// <summary>
        /// 查询报告：时限填得超出范围时，查询提示错误，不中断
        /// </summary>
        [Fact]
        public void RollCallReportSearchWithAnOverlongTimeLimitTellsTheError()
        {
            OnScreen("/QualityInspection/FrmQualityRollCallSelect", "C5.CRM.Client.QualityInspection", (dialogs, view) =>
            {
                view.Controls.Find("txtIntervalOfTimeStartDate", true)[0].Text = "1";
                // The span of 1 to 40000 is out of range. The search must report it as one notice
                // and carry on.
                view.Controls.Find("txtIntervalOfTimeEndDate", true)[0].Text = "40000";
                Click(view, "btnSearch");
                Assert.Single(dialogs.Messages);
            });
        }

        /// <summary>
        /// 商务通：查询评价汇总，双击一行打开该客户的评价明细（网格控件自己的双击）
        /// </summary>
        [Fact]
        public void CommentsSummaryRowOpensItsCommentsOnADoubleClick()
        {
            OnScreen("/Statistics/FrmBusinessCommentsSummary", "C5.CRM.Client.Statistics", (dialogs, view) =>
            {
                Click(view, "btnSearch");
                Assert.Empty(dialogs.Messages);
                var grid = (DevExpress.XtraGrid.Views.Grid.GridView)view.Controls.Find("gridControl1", true).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
                // The first visible column is used because double-clicking a hidden column's cell
                // has no target.
                GridClicks.DoubleClickCell(grid, 0, grid.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().First(c => c.Visible));
                // Messages must hold exactly this one entry, in this order and no more.
                Assert.Equal(new[] { "商务通客户评价明细" }, dialogs.Messages);
            });
        }

        [Fact]
        public void DutyComplaintStatisticsRefusesDailyRangesOverAMonth()
        {
            OnScreen("/Statistics/FrmComplaintByDuty", "C5.CRM.Client.Statistics", (dialogs, view) =>
            {
                var start = (DateEdit)view.Controls.Find("dtStartTime", true)[0];
                // The start is set 40 days before the end, past the month allowed for daily
                // ranges.
                start.DateTime = ((DateEdit)view.Controls.Find("dtEndTime", true)[0]).DateTime.AddDays(-40);
                Click(view, "btnSelect");
                Assert.Single(dialogs.Messages);
            });
        }

        /// <summary>
        /// 加盟分公司个人报表：按月统计可查一个季度，31 天的限制只管按天
        /// </summary>
        [Fact]
        public void BranchCallOutReportQueriesAQuarterByMonth()
        {
            OnScreen("/Statistics/FrmComplaintOutCallByBranch", "C5.CRM.Client.Statistics", (dialogs, view) =>
            {
                ((RadioGroup)view.Controls.Find("rgDateType", true)[0]).SelectedIndex = 2;
                var start = (DateEdit)view.Controls.Find("dtCallOutStartTime", true)[0];
                // The same kind of span, now 90 days, passes once the third date type is selected,
                // and the grid is expected to show two rows.
                start.DateTime = ((DateEdit)view.Controls.Find("dtCallOutEndTime", true)[0]).DateTime.AddDays(-90);
                Click(view, "btnSelect");
                Assert.Empty(dialogs.Messages);
                var grid = (DevExpress.XtraGrid.Views.Grid.GridView)view.Controls.Find("gridControl1", true).OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
                Assert.Equal(2, grid.RowCount);
            });
        }

        /// <summary>
        /// 商务通在线时长明细：导入模板的一行数据，时长换算成秒交给后台
        /// </summary>
        [Fact]
        public void BusinessTrafficImportSendsTheSheetRows()
        {
            // The sheet holds one data row under the template's header. Its total length 1:02:03
            // becomes 3600 + 120 + 3 = 3723 seconds.
            string path = ExcelFile.Write(new[] { "商务通平均通话(自定义--分日)" },
                new[] { "客服名称", "对话数", "总对话时长", "平均对话时间", "平均讯息数", "在线时长", "繁忙时长", "离开时长", "日期" },
                new[] { "张三", "5", "1:02:03", "0:10:00", "3", "8:00:00", "1:00:00", "0:30:00", "2020-05-06" });
            var console = Console.Out;
            var log = new System.IO.StringWriter();
            try
            {
                OnScreen("/Statistics/FrmBusinessTraffic", "C5.CRM.Client.Statistics", (dialogs, view) =>
                {
                    // The file name given here answers the screen's file prompt.
                    dialogs.FileName = path;
                    Console.SetOut(log);
                    Click(view, "btnImport");
                });
            }
            finally
            {
                // The console and the temporary sheet are restored even if the import throws.
                Console.SetOut(console);
                System.IO.File.Delete(path);
            }
            Assert.Contains("IStatisticsService.ImportBusinessTraffic", log.ToString());
            Assert.Contains("\"SessionLength\":3723", log.ToString());
        }

        [Fact]
        public void BranchUsersGetTheStationHomePage()
        {
            AuthManager.Login("admin", "123456", null);
            // The station type is set after login so MainTotalTask.Do picks its home page from it.
            AuthManager.AuthUserInfo.StationType = C5.Common.StationType.BRANCH;
            new MainTotalTask().Do();
            using (var main = new FrmMainBase())
            {
                main.Show();
                Application.DoEvents();
                Assert.IsType<UcStationMainTotal>(main.FindView("MainPage").MdiChild.Controls.Cast<Control>().Single());
            }
            // The home page is held on FrmMainBase itself, so it is cleared to keep later tests
            // from inheriting this one.
            FrmMainBase.SetMainPageUc(null);
        }
    
        [Fact]
        public void ManualTransferSearchQueriesTheTransfers()
        {
            OnScreen("/AutoDistribute/FrmManualSearch", "C5.CRM.Client.AutoDistribute", (dialogs, view) =>
            {
                Click(view, "btnSearch");
                Assert.Empty(dialogs.Messages);
            });
        }

        /// <summary>
        /// 人工转单：尾号框各填一位数字（离开时补成两位）即可查询，不报“须为2位数字”
        /// </summary>
        [Fact]
        public void ManualWorkSearchTakesOneDigitTails()
        {
            OnScreen("/AutoDistribute/FrmManualWork", "C5.CRM.Client.AutoDistribute", (dialogs, view) =>
            {
                var start = (TextEdit)view.Controls.Find("txtstartNo", true)[0];
                var end = (TextEdit)view.Controls.Find("txtendNo", true)[0];
                // Each box is focused before typing and then left, so its leave handling runs on
                // one-digit input. DoEvents lets that handling finish before the search.
                start.Focus();
                start.Text = "5";
                end.Focus();
                end.Text = "6";
                view.Controls.Find("btnSearch", true)[0].Focus();
                Application.DoEvents();
                Click(view, "btnSearch");
                Assert.Empty(dialogs.Messages);
            });
        }

        [Fact]
        public void FaultApplicationWithoutAChosenFaultIsRefused()
        {
            // The fault-repair contract is hosted only for this test, and its hosts are closed in
            // finally.
            var hosts = Backend.Program.OpenContracts(new[] { "C5.CRM.Service.MalfunctionRepair.Contract" });
            try
            {
                // Here the route is the control's type name, and the loaded form holds that
                // control.
                OnScreen("C5.CRM.Client.MalfunctionRepair.UcMalfunctionApply", "C5.CRM.Client.MalfunctionRepair", (dialogs, view) =>
                {
                    var apply = view.Controls.OfType<C5.CRM.Client.MalfunctionRepair.UcMalfunctionApply>().Single();
                    Assert.Empty(dialogs.Messages);
                    // The submit handler is called directly with a null sender, before any fault
                    // has been chosen.
                    apply.btnSubmit_Click(null, EventArgs.Empty);
                    Application.DoEvents();
                    Assert.Single(dialogs.Messages);
                });
            }
            finally
            {
                hosts.ForEach(host => host.Close());
            }
        }
    }
}
