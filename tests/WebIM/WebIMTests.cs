/*
 * Opens the WebIM client through the shell and checks its browser wiring without a live page. Open
 * logs in, loads the IMMainForm route and returns the MDI child, and Browser walks the whole
 * control tree depth-first to find the first ChromiumWebBrowser. The tests then check the script
 * object bound as ImEvent, that a popup is handed to StartNewWindow, and that the request handler
 * adds signing headers only to API URLs. FakeRequest implements the CefSharp request interfaces
 * itself, so the handler can be called directly and its changes read back.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.WebIM;
using NORRAREL.SecurityCenter.Core;
using Tests.Screens;
using Xunit;

namespace Tests.WebIM
{
    /// <summary>
    /// 圆钉（NORRAREL.Framework.Client.WebIM）：菜单打开即时通讯页，页面脚本经 ImEvent 回调，接口请求加签加密
    /// </summary>
    [Collection("ShellStart")]
    public class WebIMTests : IClassFixture<SecurityCenterFixture>
    {
        private static IMMainForm Open(FrmMainBase main)
        {
            AuthManager.Login("admin", "123456", null);
            main.Show();
            main.LoadView("/WebIM/IMMainForm", "NORRAREL.Framework.Client.WebIM", "圆钉");
            return (IMMainForm)main.FindView("/WebIM/IMMainForm").MdiChild;
        }

        /// <summary>
        /// First() throws if the form holds no browser control, and that exception fails the test.
        /// </summary>
        private static ChromiumWebBrowser Browser(Form view)
        {
            return All(view).OfType<ChromiumWebBrowser>().First();
        }

        /// <summary>
        /// Yields each control before its descendants, recursing into nested containers to any
        /// depth.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        [Fact]
        public void MenuOpensTheImPageWithItsScriptBridge()
        {
            using (var main = new FrmMainBase())
            using (new ScreenDialogs())
            {
                IMMainForm view = Open(main);
                Assert.IsType<IMEvent>(Browser(view).BoundObjects["ImEvent"]);
                // Saves a screenshot named webim through the helper on InsuranceImportTests.
                InsuranceImportTests.Screenshot("webim");
            }
        }

        [Fact]
        public void BrowserScreenHandsPopupsToItsNewWindowEvent()
        {
            using (var main = new FrmMainBase())
            {
                main.Show();
                // The browser screen uses its type name as the route, and FindView looks it up
                // again by that same name.
                main.LoadView("NORRAREL.Framework.Client.WebIM.IMChromiumBrowsers", "NORRAREL.Framework.Client.WebIM", "浏览器");
                var browser = (IMChromiumBrowsers)Browser(main.FindView("NORRAREL.Framework.Client.WebIM.IMChromiumBrowsers").MdiChild);
                string opened = null;
                browser.StartNewWindow += (s, e) => opened = e.Url;
                IWebBrowser popup;
                // Returning true from OnBeforePopup cancels the default popup; the URL must
                // instead reach the StartNewWindow handler subscribed just above.
                Assert.True(browser.LifeSpanHandler.OnBeforePopup(browser, null, null, "http://127.0.0.1/chat", "_blank", true, out popup));
                Assert.Equal("http://127.0.0.1/chat", opened);
            }
        }

        [Fact]
        public void ApiRequestsAreSignedAndOtherLoadsLeftAlone()
        {
            using (var main = new FrmMainBase())
            using (new ScreenDialogs())
            {
                ChromiumWebBrowser browser = Browser(Open(main));
                // nosecret：只加签，不加密报文（加密要 appSettings 的 DesKey）
                FakeRequest api = new FakeRequest("http://127.0.0.1/v1/im/send?nosecret", "{\"a\":1}");
                // It has the same body as the API request, so any difference in headers comes only
                // from the URL.
                FakeRequest page = new FakeRequest("http://127.0.0.1/index.html", "{\"a\":1}");
                foreach (FakeRequest request in new[] { api, page })
                    browser.RequestHandler.OnBeforeResourceLoad(browser, null, null, request, null);

                // The API request is expected to carry the login ticket and user name; for digest
                // only its presence is checked.
                Assert.Equal(AuthManager.AuthTicket, api.Headers["accessToken"]);
                Assert.Equal("admin", api.Headers["empno"]);
                Assert.NotNull(api.Headers["digest"]);
                // The handler must replace the plain application/json set by FakeRequest with the
                // charset form, and the body must come back unchanged.
                Assert.Equal("application/json;charset=UTF-8", api.Headers["Content-Type"]);
                Assert.Equal("{\"a\":1}", api.Body);
                // The page load gets no access token, which shows that non-API URLs are passed
                // through.
                Assert.Null(page.Headers["accessToken"]);
            }
        }

        /// <summary>
        /// One object serves as the request, its post data and its single bytes element, so
        /// PostData and Elements return itself and Body decodes whatever Bytes the handler last
        /// wrote.
        /// </summary>
        private class FakeRequest : IRequest, IPostData, IPostDataElement
        {
            public FakeRequest(string url, string body)
            {
                Url = url;
                Method = "POST";
                // It starts as plain application/json, so a replaced value shows the handler set
                // it.
                Headers = new NameValueCollection { { "Content-Type", "application/json" } };
                Bytes = Encoding.UTF8.GetBytes(body);
            }

            public string Body { get { return Encoding.UTF8.GetString(Bytes); } }
            public string Url { get; set; }
            public string Method { get; set; }
            public NameValueCollection Headers { get; set; }
            public IPostData PostData { get { return this; } }
            public bool IsDisposed { get { return false; } }
            /// <summary>
            /// Each call returns a new one-element array that always holds this object.
            /// </summary>
            public IList<IPostDataElement> Elements { get { return new IPostDataElement[] { this }; } }
            public PostDataElementType Type { get { return PostDataElementType.Bytes; } }
            public byte[] Bytes { get; set; }
            public void Dispose() { }
        }
    }
}
