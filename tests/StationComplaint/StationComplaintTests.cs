/*
 * Drives the station complaint client screens through the main shell window. Each test logs in,
 * shows an FrmMainBase, loads a view by its menu route, pumps the message loop and inspects the
 * resulting MDI child. The theory checks that each route opens the expected form type with nothing
 * recorded in dialogs.Messages. The fact test fires the list screen's private selection handler by
 * reflection and expects a process tab. Both share the Backend collection, so xUnit runs them one
 * after another.
 */
using System.Windows.Forms;
using C5.CRM.Client.StationComplaintConsult;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.StationComplaint
{
    /// <summary>
    /// C5.CRM.Client.StationComplaintConsult：网点投诉各界面由菜单路由打开；选中投诉打开投诉处理页
    /// </summary>
    [Collection("Backend")]
    public class StationComplaintTests : IClassFixture<SecurityCenterFixture>
    {
        /// <summary>
        /// Assembly name passed to LoadView with every route.
        /// </summary>
        private const string Assembly = "C5.CRM.Client.StationComplaintConsult";

        [Theory]
        [InlineData("/StationComplaintConsult/StationComplaintList", typeof(FrmStationComplaintQueryList))]
        [InlineData("/StationComplaintConsult/FrmStationQueryByManagerArea", typeof(FrmStationQueryByManagerArea))]
        [InlineData("/StationComplaintConsult/FrmStationRegisterList", typeof(FrmStationRegisterList))]
        public void ScreensOpenFromTheMenu(string route, System.Type screen)
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(route, Assembly, "网点投诉");
                // DoEvents lets queued window messages run, so the child form exists before it is
                // inspected.
                Application.DoEvents();
                Assert.IsType(screen, main.FindView(route).MdiChild);
                Assert.Empty(dialogs.Messages);
            }
        }
        [Fact]
        public void PickedComplaintOpensTheComplaintProcessTab()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/StationComplaintConsult/StationComplaintList", Assembly, "快递投诉");
                Application.DoEvents();
                var view = main.FindView("/StationComplaintConsult/StationComplaintList").MdiChild;
                var picked = new C5.CRM.Service.Contract.Model.ComplaintProblemInfo { Id = "1", ComplaintType = 1, WaybillNo = "1000000001" };
                // The handler is private, so reflection is used to call it directly with the built
                // complaint as its only argument, without going through the search control.
                typeof(FrmStationComplaintQueryList).GetMethod("ucComplaintQueryForStation1_ComplaintSelected", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(view, new object[] { picked });
                Application.DoEvents();
                // Exactly one FrmComplaintProcess child must be open afterwards; a second one or
                // none fails.
                Assert.Single(main.MdiChildren, f => f is FrmComplaintProcess);
            }
        }
    }
}
