/*
 * Covers the bill-input module. The shared Open helper signs in, loads a view into the shell by
 * route or by type name, and returns its MDI child for each test to inspect. Other tests click the
 * bulk-import control's save directly to read the per-row validation messages, and call the static
 * conversion between a domestic waybill and the international bill. ScreenDialogs wraps the screen
 * tests so message boxes are captured in its Messages list instead of blocking.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C5.Exp.Client.BillInput;
using C5.Exp.Client.BillInput.UserControl;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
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
        /// Login happens on every call, so a test that opens two views signs in twice; DoEvents
        /// lets the view's load run before the caller looks at it.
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
                // Messages raised while the first view loaded are cleared, so the empty check
                // below applies only to opening the import view.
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
                // Here the route argument is the full type name of a user control rather than a
                // menu path; the control ends up as a direct child of the returned form, which is
                // why it is looked up among that form's own controls.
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
                // Row 1 has an empty waybill number and row 2 one the checks reject; each message
                // is prefixed with the 1-based row number.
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
        public void MacauReceiverGoesOutWithItsCountryAndGoodsAsInvoiceLines()
        {
            var bill = new WaybillInputInfo
            {
                WaybillNo = "YT1234567890",
                SenderCustomerCode = "无客户编码",
                ReceiverProvName = "澳门特别行政区",
                ReceiverCityName = "澳门",
                Goods = "书/1/2/url/3/4901/备注",
                InputWeight = 1.5
            };
            // The conversion is expected to leave CustomerCode null for this sender code, derive
            // the consignee country code from the receiver's province, and split the
            // slash-separated Goods string into one invoice line whose first field is the SKU and
            // whose third is the quantity; converting back keeps the waybill number.
            AboardBillInputInfo aboard = BillInputModelChange.GetForeignBillInfo(bill);
            Assert.Null(aboard.CustomerCode);
            Assert.Equal("MO", aboard.Consignee.CountryCode);
            InvoiceList line = Assert.Single(aboard.InvoiceList);
            Assert.Equal("书", line.Sku);
            Assert.Equal("3", line.Quantity);
            Assert.Equal("YT1234567890", BillInputModelChange.GetChinaBillInfo(aboard).WaybillNo);
        }
    }
}
