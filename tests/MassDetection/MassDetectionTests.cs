/*
 * Opens quality-inspection screens of C5.CRM.Client.MassDetection through the shell's menu routes
 * and clicks their query buttons, with the backend test collection answering. ScreenDialogs
 * records any message box, so most tests pass only when none was shown. One test checks that every
 * column of the small-type grid is bound to a field of the returned table, and another loads user
 * controls as tabs by their type name. Every test logs in as admin first, and the
 * Application.DoEvents calls after loading and after clicking let queued UI work run before the
 * next step.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.MassDetection
{
    /// <summary>
    /// C5.CRM.Client.MassDetection：质检各界面由菜单路由打开，查询经服务(后端替身)返回空结果，不弹错误
    /// </summary>
    [Collection("Backend")]
    public class MassDetectionTests : IClassFixture<SecurityCenterFixture>
    {
        /// <summary>
        /// Route and button name come in pairs because the screens name their query button
        /// differently (btnSearch or btnQuery).
        /// </summary>
        [Theory]
        [InlineData("/MassDetection/FrmQualityQuery", "btnSearch")]
        [InlineData("/MassDetection/FrmQualityScoreQuery", "btnSearch")]
        [InlineData("/MassDetection/FrmQualityGroupStatistics", "btnSearch")]
        [InlineData("/MassDetection/FrmQuatilyBigSet", "btnQuery")]
        [InlineData("/MassDetection/FrmQuatilyMiddleSet", "btnQuery")]
        [InlineData("/MassDetection/FrmQuatilySmallSet", "btnQuery")]
        public void ScreenOpensFromTheMenuAndQueries(string route, string queryButton)
        {
            AuthManager.Login("admin", "123456", null);
            // dialogs is the outer using, so it is disposed last and still records any message
            // raised while the shell closes.
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                // The route also serves as the view's title.
                main.LoadView(route, "C5.CRM.Client.MassDetection", route);
                Application.DoEvents();
                // Controls.Find searches nested controls too. Indexing [0] throws if no control
                // has that name, and the cast throws if it is not a SimpleButton.
                Form view = main.FindView(route).MdiChild;
                ((SimpleButton)view.Controls.Find(queryButton, true)[0]).PerformClick();
                Application.DoEvents();
                Assert.Empty(dialogs.Messages);
            }
        }

        /// <summary>
        /// 质检评分查询：质检员只输入了名字、未从列表选中时，仍按组查询，不报错
        /// </summary>
        [Fact]
        public void ScoreSearchWithATypedButUnpickedInspectorRuns()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/MassDetection/FrmQualityScoreQuery", "C5.CRM.Client.MassDetection", "/MassDetection/FrmQualityScoreQuery");
                Application.DoEvents();
                Form view = main.FindView("/MassDetection/FrmQualityScoreQuery").MdiChild;
                // The inspector name is typed without picking an entry from the list. The query is
                // then expected to run by group and raise no message.
                view.Controls.Find("atxtBQualityUser", true)[0].Text = "管理员";
                ((SimpleButton)view.Controls.Find("btnSearch", true)[0]).PerformClick();
                Application.DoEvents();
                Assert.Empty(dialogs.Messages);
            }
        }

        /// <summary>
        /// 质量小类：查询结果的列就是网格各列所绑定的字段
        /// </summary>
        [Fact]
        public void SmallTypeQueryReturnsTheGridFields()
        {
            AuthManager.Login("admin", "123456", null);
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/MassDetection/FrmQuatilySmallSet", "C5.CRM.Client.MassDetection", "/MassDetection/FrmQuatilySmallSet");
                Application.DoEvents();
                Form view = main.FindView("/MassDetection/FrmQuatilySmallSet").MdiChild;
                ((SimpleButton)view.Controls.Find("btnQuery", true)[0]).PerformClick();
                Application.DoEvents();

                var grid = (GridControl)view.Controls.Find("gcSmallType", true)[0];
                // The grid's DataSource must be a BindingSource whose List is a DataView; any
                // other shape makes these casts throw.
                DataTable table = ((DataView)((BindingSource)grid.DataSource).List).Table;
                // Every grid column's FieldName must be a column of the result table; the field
                // name is passed as the failure message so a failing assert names the column.
                Assert.All(((GridView)grid.MainView).Columns.Cast<GridColumn>(), column => Assert.True(table.Columns.Contains(column.FieldName), column.FieldName));
            }
        }

        [Theory]
        [InlineData("C5.CRM.Client.MassDetection.UserControls.UcCommonComplaintShow")]
        [InlineData("C5.CRM.Client.MassDetection.UcConsultExpress")]
        [InlineData("C5.CRM.Client.MassDetection.UcUpgradeComplaint")]
        [InlineData("C5.CRM.Client.MassDetection.UcAfterComplaintShow")]
        public void UserControlScreenOpensAsATab(string typeName)
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                // User controls have no menu route here, so the full type name is used as route
                // and title, and FindView looks it up by the same string.
                main.LoadView(typeName, "C5.CRM.Client.MassDetection", typeName);
                Application.DoEvents();
                Assert.NotNull(main.FindView(typeName).MdiChild);
                Assert.Empty(dialogs.Messages);
            }
        }
    }
}
