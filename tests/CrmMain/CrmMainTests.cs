/*
 * Opens the two CRM workbenches through the main shell, one by full type name and one by route,
 * under the same LoadView group.
 */
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.CrmMain
{
    /// <summary>
    /// C5.CRM.Client.Main：CRM 工作台各界面由菜单（路由或类型名）打开
    /// </summary>
    [Collection("Backend")]
    public class CrmMainTests : IClassFixture<SecurityCenterFixture>
    {
        [Theory]
        [InlineData("C5.CRM.Client.Main.FrmCrmMultiple", typeof(C5.CRM.Client.Main.FrmCrmMultiple))]
        [InlineData("/ComplaintConsult/StationCrmMultipleBack", typeof(C5.CRM.Client.Main.FrmStationCrmMultiple))]
        public void WorkbenchesOpenFromTheMenu(string route, System.Type screen)
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(route, "C5.CRM.Client.Main", "CRM工作平台");
                Application.DoEvents();
                // IsType demands the exact type, so a subclass would fail; the second route sits
                // under /ComplaintConsult yet yields a form from the Main namespace.
                Assert.IsType(screen, main.FindView(route).MdiChild);
                Assert.Empty(dialogs.Messages);
            }
        }
    }
}
