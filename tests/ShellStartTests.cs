/*
 * Tests the client shell's start against the Backend security service. SecurityCenterFixture opens
 * that service once for the class, in a temporary folder with the users file and a menu pointing
 * at FrmRouteView. A wrong password must stop the login task with the service's message. A right
 * one must fill AuthManager and its menu tree. A route must open its view once as an MDI child,
 * and an unknown route must throw.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A screen with a route, as the module assemblies declare them.
    /// </summary>
    [View("/ShellTest/FrmRouteView")]
    public class FrmRouteView : FrmBase
    {
    }

    /// <summary>
    /// The sign-in stand-in on the address of the client's config\ServiceConfigs.config, with its users
    /// and a menu of this assembly's screen.
    /// </summary>
    public class SecurityCenterFixture : IDisposable
    {
        private readonly ServiceHost host;

        public SecurityCenterFixture()
        {
            // A fresh folder per fixture keeps the written menu file away from the program
            // folder's own.
            string folder = Path.Combine(Path.GetTempPath(), "shell-start-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Backend.Users.xml"), Path.Combine(folder, "Backend.Users.xml"));
            File.WriteAllText(Path.Combine(folder, "Backend.Menus.xml"),
                "<menus><group name=\"测试\"><menu name=\"路由视图\" url=\"/ShellTest/FrmRouteView\" addition=\"Tests\" /></group></menus>");
            // Listens on the first endpoint of the client's service settings, the address the
            // login task calls.
            host = Backend.Program.Open(ServiceConfig.EndpointSettings.GetString(0), folder);
        }

        public void Dispose()
        {
            host.Close();
        }
    }

    /// <summary>
    /// The stand-in listens on the port of the client's settings, which other tests' listeners use too:
    /// these tests run apart from them.
    /// </summary>
    [CollectionDefinition("ShellStart", DisableParallelization = true)]
    public class ShellStartCollection
    {
    }

    [Collection("ShellStart")]
    public class ShellStartTests : IClassFixture<SecurityCenterFixture>
    {
        [Fact]
        public void WrongPasswordStopsTheLoginWithTheSecurityCenterMessage()
        {
            LoginTask task = new LoginTask(() => new[] { "admin", "wrong", null });

            task.Do();

            Assert.True(task.IsStop);
            Assert.Equal(Backend.AuthService.WRONG_PASSWORD, task.StopMessage);
        }

        [Fact]
        public void RightPasswordFillsAuthManagerAndItsMenu()
        {
            LoginTask login = new LoginTask(() => new[] { "admin", "123456", null });
            InitMenuTask menus = new InitMenuTask();

            login.Do();
            menus.Do();

            Assert.False(login.IsStop);
            Assert.False(menus.IsStop);
            Assert.Equal("admin", AuthManager.AuthUserInfo.LoginName);
            Assert.False(string.IsNullOrEmpty(AuthManager.AuthTicket));
            AuthMenuInfo screen = AuthManager.AuthMenus.Single(m => m.Url == "/ShellTest/FrmRouteView");
            // The screen's parent is the group 测试 from Backend.Menus.xml, so groups become parent
            // menus linked by ParentId.
            Assert.Equal("测试", AuthManager.AuthMenus.Single(m => m.Id == screen.ParentId).Name);
        }

        [Fact]
        public void RouteOpensItsViewClassOnceAsTab()
        {
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();

                main.LoadView("/ShellTest/FrmRouteView", "Tests", "路由视图");
                // Loaded twice: the second call must reuse the open view, which Assert.Single on
                // Views checks.
                main.LoadView("/ShellTest/FrmRouteView", "Tests", "路由视图");

                ViewInfo view = main.FindView("/ShellTest/FrmRouteView");
                Assert.IsType<FrmRouteView>(view.MdiChild);
                Assert.Same(main, view.MdiChild.MdiParent);
                Assert.Equal("路由视图", view.MdiChild.Text);
                Assert.Single(main.Views);
            }
        }

        [Fact]
        public void UnknownRouteIsReported()
        {
            using (FrmMainBase main = new FrmMainBase())
            {
                // No class declares this route with View, so LoadView throws.
                Assert.Throws<InvalidOperationException>(() => main.LoadView("/ShellTest/NoSuchView"));
            }
        }
    }
}
