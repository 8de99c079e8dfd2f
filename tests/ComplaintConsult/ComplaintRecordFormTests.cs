/*
 * Loads the express complaint list by route, searches, and expects two rows in gridControl2.
 * Clicking the button cell of the first row through GridClicks.ClickCellButton must open exactly
 * one FrmComplaintProcess tab. The first test checks that tab's title and complaint time label.
 * The second reads the first row of the related-station grid inside the same form.
 */
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Client.StationComplaintConsult;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.ComplaintConsult
{
    /// <summary>
    /// 快递投诉（077 FrmStationComplaintQueryList）查询替身数据文件里的投诉，点首行的“操作”按钮打开该投诉的处理页（FrmComplaintProcess）
    /// </summary>
    [Collection("Backend")]
    public class ComplaintRecordFormTests : IClassFixture<SecurityCenterFixture>
    {
        /// <summary>
        /// The same route string loads the list and locates it again.
        /// </summary>
        private const string Route = "/StationComplaintConsult/StationComplaintList";

        [Fact]
        public void ComplaintOfTheListOpensItsProcessForm()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(Route, "C5.CRM.Client.StationComplaintConsult", "快递投诉");
                Application.DoEvents();
                Control view = main.FindView(Route).MdiChild;
                ((SimpleButton)view.Controls.Find("btnSearch", true)[0]).PerformClick();
                Application.DoEvents();
                var grid = (GridView)view.Controls.Find("gridControl2", true).OfType<GridControl>().Single().MainView;
                // The search must return exactly two rows.
                Assert.Equal(2, grid.RowCount);

                // The operate column is taken as the first column whose editor is a button edit,
                // so its name does not matter. Its first button is then clicked on row 0.
                var operate = grid.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().First(c => c.ColumnEdit is RepositoryItemButtonEdit);
                Tests.Screens.GridClicks.ClickCellButton(grid, 0, operate, ((RepositoryItemButtonEdit)operate.ColumnEdit).Buttons[0]);

                // Single requires the click to have opened exactly one process form.
                var form = main.MdiChildren.OfType<FrmComplaintProcess>().Single();
                // The tab belonging to that form must be titled with the complaint's waybill
                // number.
                Assert.Equal("YT88000000001", main.Views.Single(v => v.MdiChild == form).Title);
                // 处理页按编号重取投诉后填入（投诉时间在填充的最后几步）
                Assert.Equal("2026-12-15 09:11:00", form.Controls.Find("labComplaintTime", true)[0].Text);
                // No dialog may appear during the load, the search or the opening of the form.
                Assert.Empty(dialogs.Messages);
            }
        }
        /// <summary>
        /// Repeats the open sequence of the previous test, then looks inside the process form it
        /// opens.
        /// </summary>
        [Fact]
        public void ProcessFormListsEachStationWithItsComplaintFlag()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(Route, "C5.CRM.Client.StationComplaintConsult", "快递投诉");
                Application.DoEvents();
                Control view = main.FindView(Route).MdiChild;
                ((SimpleButton)view.Controls.Find("btnSearch", true)[0]).PerformClick();
                Application.DoEvents();
                var grid = (GridView)view.Controls.Find("gridControl2", true).OfType<GridControl>().Single().MainView;
                var operate = grid.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().First(c => c.ColumnEdit is RepositoryItemButtonEdit);
                Tests.Screens.GridClicks.ClickCellButton(grid, 0, operate, ((RepositoryItemButtonEdit)operate.ColumnEdit).Buttons[0]);

                // 相关站点表：首行上海分部，申诉状态为数据里的 ComplaintFlag 3
                var form = main.MdiChildren.OfType<FrmComplaintProcess>().Single();
                // The station grid is looked up only under ucStationComplaintRelatedStation1, so
                // another grid with the same name elsewhere in the form is not picked.
                var stations = (GridView)form.Controls.Find("ucStationComplaintRelatedStation1", true)[0].Controls.Find("gcComplaintStation", true).OfType<GridControl>().Single().MainView;
                Assert.Equal("S0101", stations.GetRowCellValue(0, stations.Columns.ColumnByName("colLiablityStationName")));
                // The expected 3 is a boxed int, so a flag stored as another numeric type would
                // not compare Equal.
                Assert.Equal(3, stations.GetRowCellValue(0, stations.Columns.ColumnByName("COMPLAINT_FLAG")));
            }
        }
    }
}
