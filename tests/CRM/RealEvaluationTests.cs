/*
 * Checks that the pager of the real-time evaluation query reuses the last accepted query after a
 * later query was refused. The test queries by waybill, clears the waybill and queries again to
 * get a refusal, then sends Enter to the page-number box. Console output is captured only around
 * that key press, so the log holds the paging call alone. It must name the page service method and
 * carry the first query's waybill.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Tests.Screens;
using Xunit;

namespace Tests.CRM
{
    /// <summary>
    /// 实时评价查询（后端替身）：条件不全的查询被拒后，翻页仍按上次查询的条件取数
    /// </summary>
    [Collection("Backend")]
    public class RealEvaluationTests : IClassFixture<SecurityCenterFixture>
    {
        [Fact]
        public void PagingAfterARefusedQueryKeepsTheLastQuerysWaybill()
        {
            const string route = "/RealEvaluation/RealEvaluationQuery";
            AuthManager.Login("admin", "123456", null);
            // Saved so that finally can restore the real console output.
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            using (var dialogs = new ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(route, "C5.CRM.Client.RealEvaluation", "实时评价查询");
                Application.DoEvents();
                Form view = main.FindView(route).MdiChild;
                Control waybill = view.Controls.Find("txtWayBill", true)[0];
                SimpleButton query = (SimpleButton)view.Controls.Find("btnQuery", true)[0];
                waybill.Text = "8800000001";
                // This query is accepted and becomes the one that later paging repeats.
                query.PerformClick();
                // no waybill and no province: refused with a notice
                waybill.Text = string.Empty;
                query.PerformClick();
                // Exactly one notice: the refusal, with no error from the first query.
                Assert.Single(dialogs.Messages);

                // the user types the page number into the pager and presses Enter
                Control page = view.Controls.Find("txtPageIndex", true)[0];
                page.Text = "1";
                // Redirected only now, so the first two queries don't appear in the log.
                Console.SetOut(log);
                try
                {
                    // Builds a key-down window message for Enter with a repeat count of 1,
                    // addressed to the page box's handle.
                    var enter = Message.Create(page.Handle, 0x0100, (IntPtr)Keys.Enter, (IntPtr)1);
                    // WndProc is protected on Control, so reflection delivers the message to the
                    // box as if the key had been pressed.
                    typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { enter });
                    Application.DoEvents();
                }
                finally
                {
                    Console.SetOut(console);
                }
                Assert.Contains("IRealEvaluationService.FindEvaluationInfoPage", log.ToString());
                // The logged request carries the first query's waybill, not the empty text of the
                // refused query.
                Assert.Contains("\"Waybillno\":\"8800000001\"", log.ToString());
            }
        }
    }
}
