/*
 * Drives the Midero client screens through the shell's main form. Most tests log in, open a view
 * by menu route inside a ScreenDialogs scope and an FrmMainBase, and pump the message loop. They
 * then check the hosted MDI child or a side effect. The checks cover the class opened for each
 * route, errors raised while Load runs, a timer-driven edit inside the entry form that a button
 * click opens, and an import whose failures land in a file beside the source. The last test needs
 * no main form: it calls InOutMonitor directly to check how arrival details split by page type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Midero.Client.InOutMonitor;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.Midero
{
    /// <summary>
    /// 进出港监控（053）、超区（064）、账单结算（034）、基础资料（058）、经营报表（001）、代收（039）：界面按菜单路由打开；到达明细按页面类型分组
    /// </summary>
    [Collection("ShellStart")]
    public class MideroScreenTests : IClassFixture<SecurityCenterFixture>
    {
        /// <summary>
        /// Each row gives a route, an assembly and the expected class name. The class name is also
        /// passed to LoadView. Some routes, such as ExpUltraZoneQuery giving FrmExpUltraZone and
        /// FrmSalesmanAccount giving FrmAccount, check the mapping from route to class rather than
        /// a matching name.
        /// </summary>
        [Theory]
        [InlineData("/InOutMonitor/FrmCenterInMonitorNew", "Midero.Client.InOutMonitor", "FrmCenterInMonitorNew")]
        [InlineData("/InOutMonitor/FrmInMonitorSummary", "Midero.Client.InOutMonitor", "FrmInMonitorSummary")]
        [InlineData("/InOutMonitor/FrmOneKeyToMMYZ", "Midero.Client.InOutMonitor", "FrmOneKeyToMMYZ")]
        [InlineData("/InOutMonitor/FrmSubInMonitor", "Midero.Client.InOutMonitor", "FrmSubInMonitor")]
        [InlineData("/ExpUltraZone/FrmInExpress", "Midero.Client.ExpUltraZoneClient", "FrmInExpress")]
        [InlineData("/ExpUltraZone/ExpUltraZoneQuery", "Midero.Client.ExpUltraZoneClient", "FrmExpUltraZone")]
        [InlineData("/BillSettle/FrmContralDataContrast", "Midero.Client.BillSettle", "FrmContralDataContrast")]
        [InlineData("/BillSettle/FrmFeeBilingProductCharge", "Midero.Client.BillSettle", "FrmFeeBilingProductCharge")]
        [InlineData("/BillSettle/FrmFeeBilingSub", "Midero.Client.BillSettle", "FrmFeeBilingSub")]
        [InlineData("/BasicData/FrmSalesmanAccount", "Midero.Client.BasicData", "FrmAccount")]
        [InlineData("/Codsett/FrmCodBilling", "Midero.Client.Codsett", "FrmCodBilling")]
        [InlineData("/Codsett/FrmCodMonitor", "Midero.Client.Codsett", "FrmCodMonitor")]
        [InlineData("/BusinessReport/FrmBusinessHeadOperation", "Midero.Client.BusinessReport", "FrmBusinessHeadOperation")]
        [InlineData("/BusinessReport/FrmBusinessReportAudit", "Midero.Client.BusinessReport", "FrmBusinessReportAudit")]
        [InlineData("/BusinessReport/FrmBusinessReportList", "Midero.Client.BusinessReport", "FrmBusinessReportList")]
        [InlineData("/BusinessReport/FrmBusinessStationOperation", "Midero.Client.BusinessReport", "FrmBusinessStationOperation")]
        public void ScreenOpensFromItsMenuRoute(string route, string assembly, string type)
        {
            // The UI tests here log in before the main form is created.
            AuthManager.Login("admin", "123456", null);
            // The dialogs scope is opened first, so it outlives the main form and is disposed
            // after it.
            using (new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                // The form is shown before LoadView, so the view opens into a visible MDI parent.
                main.Show();
                main.LoadView(route, assembly, type);
                // Pumping queued messages lets the child's Load and related handlers finish before
                // the hosted view is inspected.
                Application.DoEvents();
                // FindView(route).MdiChild is the form hosted for that route; its runtime type
                // name must equal the expected class name.
                Assert.Equal(type, main.FindView(route).MdiChild.GetType().Name);
            }
        }

        /// <summary>
        /// 这些界面的 Load 按设计器声明的列取其所属视图（SettingStyle、GridColumnInit、gcWaybillSerch.View）并设置日期框
        /// </summary>
        [Theory]
        [InlineData("/Codsett/FrmCodMonitor", "Midero.Client.Codsett")]
        [InlineData("/InOutMonitor/FrmCenterInMonitorNew", "Midero.Client.InOutMonitor")]
        [InlineData("/BillSettle/FrmContralDataContrast", "Midero.Client.BillSettle")]
        [InlineData("/BusinessReport/FrmBusinessReportList", "Midero.Client.BusinessReport")]
        public void LoadRunsThroughWithoutAnUnhandledError(string route, string assembly)
        {
            AuthManager.Login("admin", "123456", null);
            // Exceptions thrown inside message handlers reach Application.ThreadException rather
            // than the test method, so they are gathered in this list.
            var errors = new List<Exception>();
            System.Threading.ThreadExceptionEventHandler onError = (s, e) => errors.Add(e.Exception);
            Application.ThreadException += onError;
            try
            {
                using (new Tests.Screens.ScreenDialogs())
                using (var main = new FrmMainBase())
                {
                    main.Show();
                    // The route itself is passed as the third argument, because this test checks
                    // only the raised errors and not the class that opened.
                    main.LoadView(route, assembly, route);
                    Application.DoEvents();
                }
            }
            finally
            {
                // The event is static, so the handler is removed in finally to stop it collecting
                // errors from later tests.
                Application.ThreadException -= onError;
            }
            // Only NullReferenceException and FormatException fail the test; any other collected
            // exception type is ignored.
            Assert.Empty(errors.Where(e => e is NullReferenceException || e is FormatException));
        }

        /// <summary>
        /// 经营报表制单：借方金额删到只剩小数点（如“0.”删去 0）时不抛未处理的异常
        /// </summary>
        [Fact]
        public void NewEntryAmountLeftAsALonePointRaisesNoError()
        {
            AuthManager.Login("admin", "123456", null);
            Exception error = null;
            // With a 1 ms interval, the tick runs from the message loop that keeps turning while
            // the btnAdd click is handled. Each tick checks whether the last opened form is
            // FrmBusinessAdd.
            var typing = new Timer { Interval = 1 };
            typing.Tick += delegate
            {
                // once its own notices are answered
                var add = Application.OpenForms.Cast<Form>().Last() as global::Midero.Client.BusinessReport.FrmBusinessAdd;
                // Null while some other form is still the last one open; the timer keeps ticking
                // until the entry form appears.
                if (add == null) return;
                // The timer is stopped first, so the edit and the close happen only once.
                typing.Stop();
                // A lone "." is what remains when the 0 of "0." is deleted. Setting Text runs the
                // box's change handlers synchronously, so any exception they throw is caught here
                // and stored.
                try { add.Controls.Find("txtDebtor", true)[0].Text = "."; }
                catch (Exception ex) { error = ex; }
                // Closing the entry form ends the work started by the click, so PerformClick can
                // return.
                add.Close();
            };
            using (new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/BusinessReport/FrmBusinessReportList", "Midero.Client.BusinessReport", "FrmBusinessReportList");
                Application.DoEvents();
                // The timer starts just before the click, so its first tick can only fire once the
                // click is being handled.
                typing.Start();
                ((Button)main.FindView("/BusinessReport/FrmBusinessReportList").MdiChild.Controls.Find("btnAdd", true)[0]).PerformClick();
                // The timer is disposed once the click has returned, before the main form is torn
                // down.
                typing.Dispose();
            }
            // A stored exception means the "." entry broke a handler.
            Assert.Null(error);
        }

        /// <summary>
        /// 超区费导入：每行都校验不通过时，失败原因写进导入文件旁的错误文件
        /// </summary>
        [Fact]
        public void ImportWithOnlyFailedRowsWritesTheirReasons()
        {
            // The random folder name gives this run its own directory, so the single-file
            // assertion sees only files written by this import.
            string folder = Path.Combine(Path.GetTempPath(), "ultrazone-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            // Generic column names are used because the sheet is written without a title row. The
            // first data row, 运单号 and 超区费客户, therefore becomes the header row of the workbook.
            var sheet = new DataTable();
            sheet.Columns.Add("a");
            sheet.Columns.Add("b");
            sheet.Rows.Add("运单号", "超区费客户");
            // One data row, waybill 12345 for customer KH0001. The test expects it to fail
            // validation, so every row is a failed row.
            sheet.Rows.Add("12345", "KH0001");
            string path = Path.Combine(folder, "import.xlsx"), message = null;
            // message receives any error text from writing the workbook; the test does not check
            // it.
            AsposeUtil.DataTableToExcelNoTitle(sheet, path, ref message);
            AuthManager.Login("admin", "123456", null);
            // FileName is set to the workbook's path. The test relies on it being handed to the
            // import as the chosen file.
            using (new Tests.Screens.ScreenDialogs { FileName = path })
            using (var main = new FrmMainBase())
            {
                main.Show();
                // Here the third argument is a screen title, not a class name.
                main.LoadView("/ExpUltraZone/ExpUltraZoneQuery", "Midero.Client.ExpUltraZoneClient", "超区费查询");
                Application.DoEvents();
                // The import button is searched for through all nested controls of the hosted
                // form.
                Control view = main.FindView("/ExpUltraZone/ExpUltraZoneQuery").MdiChild;
                ((Button)view.Controls.Find("btnImport", true)[0]).PerformClick();
            }
            // Exactly one file matching TempFile_*.xlsx must appear in the import file's folder;
            // it is the error file holding the failure reasons.
            Assert.Single(Directory.GetFiles(folder, "TempFile_*.xlsx"));
        }

        /// <summary>
        /// Five details, W1 to W5, with pageType 1 to 5. Types 1 and 3 go to WayYDWP, and 2 and 4
        /// go to WayYPWQ. Only 3 also goes to WayDYYDWP, and only 4 to WayDYYPWQ. Type 5 is in none
        /// of the four lists.
        /// </summary>
        [Fact]
        public void ArrivedAndDeliveredPagesSplitByPageType_TodayOnesAlsoInTheirOwnList()
        {
            AuthManager.Login("admin", "123456", null);
            var monitor = new InOutMonitor();
            // The dictionary is keyed by waybill number, and each detail carries the same number,
            // so the lists can be compared by waybillNo.
            var list = new[] { 1, 2, 3, 4, 5 }.ToDictionary(i => "W" + i, i => new ArrivalMonitorInfo { waybillNo = "W" + i, pageType = i });

            monitor.BindDetails_Aboard(list);

            // Each comparison is ordered, so the lists must keep the input's ascending order.
            Assert.Equal(new[] { "W1", "W3" }, monitor.WayYDWP.Select(w => w.waybillNo));
            Assert.Equal(new[] { "W2", "W4" }, monitor.WayYPWQ.Select(w => w.waybillNo));
            Assert.Equal(new[] { "W3" }, monitor.WayDYYDWP.Select(w => w.waybillNo));
            Assert.Equal(new[] { "W4" }, monitor.WayDYYPWQ.Select(w => w.waybillNo));
        }
    }

}
