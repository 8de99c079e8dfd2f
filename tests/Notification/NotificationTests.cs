/*
 * Opens the Notification configuration screens through the shell and checks two behaviours by
 * capturing console output. One is the query run after an employee is picked from an autocomplete
 * box. The other is the station lookup that the login notice task does for a branch user.
 * Console.Out is swapped for a StringWriter only around the call under test and restored in
 * finally. The assertions therefore read only the query text written during that call.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.Notification
{
    /// <summary>
    /// C5.CRM.Client.Notification：通知配置各界面由菜单路由打开
    /// </summary>
    [Collection("Backend")]
    public class NotificationTests : IClassFixture<SecurityCenterFixture>
    {
        /// <summary>
        /// Every route opens from the same assembly with the title 通知. A pass needs a hosted child
        /// and no recorded message.
        /// </summary>
        [Theory]
        [InlineData("/Notification/FrmLoginNoticeStaffConfig")]
        [InlineData("/Notification/FrmLoginNoticeStaffConfigManage")]
        [InlineData("/Notification/FrmLoginNoticeType")]
        [InlineData("/Notification/FrmNoticeLimitConfig")]
        [InlineData("/Notification/FrmNoticeLimitConfigBack")]
        [InlineData("/Notification/FrmNoticeType")]
        [InlineData("/Notification/FrmRemindNoticeConfig")]
        [InlineData("/Notification/FrmRemindNoticeConfigManage")]
        public void ConfigScreensOpenFromTheMenu(string route)
        {
            // Login comes first; these screens open under the admin account.
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(route, "C5.CRM.Client.Notification", "通知");
                Application.DoEvents();
                Assert.NotNull(main.FindView(route).MdiChild);
                // An empty Messages list means opening the screen recorded no dialog text.
                Assert.Empty(dialogs.Messages);
            }
        }

        /// <summary>
        /// 提醒通知配置管理：从自动完成列表选中一名员工，框里显示姓名，按其编码立即查询
        /// </summary>
        [Fact]
        public void PickingAnEmployeeShowsTheNameAndSearchesByTheCode()
        {
            const string route = "/Notification/FrmRemindNoticeConfigManage";
            AuthManager.Login("admin", "123456", null);
            // The original writer is kept so it can be restored even if the selection throws.
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(route, "C5.CRM.Client.Notification", "通知");
                Application.DoEvents();
                Form view = main.FindView(route).MdiChild;
                var user = (AutoCompleteTextBox)view.Controls.Find("atxtRemindUser", true)[0];
                // The box is focused, the code typed and the list shown, so SelectCurrentItem has
                // a current item to pick.
                user.Focus();
                user.Text = "0002";
                user.ShowList();
                // Capture starts only around the selection, so the log holds just the query the
                // pick triggers, not the ones from loading the list.
                Console.SetOut(log);
                try
                {
                    user.SelectCurrentItem();
                }
                finally
                {
                    Console.SetOut(console);
                }
                // After the pick the box shows the employee's name, while the code 0002 moves into
                // Tag.
                Assert.Equal("分部操作员", user.Text);
                Assert.Equal("0002", user.Tag);
                // The query run after the pick must touch C_REMIND_STAFF_CONFIG.
                Assert.Contains("C_REMIND_STAFF_CONFIG", log.ToString());
                Assert.Empty(dialogs.Messages);
            }
        }

        /// <summary>
        /// 登录提醒：分部用户登录时按其网点 ID 判断是否需要人员配置
        /// </summary>
        [Fact]
        public void TheStaffConfigCheckOfABranchUserLooksUpItsStation()
        {
            // Logs in as branch; the assertions below expect this user's station to be S0101.
            AuthManager.Login("branch", "123456", null);
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                // Capture wraps only the task run, so the log holds the task's own queries.
                Console.SetOut(log);
                try
                {
                    // The task is run directly with the main form assigned, without going through
                    // shell start-up.
                    new C5.CRM.Client.Notification.InitLoginNoticeTask { FrmMainBase = main }.Do();
                }
                finally
                {
                    Console.SetOut(console);
                }
                // Takes the first output line mentioning FROM COM_DEPT. If there is none, line is
                // null and the next assertion fails.
                string line = Array.Find(log.ToString().Split('\n'), l => l.Contains("FROM COM_DEPT"));
                // The department lookup must filter on the quoted ID column and use the user's
                // station S0101.
                Assert.Contains("\"ID\"", line);
                Assert.Contains("S0101", line);
            }
        }
    }
}
