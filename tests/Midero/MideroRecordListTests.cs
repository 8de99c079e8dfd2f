/*
 * Opens two record screens through the main form as different signed-in users, presses Query and
 * checks the bound grid. ScreenDialogs collects every dialog, so the test can require that none
 * appeared. Both tests are in the Backend collection, so xUnit does not run them in parallel with
 * the other tests of that collection.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.Midero
{
    /// <summary>
    /// 替身数据文件里的记录：代收（039 FrmCodBilling）主表按账户汇总代收明细；分公司上车发出监控（053 FrmSubInMonitor，分部用户）
    /// 按当前网点汇总上车扫描。排好序的汇总作为列表绑定
    /// </summary>
    [Collection("Backend")]
    public class MideroRecordListTests : IClassFixture<SecurityCenterFixture>
    {
        [Fact]
        public void QueryBindsOneMasterRowPerAccountOfTheDetails()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/Codsett/FrmCodBilling", "Midero.Client.Codsett", "代收");
                // DoEvents lets the screen's load and the queued UI work of the query run before
                // the grid is read.
                Application.DoEvents();
                Control view = main.FindView("/Codsett/FrmCodBilling").MdiChild;
                ((SimpleButton)view.Controls.Find("btnQuery", true)[0]).PerformClick();
                Application.DoEvents();

                var master = (GridView)view.Controls.Find("gcMaster", true).OfType<GridControl>().Single().MainView;
                // The details in the data file fall under two accounts, so the master grid shows
                // two rows.
                Assert.Equal(2, master.RowCount);
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void BranchQueryBindsTheScansCurrentStation()
        {
            // The branch user sees only scans of its own current station, which come back as the
            // single row S0101.
            AuthManager.Login("branch", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/InOutMonitor/FrmSubInMonitor", "Midero.Client.InOutMonitor", "分公司上车发出监控");
                Application.DoEvents();
                Control view = main.FindView("/InOutMonitor/FrmSubInMonitor").MdiChild;
                ((SimpleButton)view.Controls.Find("btnQuery", true)[0]).PerformClick();
                Application.DoEvents();

                var master = (GridView)view.Controls.Find("gcOrg", true).OfType<GridControl>().Single().MainView;
                Assert.Equal(1, master.RowCount);
                Assert.Equal("S0101", master.GetRowCellValue(0, "currentOrgCode"));
                Assert.Empty(dialogs.Messages);
            }
        }
    }
}
