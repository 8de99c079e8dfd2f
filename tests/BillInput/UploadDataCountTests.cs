/*
 * Checks that bills saved on the local tables built at sign-in are counted and listed by the
 * upload queries. The first two tests go straight to BillInputDao. The third drives the input
 * screen through its private fields, saves a bill, lists it in the screen's local query and reads
 * the total on the upload screen. Each test logs in first and creates the tables with
 * CreateDataBaseTask before any DAO or screen touches them. The third test also changes
 * process-wide settings (the system parameter list and a connection string in the shared
 * configuration) and puts them back in its finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C5.Common.Client;
using C5.Exp.Client.BillInput;
using C5.Framework.Client.Table;
using C5.Framework.Service.SystemManager;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.BillInput
{
    /// <summary>
    /// 021 单据上传：登录时建的本地表上，录单保存的单据被单数查询计入、分页查询列出；揽件录单界面保存的单据列在本地查询、计入单据上传
    /// </summary>
    [Collection("Backend")]
    public class UploadDataCountTests : IClassFixture<SecurityCenterFixture>
    {
        [Fact]
        public void SavedBillIsCountedAndPagedOnTheSignInTables()
        {
            // The bill inserted below sets no CreateUserCode, yet the last assert expects "admin",
            // the user logged in here.
            AuthManager.Login("admin", "123456", null);
            // The using block disposes the local database when the test ends, even when an assert
            // throws.
            using (new Tests.Screens.LocalDatabase())
            {
                // The tables must exist before the DAO runs; the count of 0 just below shows they
                // start with no bills.
                new DataBaseManager().CreateDataBaseTask();
                var dao = new BillInputDao();
                // FrmUploadData's criteria
                var upload = new PageCriterion<BillInputCriterion> { PageSize = 100, Criterion = new BillInputCriterion { UploadStatus = "6", UploadScope = "C5" } };
                // A count of 0 before the insert proves that the later count of 1 is the one
                // inserted bill and nothing left over.
                Assert.Equal(0, dao.FindPageInfoCount(upload));

                // The assert takes the return value of 1 as one row written; the second argument
                // is a station code passed alongside the bill.
                Assert.Equal(1, dao.InsertBill(new WaybillInputInfo { WaybillNo = "YT1234567890", UploadStatus = "6" }, "S0001"));

                // The count and the page are both checked, so the count query and the paging query
                // must agree on the same criteria.
                Assert.Equal(1, dao.FindPageInfoCount(upload));
                // Assert.Single fails unless the page holds exactly one bill, and it returns that
                // bill for the field checks.
                WaybillInputInfo bill = Assert.Single(dao.FindPageInfo(upload));
                Assert.Equal("YT1234567890", bill.WaybillNo);
                Assert.Equal("admin", bill.CreateUserCode);
            }
        }

        /// <summary>
        /// Runs once per row: the same stored bill is expected once for scopes "T" and "W" and not
        /// at all for "O", so only the scope decides.
        /// </summary>
        [Theory]
        [InlineData("T", 1)]
        [InlineData("O", 0)]
        [InlineData("W", 1)]
        public void BillBoundForTheStationIsCountedByUploadScope(string scope, int expected)
        {
            AuthManager.Login("admin", "123456", null);
            using (new Tests.Screens.LocalDatabase())
            {
                new DataBaseManager().CreateDataBaseTask();
                var dao = new BillInputDao();
                // DesOrgCode is set to the same code passed to InsertBill, which makes the bill
                // bound for the station it was saved at.
                Assert.Equal(1, dao.InsertBill(new WaybillInputInfo { WaybillNo = "YT1234567890", UploadStatus = "6", DesOrgCode = "S0001" }, "S0001"));
                var criterion = new PageCriterion<BillInputCriterion> { PageSize = 100, Criterion = new BillInputCriterion { UploadStatus = "6", UploadScope = scope } };
                // With "O" the bill is still on the table but the expected count is 0, so the
                // scope filter alone excludes it.
                Assert.Equal(expected, dao.FindPageInfoCount(criterion));
            }
        }

        [Fact]
        public void BillSavedOnTheInputScreenIsListedThereAndCountedOnTheUploadScreen()
        {
            AuthManager.Login("admin", "123456", null);
            // the MDM lists (districts, stations) from the stand-in, not those an earlier test left in the cache
            C5.Mdm.Client.Service.DataCache.Clear();
            // This one is not in a using block, because its Config is still needed in finally
            // after Dispose, to remove the added connection string.
            var database = new Tests.Screens.LocalDatabase();
            Configuration config = database.Config;
            // Opens the client's own config file from the test's base directory;
            // ConfigurationUserLevel.None reads only that exe-level file.
            Configuration client = ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Express.exe.config") }, ConfigurationUserLevel.None);
            // the pickup count that the save checks (LanShouDao, YTODB) comes from the stand-in
            config.ConnectionStrings.ConnectionStrings.Add(client.ConnectionStrings.ConnectionStrings["YTODB"]);
            // Kept so that finally can restore the list and later tests see the original
            // parameters.
            var saved = SystemData.SystemParamInfos;
            // the day's organisation file on the stand-in, which keeps none: the station list comes from its service
            SystemData.SystemParamInfos = new List<SystemParamInfo> { new SystemParamInfo { Key = "DataFileUrl",
                Value = ServiceConfigs.BaseAddress.TrimEnd('/') + "/DataFileUrl/v1/file/getDataFile?database=" } };
            try
            {
                // Tables are created before the main form opens, because the input screen's save
                // writes to them.
                new DataBaseManager().CreateDataBaseTask();
                // Nested usings dispose in reverse: the main form closes first, then the dialog
                // capture.
                using (new Tests.Screens.ScreenDialogs())
                using (var main = new FrmMainBase())
                {
                    main.Show();
                    // The route passed to LoadView is the same one FindView uses next; its
                    // MdiChild is the input form itself.
                    main.LoadView("/BillInput/FrmInputBill", "C5.Exp.Client.BillInput", "揽件");
                    Form input = main.FindView("/BillInput/FrmInputBill").MdiChild;
                    // Reads a private instance field by name from the control's runtime type; a
                    // misspelt name makes GetField return null and the call throws.
                    Func<Control, string, Control> field = (view, name) => (Control)view.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                    // Follows a user's steps on an autocomplete box: type the text, open the list,
                    // then take the current entry as the choice.
                    Action<string, string> pick = (name, text) =>
                    {
                        var box = (AutoCompleteTextBox)field(input, name);
                        box.Text = text;
                        box.ShowList();
                        box.SelectCurrentItem();
                    };
                    // The waybill number typed here is the prefix the success label is checked
                    // against after the save.
                    field(input, "txtWaybillNo").Text = "YT88000000001";
                    pick("atxtTakeUserCode", "0002");
                    field(input, "atxtSendPhone").Text = "13800000001";
                    field(input, "atxtSendName").Text = "张三";
                    pick("atxtSendCity", "上海");
                    field(input, "atxtSendAddress").Text = "世纪大道100号";
                    field(input, "atxtReceiveName").Text = "李四";
                    pick("atxtReceiveCity", "苏州");
                    field(input, "atxtReceiveAddress").Text = "人民路1号";
                    ((SimpleButton)field(input, "btnSearchDesCode")).PerformClick();
                    pick("atxtDesOrg", "S0201");
                    field(input, "txtWeight").Text = "1.5";
                    ((CheckEdit)field(input, "chkToPay")).Checked = true;
                    field(input, "txtToPaymentAmt").Text = "10";
                    ((SimpleButton)field(input, "btnSave")).PerformClick();

                    // The label is the waybill number followed directly by the save-success text,
                    // with nothing between them.
                    Assert.Equal("YT88000000001" + MessageData.Save_Bill_Success, field(input, "lblSuccessMsg").Text);
                    // the save empties the boxes and no list opens on a box the user isn't typing in
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), form => form.Visible && form.GetType().Name == "AutoCompletePopup");
                    // The local query panel is itself a field of the input form, and its own
                    // private fields are read through the same helper.
                    Control local = field(input, "ucSelectLocalBill1");
                    ((SimpleButton)field(local, "btnSelect")).PerformClick();
                    // The grid's DataSource is cast to IList so that Single can demand exactly one
                    // listed bill.
                    var row = (WaybillInputInfo)Assert.Single((IList)((GridControl)field(local, "gridControl1")).DataSource);
                    Assert.Equal("S0201", row.DesOrgCode);
                    // The upload screen is opened only after the save, so its total of "1" counts
                    // the bill just saved.
                    main.LoadView("/BillInput/FrmUploadData", "C5.Exp.Client.BillInput", "单据上传");
                    Assert.Equal("1", field(main.FindView("/BillInput/FrmUploadData").MdiChild, "lblInputBillTotal").Text);
                    // closing the input screen stops its upload thread
                    input.Close();
                }
            }
            finally
            {
                // Restored first, then the database is disposed, then the copied YTODB entry is
                // removed by name, undoing the Add made before the try.
                SystemData.SystemParamInfos = saved;
                database.Dispose();
                config.ConnectionStrings.ConnectionStrings.Remove("YTODB");
            }
        }
    }
}
