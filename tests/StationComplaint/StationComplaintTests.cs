/*
 * Logs in as admin and opens the station-complaint screens inside a FrmMainBase MDI shell by route
 * and assembly name. Application.DoEvents pumps the message loop so the forms finish loading
 * before anything is checked. ScreenDialogs records dialogs raised during each test, and the menu
 * test requires that none appear. Other tests press buttons found by control name, or invoke a
 * private selection handler through reflection, and then check the resulting forms, grid columns
 * or complaint counts.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Client.StationComplaintConsult;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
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
        /// Passed to LoadView together with each route, naming the assembly that holds the screen
        /// classes.
        /// </summary>
        private const string Assembly = "C5.CRM.Client.StationComplaintConsult";

        [Theory]
        [InlineData("/StationComplaintConsult/StationComplaintList", typeof(FrmStationComplaintQueryList))]
        [InlineData("/StationComplaintConsult/FrmStationQueryByManagerArea", typeof(FrmStationQueryByManagerArea))]
        [InlineData("/StationComplaintConsult/FrmStationRegisterList", typeof(FrmStationRegisterList))]
        public void ScreensOpenFromTheMenu(string route, System.Type screen)
        {
            // The login happens before any form is built, so screens load under an authenticated
            // admin session.
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(route, Assembly, "网点投诉");
                // Lets the newly shown MDI child process its pending load messages before FindView
                // is queried.
                Application.DoEvents();
                // Assert.IsType checks the exact type, so a subclass opened for the route would
                // also fail this test.
                Assert.IsType(screen, main.FindView(route).MdiChild);
                // An empty list means no message box or other dialog appeared while the screen
                // loaded.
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
                // The private handler is called with a built complaint, as the embedded query
                // control would call it when a row is picked.
                typeof(FrmStationComplaintQueryList).GetMethod("ucComplaintQueryForStation1_ComplaintSelected", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(view, new object[] { picked });
                Application.DoEvents();
                // Exactly one FrmComplaintProcess must be among the MDI children. A second one, or
                // none, fails the test.
                Assert.Single(main.MdiChildren, f => f is FrmComplaintProcess);
            }
        }
        [Fact]
        public void ReplyToAComplaintWithNoStoredCountCountsOne()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var form = new FrmStationReComplaint())
            {
                // 库里没有回复次数的投诉（界面显示 0）：回复一次后是 1 次
                var complaint = new ComplaintProblemInfo { Id = "C202612150001", StateId = 30 };
                form.Show();
                // The second argument is null. Only the complaint object is supplied, and it
                // carries no stored reply count.
                form.SetComplaintInfo(complaint, null);
                Application.DoEvents();
                // Controls.Find searches nested children because its second argument is true, and
                // the first match is used.
                form.Controls.Find("txtReplayContent", true)[0].Text = "请尽快派送";
                ((SimpleButton)form.Controls.Find("btnSave", true)[0]).PerformClick();
                // The count is read from the same object passed to SetComplaintInfo, so saving
                // must have raised it from 0 to 1.
                Assert.Equal(1, complaint.ComplaintCount);
            }
        }
        [Fact]
        public void RegisterListExportKeepsTheOperationColumn()
        {
            // A random temp .xlsx path is used for the export, and the finally block deletes it
            // whether or not the asserts pass.
            string path = Path.Combine(Path.GetTempPath(), "register-" + Path.GetRandomFileName() + ".xlsx");
            AuthManager.Login("admin", "123456", null);
            try
            {
                // ScreenDialogs receives the file path up front, before the export button is
                // pressed.
                using (var dialogs = new Tests.Screens.ScreenDialogs { FileName = path })
                using (var main = new FrmMainBase())
                {
                    main.Show();
                    main.LoadView("/StationComplaintConsult/FrmStationRegisterList", Assembly, "网点投诉");
                    Application.DoEvents();
                    Control view = main.FindView("/StationComplaintConsult/FrmStationRegisterList").MdiChild;
                    // 业务类型默认“咨询”：导出服务端的全部结果，导出后表格仍有“操作”列
                    ((SimpleButton)view.Controls.Find("btnReport", true)[0]).PerformClick();
                    Application.DoEvents();
                    // Single() fails unless exactly one GridControl has this name, which ties the
                    // check to one grid.
                    var grid = (GridView)view.Controls.Find("gridControl2", true).OfType<GridControl>().Single().MainView;
                    // The column is looked up by its Name, and it must still be visible after the
                    // export has run.
                    Assert.True(grid.Columns.ColumnByName("colOperation").Visible);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
