/*
 * Runs the sign-in steps that fill the local database, then checks how the saved data behaves in
 * the pickup screen and how the basic-data download pages. The first test types into the screen's
 * autocomplete boxes one character at a time, pumping messages so each keystroke can update the
 * suggestion list, then selects an item and reads the fields it fills. The second test points the
 * basic-data service setting at a local HttpListener whose customer pages always claim more follow
 * until a cap. It counts the pages requested, then restores the setting.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using C5.Common.Client;
using System.Windows.Forms;
using C5.Framework.Client.Table;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.Mdm
{
    /// <summary>
    /// 047 客户资料：登录建的本地表上，登录的基础资料下载（DownloadBasicTask）从后台存下的客户，在揽件的寄件人手机框里按手机号列出，
    /// 选中填寄件客户；寄件区县框列出数据文件的区县
    /// </summary>
    [Collection("Backend")]
    public class CustomerLookupTests : IClassFixture<SecurityCenterFixture>
    {
        [Fact]
        public void SenderPhoneBoxListsTheCustomerOfTheSignInDownload()
        {
            AuthManager.Login("admin", "123456", null);
            // the districts from the stand-in, not those an earlier test left in the cache
            DataCache.Clear();
            // Table creation and the download both run inside the LocalDatabase scope, tables
            // first, since the download writes into them.
            using (new Tests.Screens.LocalDatabase())
            {
                // the sign-in's tasks: the local tables, then the basic-data download (the stand-in's customers C0001, C0002)
                new DataBaseManager().CreateDataBaseTask();
                new DownloadBasicTask().Do();
                using (new Tests.Screens.ScreenDialogs())
                using (var main = new FrmMainBase())
                {
                    main.Show();
                    main.LoadView("/BillInput/FrmInputBill", "C5.Exp.Client.BillInput", "揽件");
                    Form input = main.FindView("/BillInput/FrmInputBill").MdiChild;
                    // The autocomplete boxes are non-public designer fields, so they are read by
                    // reflection rather than found by control name.
                    Func<string, AutoCompleteTextBox> box = name => (AutoCompleteTextBox)input.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(input);
                    // Appending one key at a time with DoEvents after each lets the box filter at
                    // every step; the returned ItemCount is the list size after the last key.
                    Func<string, string, int> type = (name, text) =>
                    {
                        AutoCompleteTextBox edit = box(name);
                        edit.Focus();
                        foreach (char key in text)
                        {
                            edit.AppendText(key.ToString());
                            Application.DoEvents();
                        }
                        return edit.ItemCount;
                    };

                    // C0001's contact mobile: the list opens at the 7th digit and shows the customer's name and code
                    Assert.Equal(1, type("atxtSendPhone", "13800000001"));
                    // The suggestion list is the DataGridView on a visible top-level form; Single
                    // fails if none or several such grids are open.
                    DataGridViewRow row = Application.OpenForms.OfType<Form>().Where(form => form.Visible)
                        .SelectMany(form => form.Controls.OfType<DataGridView>()).Single().Rows[0];
                    object[] shown = row.Cells.Cast<DataGridViewCell>().Select(cell => cell.FormattedValue).ToArray();
                    Assert.Contains("上海某电商", shown);
                    Assert.Contains("KH0001", shown);
                    // Selecting the current item is expected to fill the customer code and name
                    // boxes from the chosen customer.
                    box("atxtSendPhone").SelectCurrentItem();
                    Assert.Equal("KH0001", box("atxtSendCustomerCode").Text);
                    Assert.Equal("上海某电商", box("atxtSendName").Text);

                    // The district box matches on part of a name and fills in the full district
                    // name once an item is selected.
                    Assert.Equal(1, type("atxtSendCounty", "浦东"));
                    box("atxtSendCounty").SelectCurrentItem();
                    Assert.Equal("浦东新区", box("atxtSendCounty").Text);
                    input.Close();
                }
            }
        }

        [Fact]
        public void SignInDownloadStopsWhenAPageLeavesTheStoredVersionWhereItWas()
        {
            AuthManager.Login("admin", "123456", null);
            // a base-data service whose every customer page says another page follows and carries version 5 only
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/datadis";
            probe.Stop();
            int pages = 0;
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(address + "/");
                listener.Start();
                // The worker thread answers requests until the listener stops; GetContext throws
                // once the listener closes, and the empty catch lets the thread end quietly.
                new Thread(() =>
                {
                    try
                    {
                        while (listener.IsListening)
                        {
                            HttpListenerContext context = listener.GetContext();
                            new StreamReader(context.Request.InputStream).ReadToEnd();
                            // Default reply for every other path: a version list with a single
                            // Customer entry at version 1.
                            string answer = "{\"VersionRecords\":[{\"BasicDataType\":\"Customer\",\"Count\":1,\"Version\":1,\"StationCode\":\"S0001\"}]}";
                            if (context.Request.Url.AbsolutePath.EndsWith("getCustomerInfo"))
                                // a service that never moves on ends after six pages, so a download that keeps asking still returns
                                answer = "{\"RetVal\":1,\"HavaNextPage\":" + (Interlocked.Increment(ref pages) < 6 ? 1 : 0) + ",\"SyncRecords\":[{\"Id\":\"C0009\",\"Code\":\"KH0009\",\"Name\":\"某客户\",\"Status\":\"0\",\"Used\":\"1\",\"Type\":\"1\",\"VersionNo\":5}]}";
                            byte[] body = Encoding.UTF8.GetBytes(answer);
                            context.Response.OutputStream.Write(body, 0, body.Length);
                            context.Response.Close();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }) { IsBackground = true }.Start();
                // The configured address is saved first so the finally block can put it back for
                // later tests.
                string service = BaseRegularSettings.Instance().GetString(BaseRegularSettingKeys.MdmBasicDataService);
                BaseRegularSettings.Instance().SetValue(BaseRegularSettingKeys.MdmBasicDataService, address);
                try
                {
                    using (new Tests.Screens.LocalDatabase())
                    using (new Tests.Screens.ScreenDialogs())
                    {
                        new DataBaseManager().CreateDataBaseTask();
                        new DownloadBasicTask().Do();
                    }
                }
                finally
                {
                    BaseRegularSettings.Instance().SetValue(BaseRegularSettingKeys.MdmBasicDataService, service);
                }
            }
            // the first page stores version 5; the second asks from 4 and stores 5 again; asking from 4 once more would get that page again
            Assert.Equal(2, pages);
        }
    }
}
