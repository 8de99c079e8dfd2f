/*
 * Points the LogService address at a local HTTP listener on a free loopback port. The test then
 * opens the trace-log query screen, switches to one of its tabs and sends the query. It records
 * every request body and checks that one carries an endTime formatted by
 * UtilityHelper.FormatEndTimeMs for the current time. The original address is restored and the
 * listener closed in the finally, and the recorded bodies are checked only after that.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.Midero
{
    /// <summary>
    /// 总部（043）：罗汉日志查询
    /// </summary>
    [Collection("ShellStart")]
    public class HeadTests : IClassFixture<SecurityCenterFixture>
    {
        /// <summary>
        /// 派送计费成功率：查询条件的结束时间是结束日的最后一刻，结束日当天的记录也在范围内
        /// </summary>
        [Fact]
        public void DeliveryFeeQueryReachesTheEndOfTheEndDay()
        {
            AuthManager.Login("admin", "123456", null);
            ServiceElement element = ServiceConfigs.GetServiceElement("LogService");
            string saved = element.ServiceAddress;
            var posted = new List<string>();
            // Port 0 lets the operating system pick a free port. The probe is stopped straight
            // away so the HttpListener can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/log/";
            probe.Stop();
            HttpListener listener = Tests.Screens.HttpService.Serve(address, (path, request) =>
            {
                // Requests are handled on listener threads, so the list is locked both here and
                // when it is read at the end.
                lock (posted) posted.Add(request);
                return "";
            });
            try
            {
                // The service address is set without the trailing slash, while the listener prefix
                // keeps it.
                element.ServiceAddress = address.TrimEnd('/');
                using (new Tests.Screens.ScreenDialogs())
                using (var main = new FrmMainBase())
                {
                    main.Show();
                    main.LoadView("/Head/FrmTraceLogQuery", "Midero.Client.Head", "FrmTraceLogQuery");
                    Application.DoEvents();
                    Form view = main.FindView("/Head/FrmTraceLogQuery").MdiChild;
                    ((XtraTabControl)view.Controls.Find("xtraTabControl1", true)[0]).SelectedTabPage = (XtraTabPage)view.Controls.Find("xtraTabPage10", true)[0];
                    Application.DoEvents();
                    ((SimpleButton)view.Controls.Find("btnSendQuery", true)[0]).PerformClick();
                }
            }
            finally
            {
                element.ServiceAddress = saved;
                listener.Close();
            }
            // The expected endTime is built from DateTime.Now after the run, so it must match the
            // end-of-day value the screen sent.
            lock (posted) Assert.Contains(posted, x => x.Contains("\"endTime\":\"" + UtilityHelper.FormatEndTimeMs(System.DateTime.Now) + "\""));
        }
    }
}
