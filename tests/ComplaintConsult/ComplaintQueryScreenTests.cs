/*
 * Opens the general complaint query control by its full type name through the main shell and runs
 * its search. Search holds the shared sequence: log in, load, let the fill delegate set fields on
 * the hosting form, click btnSearch, pump messages, and pass the collected messages to the check.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.ComplaintConsult
{
    /// <summary>
    /// 投诉查询（UcGeneralComplaintQuery）由菜单按类型名打开为标签页，按运单号查询投诉件，不弹错误；
    /// 投诉时间范围超过31天时提示且不查询
    /// </summary>
    [Collection("Backend")]
    public class ComplaintQueryScreenTests : IClassFixture<SecurityCenterFixture>
    {
        /// <summary>
        /// A type name instead of a route; LoadView and FindView receive the same string.
        /// </summary>
        private const string View = "C5.CRM.Client.ComplaintConsult.UserControls.UcGeneralComplaintQuery";

        private static void Search(System.Action<Control> fill, System.Action<Tests.Screens.ScreenDialogs> check)
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(View, "C5.CRM.Client.ComplaintConsult", "投诉查询");
                Application.DoEvents();
                // The control is reached as the view's MdiChild form, and the recursive
                // Controls.Find calls below search inside it.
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
            // The two dates lie 40 days apart, nine past the 31-day limit, so exactly one message
            // is expected.
            Search(view =>
            {
                ((DateEdit)view.Controls.Find("dtComplaintStartDate", true)[0]).DateTime = new System.DateTime(2026, 1, 1);
                ((DateEdit)view.Controls.Find("dtComplaintEndDate", true)[0]).DateTime = new System.DateTime(2026, 2, 10);
            }, dialogs => Assert.Single(dialogs.Messages));
        }
    }
}
