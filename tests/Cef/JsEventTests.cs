/*
 * Tests the JS bridges that web views register and the handlers pages call through them. Call
 * reaches a bridge the way page script does, by registered name and then method name, and the
 * tests check what each call opens or sets. ExportedValue runs an export into memory and reads one
 * cell back with EPPlus. The gateway test feeds a request through the browser's request handler
 * and recomputes the checksum from the headers it added.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Cefsharp.MyJsEvent;
using C5.CRM.Cefsharp.MyJsEvent.Event;
using CefSharp;
using CefSharp.WinForms;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Client.CoreManager;
using OfficeOpenXml;
using Xunit;

namespace Tests.Cef
{
    /// <summary>
    /// 网页视图（NORRAREL.Framework.Cef.Core.FrmCefSharp）注册 C5.CRM.Cefsharp.MyJsEvent 的 JS 事件，页面按名称调用它们打开界面
    /// </summary>
    public class JsEventTests
    {
        /// <summary>
        /// 像页面脚本一样：按注册名取对象，按方法名调用
        /// </summary>
        private static void Call(FrmCefSharp page, string jsName, string method, params object[] args)
        {
            // Takes the bound object by its registered name, then calls the public method with the
            // given arguments through reflection.
            object bridge = page.Browser.BoundObjects[jsName];
            bridge.GetType().GetMethod(method).Invoke(bridge, args);
        }

        [Fact]
        public void EveryBrowserFormRegistersAllBridgesOnce()
        {
            using (var a = new FrmCefSharp("http://127.0.0.1/a"))
            using (var b = new FrmCefSharp("http://127.0.0.1/b", true))
            {
                // Each form must hold 22 bridges derived from BaseJsEvent.
                Assert.Equal(22, a.Browser.BoundObjects.Values.OfType<BaseJsEvent>().Count());
                // Assert.Same requires the very same object in both forms, so bridges are shared,
                // not created per form.
                Assert.Same(a.Browser.BoundObjects["Issue"], b.Browser.BoundObjects["Issue"]);
                // The second form's extra argument does not change its start address.
                Assert.Equal("http://127.0.0.1/b", b.Browser.Address);
            }
        }

        [Fact]
        public void RewardPageOpensItsHtmlAsATab()
        {
            using (var main = new FrmMainBase())
            using (var page = new FrmCefSharp("http://127.0.0.1/reward"))
            {
                main.Show();
                // Arguments are the HTML and the tab title; the view is found again by that title.
                Call(page, "Reward", "loadHtml", "<b>奖惩</b>", "奖惩记录");
                Application.DoEvents();
                Assert.IsType<FrmIEBrowser>(main.Views.Single(v => v.Title == "奖惩记录").MdiChild);
            }
        }

        [Fact]
        public void MessageOfForwardTypeThreeOpensItsAddressInAWebTab()
        {
            using (var main = new FrmMainBase())
            using (var page = new FrmCefSharp("http://127.0.0.1/msg"))
            {
                main.Show();
                // forwardValue is split at '|': the part before becomes the tab's address and the
                // part after becomes its title.
                Call(page, "ImInfo", "showviewform", "{\"forwardType\":3,\"forwardValue\":\"http://127.0.0.1/notice|公告\"}");
                ViewInfo tab = main.Views.Single(v => v.Title == "公告");
                Assert.Equal("http://127.0.0.1/notice", ((FrmCefSharp)tab.MdiChild).Browser.Address);
                // Saves a screenshot named "cef-tab" through the helper of another test class.
                Tests.Screens.InsuranceImportTests.Screenshot("cef-tab");
            }
        }

        [Fact]
        public void ApplyEndPageHandsItsResultBackAndClosesTheDialog()
        {
            using (var dialog = new Form { Name = "FrmStationApplyComplete" })
            using (var page = new FrmCefSharp("http://127.0.0.1/applyEnd"))
            {
                // 申请完结对话框是模态的，页面在它打开时回调
                dialog.Shown += delegate { Call(page, "complaintApplyEndResult", "ApplyEnd", "{\"id\":1}", "已联系客户", "Submit"); };
                // Returns only when something closes the dialog, so reaching the asserts shows
                // ApplyEnd closed it.
                dialog.ShowDialog();
                Assert.False(dialog.Visible);
                // The result and the reply text end up in static members of UcComplaintApplyEnd.
                Assert.Equal("Submit", UcComplaintApplyEnd.CancelOrSubmit);
                Assert.Equal("已联系客户", UcComplaintApplyEnd.ComplaintApplyReplyContent);
            }
        }

        /// <summary>
        /// 导出事件把行写进保存框给的文件流；返回表头为 header 的那一列中第一条数据的值
        /// </summary>
        private static object ExportedValue(Action<Stream> export, string header)
        {
            // The export writes into memory; ToArray still works after the stream has been closed.
            var file = new MemoryStream();
            export(file);
            using (var package = new ExcelPackage(new MemoryStream(file.ToArray())))
            {
                // EPPlus numbers worksheets from 1 here, so this is the first sheet.
                ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                // Single demands that the header appears exactly once in row 1; row 2 holds the
                // first data row.
                int column = Enumerable.Range(1, sheet.Dimension.End.Column).Single(c => (string)sheet.Cells[1, c].Value == header);
                return sheet.Cells[2, column].Value;
            }
        }

        [Fact]
        public void DailyCollectReportPutsTheDelayCountUnderItsHeader()
        {
            var row = new DailyCollectRateReportInfo { clientcancelqty = 3, clientcausedelay = 7, takingRate = 95 };
            // The row's three numbers differ, so a shifted column would show 3 or 95; the expected
            // 7.0 is a double, so the cell must hold a number.
            Assert.Equal(7.0, ExportedValue(s => new DailyCollectRateReportEvent().ExportToXlsDailyCollectRateReport(s, new List<DailyCollectRateReportInfo> { row }), "客户原因延迟发货量"));
        }

        [Fact]
        public void OrderSheetPutsTheOutletNameUnderItsHeader()
        {
            // Each field has a distinct value, so the outlet name can only come from its own
            // column.
            var row = new OrderSheetInfo { assignUserCode = "1001", assignUserName = "张三", assignOrgCode = "200100", assignOrgName = "浦东网点" };
            Assert.Equal("浦东网点", ExportedValue(s => new OrderSheetJsEvent().ExportToXlsOrderSheet(s, new List<OrderSheetInfo> { row }), "接单网点名称"));
        }
    }

    /// <summary>
    /// 申请完结页面（UcComplaintApplyEnd）的浏览器给页面发出的 POST 加上 API 网关认证头
    /// </summary>
    [Collection("ShellStart")]
    public class BrowserGatewayHeaderTests : IClassFixture<SecurityCenterFixture>
    {
        /// <summary>
        /// A minimal request whose Headers can be read after the handler adds to them; it has no
        /// post body.
        /// </summary>
        private class PageRequest : IRequest
        {
            public string Url { get; set; }
            public string Method { get; set; }
            public NameValueCollection Headers { get; set; }
            public IPostData PostData { get { return null; } }
        }

        [Fact]
        public void CheckSumIsMadeFromTheNonceThatIsSent()
        {
            AuthManager.Login("admin", "123456", null);
            using (var page = new UcComplaintApplyEnd())
            {
                // ShowPage creates the browser, which must be the only one among the control's
                // direct children.
                page.ShowPage();
                var browser = page.Controls.OfType<ChromiumWebBrowser>().Single();
                var request = new PageRequest { Url = browser.Address, Method = "POST", Headers = new NameValueCollection { { "Content-Type", "application/json" } } };
                // 浏览器在 POST 发出前交给页面的请求处理
                browser.RequestHandler.OnBeforeResourceLoad(browser, browser.GetBrowser(), null, request, null);

                string nonce = request.Headers["nonce"];
                string curTime = request.Headers["curTime"];
                // The checksum is recomputed from the nonce and time that were sent; it matches
                // only if the header was made from those same two values.
                Assert.Equal(ShaHelper.GetcheckSum(false, ShaHelper.ConvertTimeStampToDateTime(curTime), nonce), request.Headers["checkSum"]);
            }
        }
    }
}
