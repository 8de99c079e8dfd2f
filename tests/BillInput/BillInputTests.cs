/*
 * Drives the bill-input client screens through the shell and checks how imported rows are
 * validated, saved and converted. Screens open through the shell's menu routing by route or by
 * full type name via the Open helper, and ScreenDialogs answers any dialog a test raises. The
 * batch import control is fed either a grid DataTable directly or a temporary .xls workbook
 * written with NPOI, which the control then reads. FrmImportDDBill's private ImportList field and
 * GetWaybillInputInfo method are reached through reflection. The final two tests pass bills
 * through BillInputModelChange between the domestic and foreign models and check which fields
 * survive the round trip.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C5.Exp.Client.BillInput;
using C5.Exp.Client.BillInput.UserControl;
using C5.Framework.Client.Table;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Tests.BillInput
{
    /// <summary>
    /// C5.Exp.Client.BillInput：揽件录单、单据上传、口岸单证导入由菜单路由打开，合作点录单按类型名打开；
    /// 批量导入逐行校验；国际件转换规则
    /// </summary>
    [Collection("Backend")]
    public class BillInputTests : IClassFixture<SecurityCenterFixture>
    {
        /// <summary>
        /// Signs in, shows the shell, loads the route into an MDI child, pumps messages so that
        /// load handlers run, and returns the child form. The route can be a menu path or a full
        /// type name.
        /// </summary>
        private static Form Open(FrmMainBase main, string route, string title)
        {
            AuthManager.Login("admin", "123456", null);
            main.Show();
            main.LoadView(route, "C5.Exp.Client.BillInput", title);
            Application.DoEvents();
            return main.FindView(route).MdiChild;
        }

        [Fact]
        public void InputBillOpensFromTheMenuWithItsTabs()
        {
            using (new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                var view = Assert.IsType<FrmInputBill>(Open(main, "/BillInput/FrmInputBill", "揽件"));
                // Each tab control is found by name anywhere in the control tree and must also be
                // of the expected type.
                Assert.Single(view.Controls.Find("ucSelectLocalBill1", true).OfType<UcSelectLocalBill>());
                Assert.Single(view.Controls.Find("ucInternationalInputBill1", true).OfType<UcInternationalInputBill>());
            }
        }

        [Fact]
        public void UploadDataAndImportDDBillOpenFromTheMenu()
        {
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                Assert.IsType<FrmUploadData>(Open(main, "/BillInput/FrmUploadData", "单据上传"));
                // Clears anything the first screen raised, so the assertion below covers only the
                // second screen.
                dialogs.Messages.Clear();
                Assert.IsType<FrmImportDDBill>(Open(main, "/BillInput/FrmImportDDBill", "口岸单证录入"));
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void CooBillInputOpensByTypeNameWithItsLayout()
        {
            using (new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                // Here the route is the control's full type name; the test expects the control to
                // be placed directly on the opened form.
                var view = Open(main, "C5.Exp.Client.BillInput.UserControl.UcCooBillInput", "合作点录单");
                var uc = Assert.Single(view.Controls.OfType<UcCooBillInput>());
                Assert.True(uc.Controls.Find("txtWaybillNo", true).Single().Visible);
            }
        }

        [Fact]
        public void ImportListsTheRowsThatFailTheirChecks()
        {
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var import = new UcBillImport())
            {
                var table = new DataTable();
                foreach (string column in new[] { "运单号", "事由码", "收件人详细地址", "页数", "张数", "发货日期", "用途码" })
                    table.Columns.Add(column);
                // Row 1 has no waybill number and is expected to give NoInput_Bill. Row 2 has
                // "ABC" as the waybill and "x" as the page count, and is expected to give
                // Error_Bill.
                table.Rows.Add("", "01", "北京市朝阳区", "1", "1", "2026-12-01", "A");
                table.Rows.Add("ABC", "01", "北京市朝阳区", "x", "1", "2026-12-01", "A");
                var grid = (GridControl)import.Controls.Find("gridControl1", true)[0];
                grid.DataSource = table;
                ((SimpleButton)import.Controls.Find("btn_Save", true)[0]).PerformClick();
                var errors = ((ListBoxControl)import.Controls.Find("lbl_ErrorList", true)[0]).Items.Cast<object>().Select(i => i.ToString()).ToList();
                Assert.Contains("第1行：" + MessageData.NoInput_Bill, errors);
                Assert.Contains("第2行：" + MessageData.Error_Bill, errors);
            }
        }

        [Fact]
        public void RowsCorrectedAfterASaveAreAllSavedOnTheNextSave()
        {
            AuthManager.Login("admin", "123456", null);
            string[] head = { "运单号", "事由码", "用途码", "发货日期", "页数", "张数", "收件人详细地址", "揽件员", "寄件人", "寄件人手机", "收件人", "目的站" };
            var workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("运单导入");
            // A header row and three data rows. Only the first data row has a sender, so the first
            // save keeps just the other two rows in the grid.
            string[][] rows = { head,
                new[] { "YT88000000011", "01", "A", "2026-12-01", "1", "1", "人民路1号", "0002", "张三", "13800000001", "李四", "S0201" },
                new[] { "YT88000000012", "01", "A", "2026-12-01", "1", "1", "人民路2号", "0002", "", "13800000002", "李四", "S0201" },
                new[] { "YT88000000013", "01", "A", "2026-12-01", "1", "1", "人民路3号", "0002", "", "13800000003", "李四", "S0201" } };
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            // A random temp name keeps runs from colliding; the finally block deletes the file.
            string path = Path.Combine(Path.GetTempPath(), "billimport-" + Path.GetRandomFileName() + ".xls");
            using (var stream = File.Create(path)) workbook.Write(stream);
            try
            {
                using (new Tests.Screens.LocalDatabase())
                using (var dialogs = new Tests.Screens.ScreenDialogs { FileName = path })
                using (var import = new UcBillImport())
                {
                    // Creates the local tables before the import writes to them.
                    new DataBaseManager().CreateDataBaseTask();
                    ((SimpleButton)import.Controls.Find("btn_ImportExecl", true)[0]).PerformClick();
                    // Cleared so that no later dialog is answered with the workbook path.
                    dialogs.FileName = null;
                    var save = (SimpleButton)import.Controls.Find("btn_Save", true)[0];
                    save.PerformClick();
                    // the grid keeps the two rows without a sender; the user fills them in and saves again
                    var view = (GridView)((GridControl)import.Controls.Find("gridControl1", true)[0]).MainView;
                    // Two rows left in the grid means the row with a sender left the grid after
                    // the first save.
                    Assert.Equal(2, view.RowCount);
                    view.SetRowCellValue(0, "寄件人", "王五");
                    view.SetRowCellValue(1, "寄件人", "赵六");
                    // Rows 0 and 1 are the two rows still in the grid. After the senders are
                    // filled in, this save is expected to store both of them.
                    save.PerformClick();

                    var dao = new BillInputDao();
                    // CheckInput is expected to report 1 for each corrected waybill once the
                    // second save has run.
                    Assert.Equal(1, dao.CheckInput("YT88000000012"));
                    Assert.Equal(1, dao.CheckInput("YT88000000013"));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ImportedAmountIsAddedToAWaybillThatCameWithoutServices()
        {
            AuthManager.Login("admin", "123456", null);
            using (new Tests.Screens.ScreenDialogs())
            using (var form = new FrmImportDDBill())
            {
                var table = new DataTable();
                table.Columns.Add("面单号码");
                table.Columns.Add("代征金额");
                table.Rows.Add("YT1234567890", "10");
                ((GridControl)form.Controls.Find("gridControl1", true)[0]).DataSource = table;
                // the waybill as the service returns it, with no increment service list
                var imported = (IList<WaybillInputInfo>)typeof(FrmImportDDBill).GetField("ImportList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                imported.Add(new WaybillInputInfo { WaybillNo = "YT1234567890" });
                // Builds the bill for grid row 0. The 10 from the amount column is expected to
                // become the single increment service, with Attribute1 "10", even though the bill
                // arrived with no service list.
                var bill = (WaybillInputInfo)typeof(FrmImportDDBill).GetMethod("GetWaybillInputInfo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { 0 });
                Assert.Equal("10", Assert.Single(bill.ExpIncrementServices).Attribute1);
            }
        }

        [Fact]
        public void MacauReceiverGoesOutWithItsCountryAndGoodsAsInvoiceLines()
        {
            // Goods is slash-separated; the test expects the first field to become the invoice Sku
            // and the fifth to become its Quantity.
            var bill = new WaybillInputInfo
            {
                WaybillNo = "YT1234567890",
                SenderCustomerCode = "无客户编码",
                ReceiverProvName = "澳门特别行政区",
                ReceiverCityName = "澳门",
                Goods = "书/1/2/url/3/4901/备注",
                InputWeight = 1.5
            };
            AboardBillInputInfo aboard = BillInputModelChange.GetForeignBillInfo(bill);
            // The placeholder sender code is expected to give a null CustomerCode, and a Macau
            // receiver is expected to give country code MO.
            Assert.Null(aboard.CustomerCode);
            Assert.Equal("MO", aboard.Consignee.CountryCode);
            InvoiceList line = Assert.Single(aboard.InvoiceList);
            Assert.Equal("书", line.Sku);
            Assert.Equal("3", line.Quantity);
            // Converting back to the domestic model keeps the waybill number.
            Assert.Equal("YT1234567890", BillInputModelChange.GetChinaBillInfo(aboard).WaybillNo);
        }

        [Fact]
        public void PartnerGoodsGoBackOutWithTheirPriceAndQuantity()
        {
            // a bill fetched from the partner (GetForeignServiceBill) is entered and sent back to it (InsertForeignBill)
            var partner = new AboardBillInputInfo
            {
                OrderNo = "YT1234567890",
                OrderWeight = "1.5",
                InvoiceList = new List<InvoiceList> { new InvoiceList { Sku = "书", UnitPrice = "20", SaleURL = "url", Quantity = "3", HSCode = "4901", Note = "备注" } }
            };
            // The partner's unit price of 20 and quantity of 3 have to survive both conversions,
            // so they can be sent back to the partner unchanged.
            WaybillInputInfo bill = BillInputModelChange.GetChinaBillInfo(partner);
            InvoiceList line = Assert.Single(BillInputModelChange.GetForeignBillInfo(bill).InvoiceList);
            Assert.Equal("20", line.UnitPrice);
            Assert.Equal("3", line.Quantity);
        }
    }
}
