using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.Midero
{
    /// <summary>
    /// 替身数据文件里的记录：代收（039 FrmCodBilling）主表按账户汇总代收明细；分公司上车发出监控（053 FrmSubInMonitor，分部用户）
    /// 按当前网点汇总上车扫描。排好序的汇总作为列表绑定；账户管理（058 FrmAccount）的账户状态要确认后才改；进港监控（053 FrmInMonitor）对分部用户可用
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
                Application.DoEvents();
                Control view = main.FindView("/Codsett/FrmCodBilling").MdiChild;
                ((SimpleButton)view.Controls.Find("btnQuery", true)[0]).PerformClick();
                Application.DoEvents();

                var master = (GridView)view.Controls.Find("gcMaster", true).OfType<GridControl>().Single().MainView;
                Assert.Equal(2, master.RowCount);
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void BranchQueryBindsTheScansCurrentStation()
        {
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

        /// <summary>
        /// 账户管理：点账户的“禁用/恢复账户”而不确认，账户仍是正常状态
        /// </summary>
        [Fact]
        public void UnconfirmedDisableLeavesTheAccountInService()
        {
            AuthManager.Login("admin", "123456", null);
            using (new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/BasicData/FrmSalesmanAccount", "Midero.Client.BasicData", "账户管理");
                Application.DoEvents();
                Control view = main.FindView("/BasicData/FrmSalesmanAccount").MdiChild;
                ((SimpleButton)view.Controls.Find("btnFind", true)[0]).PerformClick();
                Application.DoEvents();

                var grid = (GridView)view.Controls.Find("gcAccount", true).OfType<GridControl>().Single().MainView;
                GridColumn operation = grid.Columns["gridColumn1"];
                Tests.Screens.GridClicks.ClickCellButton(grid, 0, operation, ((RepositoryItemButtonEdit)operation.ColumnEdit).Buttons[2]);
                Assert.Equal("正常", ((LhSalesmanAccount)grid.GetRow(0)).inService);
            }
        }

        /// <summary>
        /// 进港监控：分部用户可用，打开时不提示“此功能仅供分公司使用”
        /// </summary>
        [Fact]
        public void TheInboundMonitorOpensForABranchUser()
        {
            AuthManager.Login("branch", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/InOutMonitor/FrmInMonitor", "Midero.Client.InOutMonitor", "进港监控");
                Application.DoEvents();
                Assert.Empty(dialogs.Messages);
                Assert.True(main.FindView("/InOutMonitor/FrmInMonitor").MdiChild.Controls.Find("xtraTabControl1", true)[0].Enabled);
            }
        }
    }
}
