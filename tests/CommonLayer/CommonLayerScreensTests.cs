/*
 * Screen tests for shared client pieces. The subscription test starts a local HTTP listener,
 * points the SubsURL system parameter at it, and checks that the screen reads its flags from the
 * GET reply and posts a setting when a box is clicked. The soft-phone test saves through the
 * config screen and restores the settings file afterwards. The station-picker test drives a modal
 * picker from a timer, and the time-check test runs one thread step under a parameter that turns
 * correction off. System parameters and cache entries that a test changes are restored in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using C5.Common.Client;
using C5.CRM.Client.Config;
using C5.Framework.Service.SystemManager;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.Controls;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using Tests.Screens;
using Xunit;

namespace Tests.CommonLayer
{
    /// <summary>
    /// 公共客户端层：订阅设置（015）、电话服务设置（003）由菜单路由打开并执行主操作；下属网点选择框（047）；校时线程（040）
    /// </summary>
    public class CommonLayerScreensTests
    {
        /// <summary>
        /// Takes the first match of a recursive search and casts it; a missing name throws
        /// IndexOutOfRangeException and a wrong type throws InvalidCastException.
        /// </summary>
        private static T Find<T>(Control view, string name) where T : Control
        {
            return (T)view.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// 订阅服务（SubsURL 系统参数指向的本机地址）：查询返回给定报文，设置请求记下请求体
        /// </summary>
        private sealed class SubscribeService : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();
            public readonly string Address;
            public readonly List<string> Posted = new List<string>();

            public SubscribeService(string settings)
            {
                // A listener on port 0 is given a free port by the OS; it is stopped again so that
                // HttpListener can bind that same port.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Address = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/subs";
                probe.Stop();
                listener.Prefixes.Add(Address + "/");
                listener.Start();
                new Thread(() =>
                {
                    try
                    {
                        // The loop serves one request at a time: a GET receives the settings reply
                        // passed to the constructor, and a POST records its path and body and
                        // receives a fixed success reply.
                        while (listener.IsListening)
                        {
                            HttpListenerContext context = listener.GetContext();
                            string answer = settings;
                            if (context.Request.HttpMethod == "POST")
                            {
                                using (StreamReader reader = new StreamReader(context.Request.InputStream))
                                    lock (Posted) Posted.Add(context.Request.Url.AbsolutePath + " " + reader.ReadToEnd());
                                answer = "{\"message\":\"success\",\"data\":\"\"}";
                            }
                            byte[] body = Encoding.UTF8.GetBytes(answer);
                            context.Response.OutputStream.Write(body, 0, body.Length);
                            context.Response.Close();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }) { IsBackground = true }.Start();
            }

            public void Dispose()
            {
                // Closing the listener makes the blocked GetContext throw, which ends the loop
                // through the empty catch.
                listener.Close();
            }
        }

        [Fact]
        public void SubscribeSettingShowsTheServiceFlagsAndPostsTheClickedSetting()
        {
            var saved = SystemData.SystemParamInfos;
            // The reply holds three flags, one of them written in upper case; an item the screen
            // looks for but does not find leaves its box unchecked.
            using (var service = new SubscribeService("{\"message\":\"Success\",\"data\":{\"items\":[" +
                "{\"code\":\"1000\",\"id\":\"7\",\"flag\":\"true\"},{\"code\":\"1100\",\"id\":\"8\",\"flag\":\"false\"},{\"code\":\"1700\",\"id\":\"9\",\"flag\":\"TRUE\"}]}}"))
            using (var main = new FrmMainBase())
            using (new ScreenDialogs())
            {
                // The parameter is set before LoadView so that the screen loading next finds the
                // listener's address.
                SystemData.SystemParamInfos = new List<SystemParamInfo> { new SystemParamInfo { Key = "SubsURL", Value = service.Address } };
                try
                {
                    main.Show();
                    main.LoadView("/Subscribe/FrmSubscribeSetting", "C5.CRM.Client.Subscribe", "订阅设置");
                    Form view = main.FindView("/Subscribe/FrmSubscribeSetting").MdiChild;

                    Assert.True(Find<CheckEdit>(view, "chkWaybillno").Checked);
                    Assert.False(Find<CheckEdit>(view, "chkIssue").Checked);
                    Assert.True(Find<CheckEdit>(view, "chkApp").Checked);   // flag 不区分大小写
                    Assert.False(Find<CheckEdit>(view, "chkPc").Checked);   // 服务没有返回 1600

                    // Control.OnClick is protected, so it is invoked by reflection to raise the
                    // box's Click handlers.
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(Find<CheckEdit>(view, "chkIssue"), new object[] { EventArgs.Empty });
                    // Single requires that the click caused exactly one POST.
                    string posted = service.Posted.Single();
                    Assert.StartsWith("/subs/v1/settings/personal/set ", posted);
                    Assert.Contains("\"id\":\"8\"", posted);
                    Assert.Contains("\"flag\":true", posted);   // 点击前未订阅：订阅
                }
                finally
                {
                    SystemData.SystemParamInfos = saved;
                }
            }
        }

        [Fact]
        public void SoftPhoneConfigSaveStoresTheTrimmedAddressAndPicksJustCall()
        {
            // The settings file's text is saved before the test, or null if the file did not
            // exist, so finally can restore it or delete it.
            CRMSettings settings = CRMSettings.Instance();
            string file = settings.GetFilePath();
            string content = File.Exists(file) ? File.ReadAllText(file) : null;
            string address = settings.GetString(CRMSettingKeys.JustCallAddress), type = settings.GetString(CRMSettingKeys.CallCenterType);
            try
            {
                // The call center type starts at 2, so the assertion below shows that the save
                // switched it to 1.
                settings.SetValue(CRMSettingKeys.CallCenterType, "2");
                using (var main = new FrmMainBase())
                using (var dialogs = new ScreenDialogs())
                {
                    main.Show();
                    main.LoadView("/Config/FrmSoftPhoneConfig", "C5.CRM.Client.Config", "电话服务设置");
                    Form view = main.FindView("/Config/FrmSoftPhoneConfig").MdiChild;
                    // The address has spaces on both sides; the saved value keeps the leading
                    // space and loses only the trailing ones, so the save trims only the end.
                    Find<TextEdit>(view, "txtJustCallAddress").Text = " http://127.0.0.1:9/jc/  ";
                    Find<SimpleButton>(view, "btnJustSave").PerformClick();

                    Assert.Equal(" http://127.0.0.1:9/jc/", settings.GetString(CRMSettingKeys.JustCallAddress));
                    Assert.Equal("1", settings.GetString(CRMSettingKeys.CallCenterType));
                    Assert.Contains(" http://127.0.0.1:9/jc/", File.ReadAllText(file));
                    Assert.Single(dialogs.Messages);
                }
            }
            finally
            {
                settings.SetValue(CRMSettingKeys.JustCallAddress, address);
                settings.SetValue(CRMSettingKeys.CallCenterType, type);
                if (content == null) File.Delete(file); else File.WriteAllText(file, content);
            }
        }

        [Fact]
        public void DownStationPickerFiltersByKeyAndHandsBackTheAddedStations()
        {
            DataTable org = new DataTable();
            foreach (string column in new[] { "CODE", "NAME", "PIN_YIN", "SIMPLE_PINYIN", "TYPE" })
                org.Columns.Add(column);
            org.Rows.Add("S1", "一站", "yizhan", "yz", "STATION");
            org.Rows.Add("S2", "二站", "erzhan", "ez", "STATION");
            // The picker reads stations from the NewOrg cache entry, which finally replaces with
            // an empty table.
            DataCache.SetData("NewOrg", org);
            TextEdit target = new TextEdit();
            int rows = -1;
            // ShowStation blocks in a modal picker, so a WinForms timer on the same thread acts
            // inside it: each tick looks for the visible picker and, once it is found, stops
            // itself and plays the user's part.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                UcDownStationInnerList picker = Application.OpenForms.OfType<UcDownStationInnerList>().FirstOrDefault();
                if (picker == null || !picker.Visible) return;
                timer.Stop();
                // The key "ez" matches only the second station's short pinyin, which is why the
                // grid is expected to show one row.
                Find<TextEdit>(picker, "txtSelectKey").Text = "ez";
                var grid = (DevExpress.XtraGrid.Views.Grid.GridView)Find<DevExpress.XtraGrid.GridControl>(picker, "gridControl1").MainView;
                rows = grid.RowCount;
                var selection = (GridCheckMarksSelection)typeof(UcDownStationInnerList)
                    .GetField("selection", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(picker);
                // Rows are checked through the picker's private GridCheckMarksSelection; btnSelect
                // adds the checked rows and btnSure closes the picker with them.
                selection.SelectRow(0, true);
                Find<SimpleButton>(picker, "btnSelect").PerformClick();
                Find<SimpleButton>(picker, "btnSure").PerformClick();
            };
            try
            {
                timer.Start();
                UcDownStationList.ShowStation(target);
                // rows stays -1 if the picker never became visible, so this assertion also proves
                // the timer ran.
                Assert.Equal(1, rows);
                Assert.Equal("二站", target.Text);
                // The target receives the station names as its text and the list of codes in its
                // Tag.
                Assert.Equal(new[] { "S2" }, (List<string>)target.Tag);
            }
            finally
            {
                timer.Dispose();
                DataCache.SetData("NewOrg", new DataTable());
            }
        }

        // 校时线程：服务端参数为“不校正”时不调用服务，传输状态保持调用方传入的值
        [Fact]
        public void CheckTimeThreadSkipsTheServerWhenTheParameterSaysNoCorrection()
        {
            var saved = SystemData.SystemParamInfos;
            SystemData.SystemParamInfos = new List<SystemParamInfo> { new SystemParamInfo { Key = "KEY_CHECK_TIME_BETWEEN_TIME", Value = "不校正" } };
            try
            {
                TransStatus status = TransStatus.Successeful;
                object tag = null;
                new CheckTimeThread(new TransManagement()).DoSomeThing(0, ref status, ref tag);
                Assert.Equal(TransStatus.Successeful, status);   // 调用服务（此处无服务）会得到 Error
            }
            finally
            {
                SystemData.SystemParamInfos = saved;
            }
        }
    }
}
