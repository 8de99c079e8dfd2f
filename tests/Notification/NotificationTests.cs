/*
 * Opens each notification configuration screen from its route as the admin user and requires that
 * a view appears and that no dialog is shown while it loads. The Backend collection keeps these
 * tests from running in parallel with the other tests in that collection.
 */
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
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(route, "C5.CRM.Client.Notification", "通知");
                Application.DoEvents();
                Assert.NotNull(main.FindView(route).MdiChild);
                // ScreenDialogs records every dialog the screen raises, so an empty list means the
                // screen loaded without a message.
                Assert.Empty(dialogs.Messages);
            }
        }
    }
}
