/*
 * Drives arbitration screens the way a user would. Most tests log in as admin, open a view in a
 * real FrmMainBase, act on its controls and pump the message loop. They then check the messages
 * collected by ScreenDialogs and, where a service is involved, the request paths seen by
 * AoService. Service calls are redirected by rewriting the shared ServiceAddress of a
 * ServiceConfigs element to the local AoService, after the view has loaded. Every such test
 * restores the saved address in finally, so later tests reach the usual back end. The Backend
 * collection serializes these tests with the others in it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraTab;
using CRM.Client.ArbitrationOffice.CAUI;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Tests.Screens;
using Xunit;

namespace Tests.ArbitrationOffice
{
    /// <summary>
    /// 仲裁（CA）：菜单打开仲裁问题上报，运单号为空时提交只提示、不上报；仲裁电话的长度校验
    /// </summary>
    [Collection("Backend")]
    public class ArbitrationOfficeCAUITests : IClassFixture<SecurityCenterFixture>
    {
        [Fact]
        public void ReportAddOpensFromTheMenuAndRefusesASubmitWithoutAWaybill()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                // The view path passed to LoadView is the same key that FindView uses to return
                // the window hosting the screen as an MDI child.
                main.LoadView("ArbitrationProblem/FrmArbitrationReportAdd", "CRM.Client.ArbitrationOffice.CAUI", "仲裁问题上报");
                Form view = main.FindView("ArbitrationProblem/FrmArbitrationReportAdd").MdiChild;
                // Controls.Find with true searches nested containers; indexing [0] throws if the
                // screen has no control of that name.
                var add = (UcCAArbitrationOfficeAdd)view.Controls.Find("ucArbitrationOfficeAdd1", true)[0];
                // Opening the screen must raise no message.
                Assert.Empty(dialogs.Messages);

                var submit = (SimpleButton)add.Controls.Find("btnSubmit", true)[0];
                // DoEvents lets work queued by the click run before the assertions.
                submit.PerformClick();
                Application.DoEvents();
                // With the waybill empty, submitting yields exactly one message. The button stays
                // enabled so the user can submit again.
                Assert.Single(dialogs.Messages);
                Assert.True(submit.Enabled);
            }
        }

        [Fact]
        public void PickingTheResponsibleStationAsReportStationKeepsTheStationSuggestions()
        {
            AuthManager.Login("admin", "123456", null);
            // Seeds the shared station cache with two codes that both start with S0. The finally
            // block removes them so other tests do not see them.
            ConcentratAreaCache.StationCentralDistrictAo["S0101"] = new NetworkInfo { Code = "S0101", Name = "上海分部" };
            ConcentratAreaCache.StationCentralDistrictAo["S0001"] = new NetworkInfo { Code = "S0001", Name = "总部" };
            try
            {
                using (var dialogs = new ScreenDialogs())
                using (FrmMainBase main = new FrmMainBase())
                {
                    main.Show();
                    main.LoadView("ArbitrationProblem/FrmArbitrationReportAdd", "CRM.Client.ArbitrationOffice.CAUI", "仲裁问题上报");
                    Form view = main.FindView("ArbitrationProblem/FrmArbitrationReportAdd").MdiChild;
                    var responsible = (AutoCompleteTextBox)view.Controls.Find("txtResponsStation", true)[0];
                    var station = (AutoCompleteTextBox)view.Controls.Find("autoSationCode", true)[0];
                    responsible.Focus();
                    responsible.Text = "S0101";
                    // Choosing the item stores the code in Tag, which the test reads back as the
                    // responsible station.
                    responsible.SelectCurrentItem();
                    Assert.Equal("S0101", responsible.Tag);
                    station.Focus();
                    station.Text = "S0101";
                    station.SelectCurrentItem();
                    // Picking the same station as report station is expected to empty the
                    // report-station box.
                    Assert.Equal("", station.Text);

                    station.Text = "S0";
                    // Typing S0 must still offer both seeded stations. This shows the earlier
                    // refused pick did not drop S0101 from the suggestions.
                    Assert.Equal(2, station.ItemCount);
                }
            }
            finally
            {
                ConcentratAreaCache.StationCentralDistrictAo.Remove("S0101");
                ConcentratAreaCache.StationCentralDistrictAo.Remove("S0001");
            }
        }

        [Fact]
        public void ClearingTheComplaintTypeOrAGoodsCategoryOfTheReportFormThrowsNothing()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("ArbitrationProblem/FrmArbitrationReportAdd", "CRM.Client.ArbitrationOffice.CAUI", "仲裁问题上报");
                Form view = main.FindView("ArbitrationProblem/FrmArbitrationReportAdd").MdiChild;
                var type = (LookUpEdit)view.Controls.Find("lpFYComplaintType", true)[0];
                var goods = (LookUpEdit)view.Controls.Find("LpGoodsBigType1", true)[0];

                // Setting both lookups to null must raise neither a message nor an exception.
                type.EditValue = null;
                goods.EditValue = null;
                Application.DoEvents();
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void ReceiverPhoneSearchThatGetsNoAnswerKeepsThePhone()
        {
            AuthManager.Login("admin", "123456", null);
            ServiceElement element = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService");
            string saved = element.ServiceAddress;
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                try
                {
                    main.Show();
                    main.LoadView("ArbitrationProblem/FrmArbitrationReportAdd", "CRM.Client.ArbitrationOffice.CAUI", "仲裁问题上报");
                    Form view = main.FindView("ArbitrationProblem/FrmArbitrationReportAdd").MdiChild;
                    var phone = (ButtonEdit)view.Controls.Find("txtReceiverPhone", true)[0];
                    view.Controls.Find("txtWaybillNo", true)[0].Text = "880000000022";
                    phone.Text = "13800000002";
                    // Port 1 on loopback is used so the search gets no answer. The address is
                    // changed after the view has loaded, so only the phone search is affected.
                    element.ServiceAddress = "http://127.0.0.1:1/"; // 无服务应答

                    // Finds the WinForms button whose Tag is the editor's second button (index 1)
                    // and clicks it to start the receiver phone search.
                    phone.Controls.OfType<Button>().First(x => x.Tag == phone.Properties.Buttons[1]).PerformClick();
                    Application.DoEvents();
                    // When the search gets no answer, the typed phone number stays and no message
                    // is shown.
                    Assert.Equal("13800000002", phone.Text);
                    Assert.Empty(dialogs.Messages);
                }
                finally
                {
                    element.ServiceAddress = saved;
                }
            }
        }

        [Fact]
        public void ReportEditShowsTheApplicantPhoneOfTheLoadedReport()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                var form = new FrmUpdateArbitrationReportNew();
                // ShowEditNew is given a loaded report whose applicant phone is 021-60000001.
                form.ShowEditNew(new ProblemApplyResponseInfo { ProblemApplyInfo = new ProblemApplyInfo { Id = "A1", WaybillNo = "880000000011", State = 52, ApplyType = 1, ApplyerStationId = "S0101", ApplyerPhone = "021-60000001" } }, "880000000011");
                Application.DoEvents();

                // The applicant phone must appear in TxtApplyerNamePhone.
                Assert.Equal("021-60000001", form.Controls.Find("TxtApplyerNamePhone", true)[0].Text);
            }
        }

        [Fact]
        public void ArbitrationPhoneMustBeGivenAndSevenToTwentyCharactersLong()
        {
            // No login or main form is needed, because only the validation method of the control
            // is called.
            using (var add = new UcCAArbitrationOfficeAdd())
            {
                string error = null;
                // An empty number is refused with the please-enter message.
                Assert.False(add.ValidateTel_AO("", ref error));
                Assert.Equal("请输入电话号码", error);
                // Six characters is below the minimum of seven, so the length message is set.
                Assert.False(add.ValidateTel_AO("123456", ref error));
                Assert.Equal("电话号码长度不正确", error);
                // 0571-12345678 has 13 characters, inside 7 to 20, so it passes.
                Assert.True(add.ValidateTel_AO("0571-12345678", ref error));
            }
        }

        [Fact]
        public void InsuredStationProcessOpensFromTheMenuAndRefusesAPhoneWithLetters()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                // This view path starts with a slash, and FindView must be given the identical
                // string.
                main.LoadView("/Insured/FrmInsuredStationProcess", "CRM.Client.ArbitrationOffice.CAUI", "工单处理页面");
                Form view = main.FindView("/Insured/FrmInsuredStationProcess").MdiChild;
                var content = (UcInsureAuditContent)view.Controls.Find("ucInsureAuditContent2", true)[0];
                bool saved = false;
                // The handler records whether a save went through, which the test expects not to
                // happen.
                content.DoHandleSave += delegate { saved = true; };
                content.txtCustomerName.Text = "张三";
                content.txtPhone.Text = "0571-abc";

                content.btnSave.PerformClick();
                Application.DoEvents();
                // A phone containing letters gives one message and no save.
                Assert.Single(dialogs.Messages);
                Assert.False(saved);
            }
        }

        [Fact]
        public void InsuredStationProcessShowsTheStationReportHistoryItIsGiven()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                var form = new FrmInsuredStationProcessNewVension();
                var reports = new List<HistoryReportInfo> { new HistoryReportInfo { Id = "R1", ApplyId = "A1" } };
                form.ShowEdit(new InsuredApplyInfo { Id = "A1", WaybillNo = "880000000011" }, new List<InsuredPictureInfo>(), new List<HistoryProcessInfo>(), new List<HistoryProcessInfo>(), reports, new List<LiabilitysInfo>());
                Application.DoEvents();

                // Assert.Same requires the grid to show the very list that was passed in, not a
                // copy.
                Assert.Same(reports, ((DevExpress.XtraGrid.GridControl)form.Controls.Find("gcReport", true)[0]).DataSource);
            }
        }

        [Fact]
        public void WebSupplementOfAClaimShowsTheClaimAmountOfTheRecord()
        {
            AuthManager.Login("admin", "123456", null);
            // Only queryClaimById gets a real answer; its claimAmount of 35 is what the form
            // should display.
            var answers = new Dictionary<string, string>
            {
                { "queryClaimById", "{\"id\":\"C1\",\"WaybillNo\":\"880000000011\",\"state\":\"1\",\"applyType\":\"2062\",\"claimAmount\":\"35\"}" }
            };
            ServiceElement element = ServiceConfigs.GetServiceElement("ArbitrationOfficeService");
            string saved = element.ServiceAddress;
            using (var service = new AoService(answers))
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                try
                {
                    main.Show();
                    main.LoadView("ArbitrationProblem/FrmArbitrationReportAdd", "CRM.Client.ArbitrationOffice.CAUI", "仲裁问题上报");
                    var view = (FrmArbitrationReportAdd)main.FindView("ArbitrationProblem/FrmArbitrationReportAdd").MdiChild;
                    // Switched after the view has loaded, so only the web supplement call goes to
                    // the local service.
                    element.ServiceAddress = service.Address;
                    view.ToArbitrationOfficeByWeb("C1");
                    Application.DoEvents();

                    // ToArbitrationOfficeByWeb must request the claim by id and copy its amount
                    // into txtApplyerPrice.
                    Assert.Contains(service.Paths, x => x.EndsWith("/claim/queryClaimById"));
                    Assert.Equal("35", view.Controls.Find("txtApplyerPrice", true)[0].Text);
                }
                finally
                {
                    element.ServiceAddress = saved;
                }
            }
        }

        /// <summary>
        /// 仲裁服务的替身：按路径末段应答（未列出的路径回空列表），记下请求的路径
        /// </summary>
        private sealed class AoService : IDisposable
        {
            /// <summary>
            /// Serves on a background thread. Paths is shared with the test thread, so the server
            /// locks it when adding.
            /// </summary>
            private readonly HttpListener listener = new HttpListener();
            public readonly string Address;
            public readonly List<string> Paths = new List<string>();

            public AoService(Dictionary<string, string> answers)
            {
                // Binding a TCP listener to port 0 lets the system pick a free port. The listener
                // is stopped at once and that port is reused in the HTTP prefix.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                // Requests are made under this prefix. For example a client path
                // /ao/v1/ao/claim/queryClaimById matches the test's EndsWith checks.
                Address = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/ao/";
                probe.Stop();
                listener.Prefixes.Add(Address);
                listener.Start();
                // IsBackground keeps this thread from holding the test process open.
                new Thread(() =>
                {
                    try
                    {
                        // Dispose closes the listener, which makes GetContext throw; the catch
                        // then ends the thread quietly.
                        while (listener.IsListening)
                        {
                            HttpListenerContext context = listener.GetContext();
                            string path = context.Request.Url.AbsolutePath, answer;
                            lock (Paths) Paths.Add(path);
                            // The key is the text after the last slash. For example
                            // /ao/v1/ao/station/queryMyRewardOrPunish gives queryMyRewardOrPunish.
                            // A path with no listed answer gets an empty items list.
                            if (!answers.TryGetValue(path.Substring(path.LastIndexOf('/') + 1), out answer))
                                answer = "{\"items\":[]}";
                            // Wraps each answer in an envelope with status 0, an empty message and
                            // the answer as Data.
                            byte[] body = Encoding.UTF8.GetBytes("{\"status\":\"0\",\"message\":\"\",\"Data\":" + answer + "}");
                            context.Response.OutputStream.Write(body, 0, body.Length);
                            // Closing the response sends it, so the client is not left waiting.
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
                // Stops listening, which ends the server thread.
                listener.Close();
            }
        }

        /// <summary>
        /// A non-reward case is expected on xtraTabPage10 and a reward case on xtraTabPage11.
        /// </summary>
        [Theory]
        [InlineData(false, "xtraTabPage10")]
        [InlineData(true, "xtraTabPage11")]
        public void HandleDetailShowsAnAppealCaseOnTheLiableOrTheReceiverTab(bool isReward, string page)
        {
            AuthManager.Login("admin", "123456", null);
            var answers = new Dictionary<string, string>
            {
                { "getWholeProblemNew", "{\"ProblemApplyInfo\":{\"Id\":\"A1\",\"WaybillNo\":\"W1\",\"ApplySource\":\"8\",\"State\":12}}" }
            };
            // Both service elements are pointed at the local service and restored by index in
            // finally.
            ServiceElement[] services = { ServiceConfigs.GetServiceElement("NewArbitrationOfficeService"), ServiceConfigs.GetServiceElement("ArbitrationOfficeService") };
            string[] saved = services.Select(x => x.ServiceAddress).ToArray();
            using (var service = new AoService(answers))
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                try
                {
                    foreach (ServiceElement element in services) element.ServiceAddress = service.Address;
                    main.Show();
                    var form = new FrmArbitrationHandleDetailForStationNew();
                    form.ShowEditNew(new LiabilitysInfo { Id = "L1", ApplyId = "A1", State = 32, IsReward = isReward, LiabilityStationId = "S1" }, false);
                    Application.DoEvents();

                    Assert.Empty(dialogs.Messages);
                    Assert.Contains(service.Paths, x => x.EndsWith("/v1/ao/arbitrage/getWholeProblemNew"));
                    var tabs = (XtraTabControl)form.Controls.Find("xtraTabControl1", true)[0];
                    // Of the three candidate pages only the expected one may remain, so
                    // xtraTabPage5 and the other page must have been removed.
                    Assert.Equal(new[] { page }, tabs.TabPages.Cast<XtraTabPage>().Select(x => x.Name).Where(x => x == "xtraTabPage5" || x == "xtraTabPage10" || x == "xtraTabPage11"));
                }
                finally
                {
                    for (int i = 0; i < services.Length; i++) services[i].ServiceAddress = saved[i];
                }
            }
        }

        [Fact]
        public void ARecordingRefusedAsLargerThanFiveMegabytesIsNotLeftOpen()
        {
            AuthManager.Login("admin", "123456", null);
            var answers = new Dictionary<string, string>
            {
                { "getWholeProblemNew", "{\"ProblemApplyInfo\":{\"Id\":\"A1\",\"WaybillNo\":\"W1\",\"ApplySource\":\"8\",\"State\":12}}" }
            };
            ServiceElement element = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService");
            string saved = element.ServiceAddress, path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ao-large.mp3");
            // 5 * 1024 * 1024 + 1 is 5,242,881 bytes, one byte over five megabytes.
            using (var file = System.IO.File.Create(path)) file.SetLength(5 * 1024 * 1024 + 1);
            using (var service = new AoService(answers))
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                try
                {
                    element.ServiceAddress = service.Address;
                    main.Show();
                    var form = new FrmArbitrationHandleDetailForStationNew();
                    form.ShowEditNew(new LiabilitysInfo { Id = "L1", ApplyId = "A1", State = 30, LiabilityStationId = "S1" }, false);
                    Application.DoEvents();
                    // Set before the click, so the screen gets this path when it asks
                    // ScreenDialogs for a file.
                    dialogs.FileName = path;
                    ((SimpleButton)form.Controls.Find("simpleButton8", true)[0]).PerformClick();
                    Application.DoEvents();

                    // The oversized recording must be refused with one message.
                    Assert.Single(dialogs.Messages);
                    // Opening with FileShare.None throws if the form still holds the file open, so
                    // success shows it was released.
                    System.IO.File.Open(path, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None).Dispose();
                }
                finally
                {
                    element.ServiceAddress = saved;
                    // The temp file is deleted even when an assertion fails.
                    System.IO.File.Delete(path);
                }
            }
        }

        [Fact]
        public void RewardAndPunishmentOpensFromTheMenuAndShowsTheRowsOfItsQuery()
        {
            AuthManager.Login("admin", "123456", null);
            var answers = new Dictionary<string, string>
            {
                { "queryMyRewardOrPunish", "{\"items\":[{\"Id\":\"L1\",\"ApplyId\":\"A1\"},{\"Id\":\"L2\",\"ApplyId\":\"A2\"}],\"total\":2}" }
            };
            ServiceElement element = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService");
            string saved = element.ServiceAddress;
            using (var service = new AoService(answers))
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                try
                {
                    element.ServiceAddress = service.Address;
                    main.Show();
                    // For this screen the view path is the full type name of the control.
                    main.LoadView("CRM.Client.ArbitrationOffice.CAUI.UcCAPunishmentAndReward", "CRM.Client.ArbitrationOffice.CAUI", "奖惩查询");
                    Form view = main.FindView("CRM.Client.ArbitrationOffice.CAUI.UcCAPunishmentAndReward").MdiChild;
                    ((SimpleButton)view.Controls.Find("btnQuery", true)[0]).PerformClick();
                    Application.DoEvents();

                    Assert.Empty(dialogs.Messages);
                    Assert.Contains(service.Paths, x => x.EndsWith("/v1/ao/station/queryMyRewardOrPunish"));
                    var grid = (DevExpress.XtraGrid.GridControl)view.Controls.Find("gridControl2", true)[0];
                    // The grid's data source must be a BindingSource over LiabilitysInfo, holding
                    // L1 and L2 from the answer in that order.
                    Assert.Equal(new[] { "L1", "L2" }, ((BindingSource)grid.DataSource).Cast<LiabilitysInfo>().Select(x => x.Id));
                }
                finally
                {
                    element.ServiceAddress = saved;
                }
            }
        }

        [Fact]
        public void ComplaintQueryRunsNoSearchForAMalformedWaybill()
        {
            AuthManager.Login("admin", "123456", null);
            ServiceElement element = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService");
            string saved = element.ServiceAddress;
            using (var service = new AoService(new Dictionary<string, string> { { "queryMyReportProblemPage", "{\"items\":[],\"total\":0}" } }))
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                try
                {
                    element.ServiceAddress = service.Address;
                    main.Show();
                    main.LoadView("CRM.Client.ArbitrationOffice.CAUI.UcCAAComplaint", "CRM.Client.ArbitrationOffice.CAUI", "仲裁问题查询");
                    Form view = main.FindView("CRM.Client.ArbitrationOffice.CAUI.UcCAAComplaint").MdiChild;
                    Control waybill = view.Controls.Find("txtWaybillNo", true)[0];
                    var query = (SimpleButton)view.Controls.Find("btnSelect", true)[0];
                    // A 12-digit waybill is accepted and the page query is sent.
                    waybill.Text = "880000000022";
                    query.PerformClick();
                    Application.DoEvents();
                    Assert.Contains(service.Paths, x => x.EndsWith("/v1/ao/station/queryMyReportProblemPage"));

                    // Cleared under the lock, so the next check sees only requests from the second
                    // click.
                    lock (service.Paths) service.Paths.Clear();
                    // The four-character waybill must give one message and no page query.
                    waybill.Text = "8800";
                    query.PerformClick();
                    Application.DoEvents();
                    Assert.Single(dialogs.Messages);
                    Assert.DoesNotContain(service.Paths, x => x.EndsWith("/v1/ao/station/queryMyReportProblemPage"));
                }
                finally
                {
                    element.ServiceAddress = saved;
                }
            }
        }

        [Fact]
        public void ComplaintQueryAndExportWithAClearedUrgeStateSendNothing()
        {
            AuthManager.Login("admin", "123456", null);
            ServiceElement element = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService");
            string saved = element.ServiceAddress;
            // No answers are listed, so any request would get an empty list. The check is that no
            // request is made at all.
            using (var service = new AoService(new Dictionary<string, string>()))
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                try
                {
                    element.ServiceAddress = service.Address;
                    main.Show();
                    main.LoadView("CRM.Client.ArbitrationOffice.CAUI.UcCAAComplaint", "CRM.Client.ArbitrationOffice.CAUI", "仲裁问题查询");
                    Form view = main.FindView("CRM.Client.ArbitrationOffice.CAUI.UcCAAComplaint").MdiChild;
                    ((LookUpEdit)view.Controls.Find("lueUrgeState", true)[0]).EditValue = null;
                    // Cleared after the urge state is emptied, so only requests caused by the two
                    // clicks count.
                    lock (service.Paths) service.Paths.Clear();

                    ((SimpleButton)view.Controls.Find("btnSelect", true)[0]).PerformClick();
                    ((SimpleButton)view.Controls.Find("btnExport", true)[0]).PerformClick();
                    Application.DoEvents();

                    // Both query and export must be refused, giving one message each and sending
                    // no request.
                    Assert.Equal(2, dialogs.Messages.Count);
                    lock (service.Paths) Assert.Empty(service.Paths);
                }
                finally
                {
                    element.ServiceAddress = saved;
                }
            }
        }

        [Fact]
        public void ListeningToAnAppealRecordingOpensThePlayer()
        {
            // The form is created directly, without login or a main window, because the grid is
            // filled by hand.
            using (var dialogs = new ScreenDialogs())
            using (var form = new FrmArbitrationHandleDetailForStationNew())
            {
                // gridControl3 is a private field, so it is read by reflection.
                var grid = (DevExpress.XtraGrid.GridControl)typeof(FrmArbitrationHandleDetailForStationNew).GetField("gridControl3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                var table = new System.Data.DataTable();
                table.Columns.Add("Name");
                table.Columns.Add("id");
                table.Columns.Add("path");
                // The row supplies the Name, id and path columns that the listen button works
                // with.
                table.Rows.Add("a.mp3", "1", "http://127.0.0.1/a.mp3");
                grid.DataSource = table;
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                form.WindowState = FormWindowState.Maximized;
                // The form is shown maximized and events are pumped before the click, so the grid
                // is on screen when its cell button is clicked.
                form.Show();
                Application.DoEvents();
                // The listen column is found by its caption. Its button editor's first button is
                // clicked on row 0.
                var listen = view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().First(x => x.Caption == "试听");
                GridClicks.ClickCellButton(view, 0, listen, ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)listen.ColumnEdit).Buttons[0]);

                // The only entry ScreenDialogs records must be the player form FrmAudioFileShow.
                Assert.Equal(new[] { "FrmAudioFileShow" }, dialogs.Messages);
            }
        }
    }
}
