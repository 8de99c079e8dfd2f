/*
 * Exercises complaint query screens that the main window opens by full type name. The Search
 * helper loads the general complaint query, lets a callback fill criteria on the MDI child, clicks
 * search, and then checks the captured dialogs. BranchUpgradeQuery logs in as branch, loads the
 * paged upgrade query, and hands its view to the test. Tests that check what the screen sends
 * capture Console.Out around the click and look for serialized fields in the text. The front urge
 * query is hosted in a plain Form rather than in the main window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Client.ComplaintConsult;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.ComplaintConsult
{
    /// <summary>
    /// 投诉查询（UcGeneralComplaintQuery）由菜单按类型名打开为标签页，按运单号查询投诉件，不弹错误；
    /// 投诉时间范围超过31天时提示且不查询；按完结时间范围查询不弹错误；前台催件查询按运单号条件查运单号；
    /// 投诉分页查询（UcUpgradeComplaintQuery）对分部用户不显示投诉数据导出，勾“我的登记”时不把每行标成超时，导出的枚举列写出数值的名称；
    /// 淘宝投诉查询（UcTaobaoBackComplaintQuery）按“是否买单”筛选时送出列表把该名称显示给的代码
    /// </summary>
    [Collection("Backend")]
    public class ComplaintQueryScreenTests : IClassFixture<SecurityCenterFixture>
    {
        /// <summary>
        /// The full type name is the key for LoadView and for FindView.
        /// </summary>
        private const string View = "C5.CRM.Client.ComplaintConsult.UserControls.UcGeneralComplaintQuery";

        /// <summary>
        /// fill runs before the search click and check runs after it. Both run while the main
        /// window and the dialog recorder are still open.
        /// </summary>
        private static void Search(System.Action<Control> fill, System.Action<Tests.Screens.ScreenDialogs> check)
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(View, "C5.CRM.Client.ComplaintConsult", "投诉查询");
                Application.DoEvents();
                Form view = main.FindView(View).MdiChild;
                fill(view);
                ((SimpleButton)view.Controls.Find("btnSearch", true)[0]).PerformClick();
                Application.DoEvents();
                check(dialogs);
            }
        }

        [Fact]
        public void GeneralComplaintQueryOpensFromTheMenuAndQueries()
        {
            Search(view => view.Controls.Find("txtWaybillNum", true)[0].Text = "8800001234567",
                dialogs => Assert.Empty(dialogs.Messages));
        }

        [Fact]
        public void ComplaintTimeRangeOverThirtyOneDaysIsRefused()
        {
            // The start and end are 40 days apart, beyond the 31-day limit, so search must show
            // exactly one dialog instead of querying.
            Search(view =>
            {
                ((DateEdit)view.Controls.Find("dtComplaintStartDate", true)[0]).DateTime = new System.DateTime(2026, 1, 1);
                ((DateEdit)view.Controls.Find("dtComplaintEndDate", true)[0]).DateTime = new System.DateTime(2026, 2, 10);
            }, dialogs => Assert.Single(dialogs.Messages));
        }

        [Fact]
        public void CompletionDateRangeQueries()
        {
            // A waybill number and a 14-day completion range are set, and no dialog may appear.
            Search(view =>
            {
                view.Controls.Find("txtWaybillNum", true)[0].Text = "8800001234567";
                ((DateEdit)view.Controls.Find("dtCompliantCompleteStartDate", true)[0]).DateTime = new System.DateTime(2026, 12, 1);
                ((DateEdit)view.Controls.Find("dtCompliantCompleteEndDate", true)[0]).DateTime = new System.DateTime(2026, 12, 15);
            }, dialogs => Assert.Empty(dialogs.Messages));
        }

        private static void BranchUpgradeQuery(System.Action<Control> test)
        {
            const string upgrade = "C5.CRM.Client.ComplaintConsult.UserControls.UcUpgradeComplaintQuery";
            // This helper logs in as branch instead of admin, and the export-visibility test
            // depends on that account.
            AuthManager.Login("branch", "123456", null);
            using (new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(upgrade, "C5.CRM.Client.ComplaintConsult", "投诉分页查询");
                Application.DoEvents();
                test(main.FindView(upgrade).MdiChild);
            }
        }

        [Fact]
        public void TheUpgradeQueryHidesTheDataExportFromABranch()
        {
            // For this login the export button must not be Visible.
            BranchUpgradeQuery(view => Assert.False(view.Controls.Find("btnDataExprot", true)[0].Visible));
        }

        // “我的登记”不下发超时条件，所以“已超期”不能把返回的每行都标成超时
        [Fact]
        public void MyRegistrationsWithTheTimeOutFilterKeepTheRowsTimeOut()
        {
            // The grid is found by type under gridControl2. The cell value is cast to bool, so a
            // missing or null TimeOut value would throw rather than fail the assertion.
            BranchUpgradeQuery(view =>
            {
                ((CheckEdit)view.Controls.Find("chkMyRegister", true)[0]).Checked = true;
                ((LookUpEdit)view.Controls.Find("cbbTimeOut", true)[0]).EditValue = (int)TimeOutType.Back;
                ((SimpleButton)view.Controls.Find("btnSearch", true)[0]).PerformClick();
                Application.DoEvents();
                var grid = (GridView)view.Controls.Find("gridControl2", true).OfType<GridControl>().Single().MainView;
                // This login and filter must bring back exactly two rows.
                Assert.Equal(2, grid.RowCount);
                Assert.False((bool)grid.GetRowCellValue(0, "TimeOut"));
            });
        }

        [Fact]
        public void TheFrontUrgeQuerySearchesAWaybillNumberAsAWaybill()
        {
            AuthManager.Login("admin", "123456", null);
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            using (new Tests.Screens.ScreenDialogs())
            using (var form = new Form())
            {
                // The control sits in a bare Form, so the form is shown and the message loop
                // pumped before its editors are set.
                var query = new UcFrontCuiJianQuery { Dock = DockStyle.Fill };
                form.Controls.Add(query);
                form.Show();
                Application.DoEvents();
                ((LookUpEdit)query.Controls.Find("cbbCondition", true)[0]).EditValue = (int)FrontComplaintQueryCondition.WaybillNo;
                query.Controls.Find("txtKeyword", true)[0].Text = "880000000001";
                Console.SetOut(log);
                try
                {
                    ((SimpleButton)query.Controls.Find("btnSearchComplain", true)[0]).PerformClick();
                }
                finally
                {
                    // The writer is restored before asserting, so a failed assertion cannot leave
                    // Console.Out redirected.
                    Console.SetOut(console);
                }
                // the criterion goes as JSON text: the number is the waybill number, not a task number
                Assert.Contains("WaybillNo\\\":\\\"880000000001", log.ToString());
            }
        }

        // 导出的枚举列按数值找名称：优先级 2 写成“加急”（导出本身在替身上走不到这里：替身不给导出数据，问题大类的查找先出错）
        [Fact]
        public void TheUpgradeExportNamesAnEnumByItsValue()
        {
            // Only GetEnumDescriptionByValue is called. The control is searched among the view's
            // direct children only, and Single fails unless there is exactly one.
            BranchUpgradeQuery(view =>
                Assert.Equal("加急", view.Controls.OfType<UcUpgradeComplaintQuery>().Single().GetEnumDescriptionByValue((int)PriorLevel.Urgent, typeof(PriorLevel))));
        }

        // 下拉选“免责不买单”，送出的是列表把它显示为“免责不买单”的代码 21
        [Fact]
        public void TheTaobaoQuerySendsTheExemptNoBuyOrderCodeItsRowsShow()
        {
            const string taobao = "C5.CRM.Client.ComplaintConsult.UserControls.UcTaobaoBackComplaintQuery";
            AuthManager.Login("admin", "123456", null);
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            using (new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(taobao, "C5.CRM.Client.ComplaintConsult", "淘宝投诉查询");
                Application.DoEvents();
                Form view = main.FindView(taobao).MdiChild;
                // The item is chosen by its displayed text, so the test follows whatever code the
                // list shows under that name.
                var myd = (LookUpEdit)view.Controls.Find("cmbReturnMyd", true)[0];
                myd.SelectedIndex = myd.FindStringExact("免责不买单");
                Console.SetOut(log);
                try
                {
                    ((SimpleButton)view.Controls.Find("btnSearch", true)[0]).PerformClick();
                }
                finally
                {
                    Console.SetOut(console);
                }
                // Backslashes are removed because the criteria appear as escaped JSON in the log.
                // The trailing comma stops 21 from also matching 210.
                Assert.Contains("\"ReturnMyd\":21,", log.ToString().Replace("\\", ""));
            }
        }
    }
}
