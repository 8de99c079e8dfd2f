/*
 * Runs Midero back-office screens against the backend test collection. Each test logs in, opens a
 * screen by its route, clicks controls found by name, then checks grid rows, recorded requests,
 * written files and captured message boxes. Answering starts an extra listener under
 * ServiceConfigs.BaseAddress for one path and replies with a fixed body. Its using comes first, so
 * it is still open while the shell closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.Midero
{
    /// <summary>
    /// 替身数据文件里的记录：代收（039 FrmCodBilling）主表按账户汇总代收明细；分公司上车发出监控（053 FrmSubInMonitor，分部用户）
    /// 按当前网点汇总上车扫描。排好序的汇总作为列表绑定；账户管理（058 FrmAccount）的账户状态要确认后才改；进港监控（053 FrmInMonitor）对分部用户可用。
    /// 账单结算（034 FrmFeeBilingSub）的账单导出、在线调整和代收到付监控（039 FrmCodMonitor）的导入，数据文件里没有的答复由测试自己在更长的路径上应答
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

                // Controls.Find can also return non-grid controls with this name, so OfType and
                // Single pick the one GridControl and fail if there is none or more than one.
                var master = (GridView)view.Controls.Find("gcMaster", true).OfType<GridControl>().Single().MainView;
                // The test expects the details to group into two accounts, giving two master rows.
                Assert.Equal(2, master.RowCount);
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void BranchQueryBindsTheScansCurrentStation()
        {
            // Logs in as the branch user, whose current station decides which scans are summed.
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
                // The single summary row must belong to station S0101.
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
                // gridColumn1 holds the row's operation buttons; the button at index 2 is the one
                // clicked on row 0.
                GridColumn operation = grid.Columns["gridColumn1"];
                // ScreenDialogs is created without Yes here, unlike the import test, so the
                // confirmation is not accepted and the account must stay "正常".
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
                // The tab control must be enabled for a branch user, as well as no message being
                // shown on open.
                Assert.True(main.FindView("/InOutMonitor/FrmInMonitor").MdiChild.Controls.Find("xtraTabControl1", true)[0].Enabled);
            }
        }

        /// <summary>
        /// 账单导出：只勾选计费成功数超过 104W 的账户再导出明细，提示后不打开导出框
        /// </summary>
        [Fact]
        public void ExportOfOnlyAccountsOverTheLimitOpensNoExport()
        {
            AuthManager.Login("admin", "123456", null);
            // The single account reported has a billSuccessCount of 1200000.
            using (Answering("/LH/MideroService/bill/getPageBillThree/", "{\"status\":200,\"message\":\"success\",\"values\":{\"data\":"
                + "{\"objLst\":[{\"settCode\":\"KH0001\",\"billCount\":1200000,\"billSuccessCount\":1200000}],\"totalPageCount\":1,\"pageIndex\":1}}}"))
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/BillSettle/FrmFeeBilingSub", "Midero.Client.BillSettle", "账单结算");
                Application.DoEvents();
                Control view = main.FindView("/BillSettle/FrmFeeBilingSub").MdiChild;
                ((XtraTabControl)view.Controls.Find("xtraTabControl2", true)[0]).SelectedTabPageIndex = 3;
                ((SimpleButton)view.Controls.Find("btnBigSelect", true)[0]).PerformClick();
                Application.DoEvents();
                // Ticks row 0 of the big-account grid, which holds only that over-limit account,
                // before export is pressed.
                Tests.Screens.GridClicks.ClickSelector((GridView)((GridControl)view.Controls.Find("gcBigData", true)[0]).MainView, 0);
                ((SimpleButton)view.Controls.Find("btnBigExport", true)[0]).PerformClick();
                Application.DoEvents();

                // No FrmExport may be open, and exactly one message must have been shown instead.
                Assert.Empty(Application.OpenForms.OfType<global::Midero.Client.BillSettle.FrmExport>());
                Assert.Single(dialogs.Messages);
            }
        }

        /// <summary>
        /// 代收到付监控批量收款导入：服务端拒收这一批时，这批的行写进失败文件，不报“已全部导入”
        /// </summary>
        [Fact]
        public void ImportWhoseBatchTheServerRefusesWritesItsRowsAsFailed()
        {
            string folder = Path.Combine(Path.GetTempPath(), "codmonitor-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            var sheet = new System.Data.DataTable();
            // The sheet columns are named a to f only to hold values; the first row carries the
            // header text the import reads.
            foreach (string column in new[] { "a", "b", "c", "d", "e", "f" }) sheet.Columns.Add(column);
            sheet.Rows.Add("运单号", "收款类型", "应收金额", "实收金额", "账户编号", "备注");
            sheet.Rows.Add("8800000001", "现金", "10", "10", "KH0001", "");
            string path = Path.Combine(folder, "import.xls"), message = null;
            // The sheet is written without a title row, so the header row above becomes the file's
            // first row.
            AsposeUtil.DataTableToExcelNoTitle(sheet, path, ref message);
            AuthManager.Login("admin", "123456", null);
            // Every request under /LH/LhCodServer/ gets status 500 with "收款失败", so the batch is
            // refused.
            using (Answering("/LH/LhCodServer/", "{\"status\":500,\"message\":\"收款失败\"}"))
            // “确认导入吗？”答“是”
            using (new Tests.Screens.ScreenDialogs { FileName = path, Yes = true })
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/Codsett/FrmCodMonitor", "Midero.Client.Codsett", "代收到付监控");
                Application.DoEvents();
                ((SimpleButton)main.FindView("/Codsett/FrmCodMonitor").MdiChild.Controls.Find("btnVolumeMoney", true)[0]).PerformClick();
            }
            // Checked after the shell is disposed: exactly one failure file whose name starts with
            // 代收到付监控导入失败数据 must be in the import file's folder.
            Assert.Single(Directory.GetFiles(folder, "代收到付监控导入失败数据*"));
        }

        /// <summary>
        /// 计费失败明细的在线调整：计费时效选“汽/火运”或“航空”后调整，送去的是按时效关系查出的时效编码
        /// </summary>
        [Theory]
        [InlineData("3", "05")]
        [InlineData("4", "06")]
        public void AdjustmentSendsTheLookedUpServiceType(string option, string code)
        {
            // Collects the bodies posted to the online-adjustment path, so the test can read the
            // service-type code that was sent.
            var sent = new List<string>();
            AuthManager.Login("admin", "123456", null);
            // The effective-type relations give code 05 under parent 空运 and code 06 under parent
            // 航空. Option "3" is expected to send 05 and option "4" to send 06.
            using (Answering("/LH/MideroService/BasicSetting/Find/", "{\"status\":200,\"message\":\"success\",\"values\":{\"data\":["
                + "{\"type\":\"effective\",\"parentId\":\"空运\",\"code\":\"05\",\"name\":\"汽运\"},{\"type\":\"effective\",\"parentId\":\"航空\",\"code\":\"06\",\"name\":\"航空\"}]}}"))
            using (Answering("/LH/MideroService/bill/onlineAdjustment/", "{\"status\":200,\"message\":\"\"}", sent))
            using (new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/BillSettle/FrmFeeBilingSub", "Midero.Client.BillSettle", "账单结算");
                Application.DoEvents();
                Control view = main.FindView("/BillSettle/FrmFeeBilingSub").MdiChild;
                ((XtraTabControl)view.Controls.Find("xtraTabControl2", true)[0]).SelectedTabPageIndex = 2;
                ((SimpleButton)view.Controls.Find("btnQueryF", true)[0]).PerformClick();
                Application.DoEvents();
                ((SimpleButton)view.Controls.Find("btnOnline", true)[0]).PerformClick();
                Application.DoEvents();
                ((LookUpEdit)view.Controls.Find("ccbEffectiveType", true)[0]).EditValue = option;
                ((SimpleButton)view.Controls.Find("btnAjust", true)[0]).PerformClick();
                Application.DoEvents();
            }
            // Single requires exactly one adjustment request, and its body must carry the
            // looked-up code.
            Assert.Contains("\"effectiveType\":\"" + code + "\"", sent.Single());
        }

        /// <summary>
        /// 中心数据核对（034 FrmContralDataContrast）按运单号查询：服务端答失败时提示，不把表格清成 0 票
        /// </summary>
        [Fact]
        public void WaybillQueryThatTheServerRefusesIsReported()
        {
            AuthManager.Login("admin", "123456", null);
            using (Answering("/LH/MideroService/center/getbywayno/", "{\"status\":500,\"message\":\"查询失败\"}"))
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/BillSettle/FrmContralDataContrast", "Midero.Client.BillSettle", "中心数据核对");
                Application.DoEvents();
                Control view = main.FindView("/BillSettle/FrmContralDataContrast").MdiChild;
                // The waybill number is typed before the query, so the query goes by waybill to
                // the failing path.
                view.Controls.Find("txtWayBillNo", true)[0].Text = "8800000001";
                ((SimpleButton)view.Controls.Find("btnSelect", true)[0]).PerformClick();
                Application.DoEvents();

                // The refusal must show exactly one message.
                Assert.Single(dialogs.Messages);
            }
        }

        // 替身之外单独应答一个路径（更长的前缀先配上），答给定的报文；给了 sent 就记下收到的请求
        private static HttpListener Answering(string path, string body, List<string> sent = null)
        {
            // The handler captures sent, and because requests arrive on listener threads, it locks
            // the list before adding a body.
            return Tests.Screens.HttpService.Serve(ServiceConfigs.BaseAddress.TrimEnd('/') + path, (at, request) =>
            {
                if (sent != null) lock (sent) sent.Add(request);
                return body;
            });
        }
    }
}
