/*
 * UI tests for the arbitration office client screens. Most tests open a view through
 * FrmMainBase.LoadView, find its controls by name, act on them and then count the messages that
 * ScreenDialogs captured. Server traffic goes to one of two places. ApplyInfoDataAccess is hosted
 * at the configured DataAccessService base address and records each paging query in static lists.
 * Answering serves HTTP on a free loopback port and points the named service configuration entries
 * at it until it is disposed. Tests that touch shared state, such as service addresses, the static
 * lists or the cached dictionary, reset or restore it themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.UI;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.SecurityCenter.Core;
using Tests.Screens;
using Xunit;

namespace Tests.ArbitrationOffice
{
    /// <summary>
    /// 仲裁：菜单打开流程类型管理，按名称查询（经数据访问服务分页取数）；流程类型的保存校验；客诉率报表的日期条件
    /// </summary>
    [Collection("Services")]
    public class ArbitrationOfficeUITests
    {
        /// <summary>
        /// 服务端的 ApplyInfo 表（数据访问服务的替身）：记下分页查询的条件与参数
        /// </summary>
        public class ApplyInfoDataAccess : IDataAccessService
        {
            /// <summary>
            /// Each entry is the table name and the where clause joined by a colon. The list is
            /// static because the test hands only the type to the host and has no instance to read
            /// from.
            /// </summary>
            public static readonly List<string> Wheres = new List<string>();
            /// <summary>
            /// Stays parallel to Wheres, since every query appends to both lists. A null parameter
            /// array is stored as an empty one, so no entry is null.
            /// </summary>
            public static readonly List<ParameterInfo[]> Parameters = new List<ParameterInfo[]>();

            /// <summary>
            /// Records the criterion and parameters, then returns two fixed rows and a Total of 2
            /// whatever the criterion says. That is why the search test expects exactly two grid
            /// rows.
            /// </summary>
            public PageData ExecutePageQuery(PageCriterion pageCriterion, string dbName, CommandType commandType, int commandTimeout, ParameterInfo[] parameters)
            {
                Wheres.Add(pageCriterion.TableName + ":" + pageCriterion.StringWhere);
                Parameters.Add(parameters ?? new ParameterInfo[0]);
                DataTable table = new DataTable("ApplyInfo");
                table.Columns.Add("ApplyTypeName");
                table.Columns.Add("SeqNo", typeof(int));
                table.Rows.Add("遗失理赔", 1);
                table.Rows.Add("破损理赔", 2);
                DataSet ds = new DataSet();
                ds.Tables.Add(table);
                return new PageData { DataBody = ds, Total = 2 };
            }

            /// <summary>
            /// The other members throw, so any screen path that reaches them fails the test instead
            /// of passing silently.
            /// </summary>
            public DataSet ExecuteDataset(string sql, string dbName, string[] tableNames, CommandType commandType, int commandTimeout, ParameterInfo[] parameters) { throw new NotSupportedException(); }
            public int ExecuteNonQuery(string sql, string dbName, CommandType commandType, int commandTimeout, ParameterInfo[] parameters) { throw new NotSupportedException(); }
            public int UpdateDataset(string dbName, DataAdapterInfo dataAdapterInfo, DataSet dataSet) { throw new NotSupportedException(); }
            public DataSet FillSchema(string sql, string dbName, CommandType commandType) { throw new NotSupportedException(); }
            public int ExecuteBatch(List<BatchParamInfo> updates, string dbName, bool isTrans) { throw new NotSupportedException(); }
        }

        /// <summary>
        /// 在本机空闲端口上应答 HTTP 请求（answer 按路径和正文给报文），其间给定服务的地址指向它
        /// </summary>
        private sealed class Answering : IDisposable
        {
            /// <summary>
            /// Serves every request for the lifetime of this object and is closed in Dispose.
            /// </summary>
            private readonly HttpListener listener;
            /// <summary>
            /// services[i] and saved[i] are parallel: saved[i] holds the address services[i] had
            /// before it was redirected.
            /// </summary>
            private readonly ServiceElement[] services;
            private readonly string[] saved;

            /// <summary>
            /// answer receives the request path and body and returns the response text. Every named
            /// service gets the same address, so answer must tell the calls apart by path.
            /// </summary>
            public Answering(Func<string, string, string> answer, params string[] serviceNames)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                string address = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/ao/";
                probe.Stop();
                listener = HttpService.Serve(address, answer);
                services = serviceNames.Select(ServiceConfigs.GetServiceElement).ToArray();
                saved = services.Select(x => x.ServiceAddress).ToArray();
                // Edits the shared configuration elements in place, so every client built while
                // this object is alive calls the local listener.
                foreach (ServiceElement element in services) element.ServiceAddress = address;
            }

            public void Dispose()
            {
                // Restores each address by index before closing the listener, so later tests see
                // the original configuration again.
                for (int i = 0; i < services.Length; i++) services[i].ServiceAddress = saved[i];
                listener.Close();
            }
        }

        // 以总部的 admin 登录：安全中心只在登录时开着，它与数据访问服务的替身共用端口
        private static void SignIn()
        {
            // Disposing at the end of the using, right after Login returns, frees the shared port
            // for the data access host that other tests start.
            using (new SecurityCenterFixture())
                AuthManager.Login("admin", "123456", null);
        }

        // 同键盘在框里按下一个键
        private static void Press(Control box, Keys key)
        {
            // The key code travels as wParam and lParam is zero. Reading box.Handle creates the
            // window handle if it does not exist yet.
            var m = Message.Create(box.Handle, 0x0100, (IntPtr)key, IntPtr.Zero);  // WM_KEYDOWN
            // WndProc is protected, so it is called through reflection. The control handles the
            // keydown itself, synchronously, as if the key had come from the keyboard.
            typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(box, new object[] { m });
            // Pumps any messages the key handler posted, so its effects are visible before the
            // caller asserts.
            Application.DoEvents();
        }

        [Fact]
        public void ApplyTypeSearchSendsTheNameAsALikeParameterAndShowsTheRows()
        {
            // The host is given this address with everything from the last '/' onward removed.
            // Index [0] below is the only host opened, and it is disposed at the end of the test.
            string address = ServiceConfigs.GetServiceElement("DataAccessService").ServiceAddress;
            using (C5.ServiceHost.Program.Open(new[] { typeof(ApplyInfoDataAccess) }, address.Remove(address.LastIndexOf('/')), null)[0])
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                // The arguments are the view path, the assembly that holds the form and the
                // caption. FindView uses the same path to reach the MDI child.
                main.LoadView("/BasicInformationManagement/FrmApplyType", "CRM.Client.ArbitrationOffice.UI", "流程类型管理");
                Form view = main.FindView("/BasicInformationManagement/FrmApplyType").MdiChild;
                // The surrounding spaces check that the name is trimmed before it becomes a
                // parameter.
                view.Controls.Find("txtApplyTypeName", true)[0].Text = " 理赔 ";
                // Cleared just before the click, so Wheres.Last() comes from the search.
                // Parameters is not cleared, but the click appends to it last as well.
                ApplyInfoDataAccess.Wheres.Clear();
                ((SimpleButton)view.Controls.Find("btnSelect", true)[0]).PerformClick();
                Application.DoEvents();

                Assert.Empty(dialogs.Messages);
                // The name has to reach the query as a bound parameter, not as text inside the
                // where clause.
                Assert.Contains(" and ApplyTypeName like @ApplyTypeName", ApplyInfoDataAccess.Wheres.Last());
                // The value " 理赔 " is trimmed and wrapped in percent signs for the like match.
                Assert.Equal("%理赔%", ApplyInfoDataAccess.Parameters.Last().Single(p => p.Name == "ApplyTypeName").Value);
                GridView grid = (GridView)((DevExpress.XtraGrid.GridControl)view.Controls.Find("gridControl1", true)[0]).MainView;
                // Two rows is the fixed result of ExecutePageQuery, which shows the page data
                // reached the grid.
                Assert.Equal(2, grid.RowCount);
            }
        }

        [Fact]
        public void ComplaintRateReportWidensTheDateRangeToWholeDays()
        {
            // No server is involved, because the criterion is built only from the two date
            // editors.
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/Report/ComplaintRate", "CRM.Client.ArbitrationOffice.Report", "客诉率报表");
                Form view = main.FindView("/Report/ComplaintRate").MdiChild;
                var report = (global::CRM.Client.ArbitrationOffice.Report.UcComplaintRate)view.Controls.Find("ucComplaintRate1", true)[0];
                ((DateEdit)report.Controls.Find("dtCompliantCompleteStartDate", true)[0]).EditValue = new DateTime(2024, 5, 1, 15, 30, 0);
                ((DateEdit)report.Controls.Find("dtCompliantCompleteEndDate", true)[0]).EditValue = new DateTime(2024, 5, 3, 8, 0, 0);

                // Reading the property builds the criterion. A start time of 15:30 is moved back
                // to 00:00:00 of the same day, and an end time of 08:00 is moved forward to
                // 23:59:59.
                var criterion = report.ComplaintRateCriterion;
                Assert.Empty(dialogs.Messages);
                Assert.Equal(new DateTime(2024, 5, 1, 0, 0, 0), criterion.StartArbitrageDate);
                Assert.Equal(new DateTime(2024, 5, 3, 23, 59, 59), criterion.EndArbitrageDate);
                // No handler was chosen, so the user code stays null instead of becoming an empty
                // string.
                Assert.Null(criterion.ArbitrageUserCode);
            }
        }

        [Fact]
        public void InsuredStationProcessWithoutWaybillShowsTheWaybillTabAndWarns()
        {
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/Insured/FrmInsuredStationProcess", "CRM.Client.ArbitrationOffice.UI", "保价网点处理");
                Form view = main.FindView("/Insured/FrmInsuredStationProcess").MdiChild;
                ((SimpleButton)view.Controls.Find("btnSelectWaybillNo", true)[0]).PerformClick();

                // Clicking with no waybill entered switches this tab control to the waybill page
                // and shows exactly one message.
                var tabs = (DevExpress.XtraTab.XtraTabControl)view.Controls.Find("xtraTabControl2", true)[0];
                Assert.Equal("运单信息", tabs.SelectedTabPage.Text);
                Assert.Single(dialogs.Messages);
            }
        }

        /// <summary>
        /// The subclass exists only to call CheckRowData, which the test cannot reach from outside
        /// the form type.
        /// </summary>
        private class ApplyTypeProbe : FrmApplyType
        {
            /// <summary>
            /// The check is given the whole DataSet that owns the row, not the row itself.
            /// </summary>
            public string Check(DataRow row) { return CheckRowData(row.Table.DataSet); }
        }

        /// <summary>
        /// Each case breaks one field: an empty name, an empty cost flag, an empty insured flag, or
        /// a negative SeqNo. The Trim allows for padding around the returned message.
        /// </summary>
        [Theory]
        [InlineData("", "1", "1", "5", "流程类型名称,不能为空")]
        [InlineData("遗失", "", "1", "5", "收费标示,不能为空")]
        [InlineData("遗失", "1", "", "5", "是否有保价,不能为空")]
        [InlineData("遗失", "1", "1", "-1", "流程类型标示不能为负数")]
        public void ApplyTypeRowNeedsNameFlagsAndANonNegativeSeqNo(string name, string isCost, string isOvertime, string seqNo, string message)
        {
            using (var form = new ApplyTypeProbe())
            {
                DataSet ds = new DataSet();
                DataTable table = ds.Tables.Add("ApplyInfo");
                foreach (string column in new[] { "ApplyTypeName", "IsCostType", "IsOvertime", "SeqNo" })
                    table.Columns.Add(column);
                // Every column is a string column, so each value is checked in its text form, for
                // example SeqNo "-1".
                table.Rows.Add(name, isCost, isOvertime, seqNo);
                Assert.Equal(message, form.Check(table.Rows[0]).Trim());
                // Putting valid values back in the same row shows that the check reads the current
                // values and returns exactly "" once nothing is wrong.
                table.Rows[0]["ApplyTypeName"] = "遗失"; table.Rows[0]["IsCostType"] = "1"; table.Rows[0]["IsOvertime"] = "1"; table.Rows[0]["SeqNo"] = "5";
                Assert.Equal("", form.Check(table.Rows[0]));
            }
        }

        [Fact]
        public void ProcessApplyByMWarnsWhenTheChargeTabOpensBeforeTheApplyLoads()
        {
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                // The path here has no leading slash, and FindView below uses the same text.
                main.LoadView("ArbitrationProblem/FrmProcessApplyByM", "CRM.Client.ArbitrationOffice.UI", "公用 M22 处理界面");
                Form view = main.FindView("ArbitrationProblem/FrmProcessApplyByM").MdiChild;
                var tabs = (DevExpress.XtraTab.XtraTabControl)view.Controls.Find("xtraTabControl1", true)[0];
                Assert.Empty(dialogs.Messages);

                // Selecting the second page before any apply is loaded has to show one message.
                // The page stays selected.
                tabs.SelectedTabPageIndex = 1;

                Assert.Equal("手续费信息", tabs.SelectedTabPage.Text);
                Assert.Single(dialogs.Messages);
            }
        }

        [Fact]
        public void ArbitrationReportAddSubmitChecksTheWaybillFirst()
        {
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("ArbitrationProblem/FrmArbitrationReportAdd", "CRM.Client.ArbitrationOffice.UI", "仲裁问题上报");
                Form view = main.FindView("ArbitrationProblem/FrmArbitrationReportAdd").MdiChild;
                // Loading the view may already show messages, so only the change caused by the
                // submit is counted.
                int shown = dialogs.Messages.Count;

                ((SimpleButton)view.Controls.Find("btnSubmit", true)[0]).PerformClick();

                // Submitting with no waybill adds exactly one message, which means the waybill is
                // checked before anything else.
                Assert.Equal(shown + 1, dialogs.Messages.Count);
            }
        }

        [Fact]
        public void ClaimDetailsShowTheHandlerAsTheClaimParty()
        {
            using (var dialogs = new ScreenDialogs())
            using (var form = new FrmClaimsForDetailscs())
            {
                var pay = new ProblemPayInfo { ReportUserName = "张三", ReportDate = DateTime.Today, ProcessUserName = "李四", ProcessTelephone = "13800000000", ProcessDate = DateTime.Today };
                // ShowEdit takes an array. With one record, the settlement field is filled from
                // the process user name and the report person field from the report user name.
                form.ShowEdit(new[] { pay });

                Assert.Equal("李四", form.Controls.Find("txtSettlementObject", true)[0].Text);
                Assert.Equal("张三", form.Controls.Find("txtReportPerson", true)[0].Text);
            }
        }

        [Fact]
        public void DetailedReportQueryWithAClearedStateShowsTheErrorAndHidesTheProgress()
        {
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/FrmHasCompletedTheDetailedReportscs", "CRM.Client.ArbitrationOffice.Report", "已完成详细报表");
                Form view = main.FindView("/FrmHasCompletedTheDetailedReportscs").MdiChild;
                // the designer leaves these controls unnamed
                Func<string, object> control = name => view.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(view);
                ((LookUpEdit)control("HandleStateEdit")).EditValue = null;
                // Counted after the lookup is cleared, so only the message raised by the query
                // counts.
                int shown = dialogs.Messages.Count;

                ((SimpleButton)control("btnSelect")).PerformClick();

                Assert.Equal(shown + 1, dialogs.Messages.Count);
                // Only panels that are direct children of the view are searched. None of them may
                // be visible while it holds a ProgressBar.
                Assert.DoesNotContain(view.Controls.OfType<Panel>(), p => p.Visible && p.Controls.OfType<ProgressBar>().Any());
            }
        }

        [Fact]
        public void ReportEditKeepsTheApplicantPhoneOfTheReportWhenTheStationHasAnAccount()
        {
            SignIn();
            // Served only for the station account path. Every other path gets an empty body.
            const string account = "{\"status\":\"0\",\"Data\":{\"items\":[{\"accountType\":\"支付宝\",\"accountName\":\"总部\",\"accountNumber\":\"zb@example.com\",\"accountPhone\":\"13900000000\"}]}}";
            using (new Answering((path, request) => path.EndsWith("/stationAccounttype/get") ? account : "", "ArbitrationOfficeService"))
            using (new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                // Two separate forms cover the two ways of opening the edit: from a
                // ProblemApplyResponseInfo and from an A_ProblemApply. Each carries its own
                // applicant phone.
                var edit = new FrmUpdateArbitrationReportNew();
                edit.ShowEditNew(new ProblemApplyResponseInfo { ProblemApplyInfo = new ProblemApplyInfo { Id = "A1", WaybillNo = "880000000011", State = 52, ApplyType = 1, ApplyerPhone = "021-60000001" } }, "880000000011");
                var worry = new FrmUpdateArbitrationReportNew();
                worry.ShowWorryDataRevision(new A_ProblemApply { Id = "A2", WaybillNo = "880000000022", State = "52", ApplyType = "1", ApplyerPhone = "021-60000002" }, new List<ProblemApplyPicInfo>(), "查看问题件上报");
                // Lets any handlers the two loads posted run before the phone fields are read.
                Application.DoEvents();

                // The phone comes from the report, even though the station account response also
                // carries a phone.
                Assert.Equal("021-60000001", edit.Controls.Find("TxtApplyerNamePhone", true)[0].Text);
                Assert.Equal("021-60000002", worry.Controls.Find("TxtApplyerNamePhone", true)[0].Text);
            }
        }

        [Fact]
        public void ReportAddDropsTheAirFlagOfTheEarlierWaybillWhenTheNextLookupFails()
        {
            SignIn();
            const string air = "{\"status\":\"0\",\"Data\":{\"WaybillNo\":\"880000000011\",\"isHKJ\":true}}";
            // A lookup whose body contains the first waybill number gets the air flag. Any other
            // lookup gets a status of "1", which is what makes the second lookup fail.
            using (new Answering((path, request) => path.EndsWith("/getVipFlag") ? (request.Contains("880000000011") ? air : "{\"status\":\"1\"}") : "", "ArbitrationOfficeService"))
            using (new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("ArbitrationProblem/FrmArbitrationReportAdd", "CRM.Client.ArbitrationOffice.UI", "仲裁问题上报");
                Form view = main.FindView("ArbitrationProblem/FrmArbitrationReportAdd").MdiChild;
                Control waybill = view.Controls.Find("txtWaybillNo", true)[0];
                Control flag = view.Controls.Find("lbVipFlag", true)[0];
                waybill.Text = "880000000011";
                // Enter starts the lookup, and the label is checked right away.
                Press(waybill, Keys.Return);
                Assert.Equal("航", flag.Text);

                waybill.Text = "880000000022";
                Press(waybill, Keys.Return);
                // The label must be cleared when the next lookup fails, not left with the earlier
                // waybill's flag. Trim allows a blank made of spaces.
                Assert.Equal("", flag.Text.Trim());
            }
        }

        [Fact]
        public void ClearingTheComplaintTypeOrAGoodsCategoryOfTheReportFormThrowsNothing()
        {
            SignIn();
            // the AO dictionary is cached once per process: this case puts the server's rows there, and puts back what it found
            var dictionary = typeof(global::CRM.Client.ArbitrationOffice.Business.Service.CommonDataService).GetField("aoDictTable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            object cached = dictionary.GetValue(null);
            const string categories = "{\"status\":\"0\",\"Data\":{\"items\":[{\"id\":\"G1\",\"name\":\"服装\",\"parentId\":\"G1\"}]}}";
            // Every path under this service returns the same single category, whose parentId
            // equals its own id.
            using (new Answering((path, request) => categories, "HpGoodsTypeUrl"))
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                try
                {
                    // Fills the cache with the AO_DICT table that
                    // ArbitrationOfficeBusinessTests.AoDictDataAccess returns, before the view
                    // loads and reads it.
                    dictionary.SetValue(null, new ArbitrationOfficeBusinessTests.AoDictDataAccess().ExecuteDataset("SELECT * FROM AO_DICT", "CRM", new[] { "AO_DICT" }, CommandType.Text, 0, null).Tables[0]);
                    main.Show();
                    main.LoadView("ArbitrationProblem/FrmArbitrationReportAdd", "CRM.Client.ArbitrationOffice.UI", "仲裁问题上报");
                    Form view = main.FindView("ArbitrationProblem/FrmArbitrationReportAdd").MdiChild;
                    var type = (LookUpEdit)view.Controls.Find("lpFYComplaintType", true)[0];
                    var goods = (LookUpEdit)view.Controls.Find("LpGoodsBigType1", true)[0];
                    // Both lookups are given values first, so that clearing them later is a real
                    // change of value.
                    type.EditValue = "2060";
                    goods.EditValue = "G1";
                    // Counted after the values are set, so the assertion covers only what clearing
                    // them does.
                    int shown = dialogs.Messages.Count;

                    // Setting null clears both editors. An exception in a change handler would
                    // show up as a new message.
                    type.EditValue = null;
                    goods.EditValue = null;
                    Application.DoEvents();
                    Assert.Equal(shown, dialogs.Messages.Count);
                }
                finally
                {
                    dictionary.SetValue(null, cached);
                }
            }
        }

        [Fact]
        public void WebSupplementOfAClaimShowsTheClaimAmountOfTheRecord()
        {
            SignIn();
            // The record's claim amount is "35". The other paths return an empty body.
            const string claim = "{\"status\":\"0\",\"Data\":{\"id\":\"C1\",\"WaybillNo\":\"880000000011\",\"state\":\"1\",\"applyType\":\"2062\",\"claimAmount\":\"35\"}}";
            using (new Answering((path, request) => path.EndsWith("/claim/queryClaimById") ? claim : "", "ArbitrationOfficeService"))
            using (new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("ArbitrationProblem/FrmArbitrationReportAdd", "CRM.Client.ArbitrationOffice.UI", "仲裁问题上报");
                var view = (FrmArbitrationReportAdd)main.FindView("ArbitrationProblem/FrmArbitrationReportAdd").MdiChild;
                // Loads claim C1 the way a web request would, then checks that the amount from the
                // record lands in the applicant price box.
                view.ToArbitrationOfficeByWeb("C1");
                Application.DoEvents();
                Assert.Equal("35", view.Controls.Find("txtApplyerPrice", true)[0].Text);
            }
        }

        [Fact]
        public void AnOversizedRecordingIsRefusedAndTheFileIsLeftOpenForWriting()
        {
            SignIn();
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "t63-052-big.mp3");
            // The file is 5 * 1024 * 1024 + 1 = 5,242,881 bytes, one byte more than 5 MiB, and it
            // is closed as soon as its length is set.
            using (var file = System.IO.File.Create(path)) file.SetLength(5 * 1024 * 1024 + 1);
            const string apply = "{\"status\":\"0\",\"Data\":{\"ProblemApplyInfo\":{\"Id\":\"A1\",\"WaybillNo\":\"W1\",\"ApplySource\":\"8\",\"State\":12}}}";
            try
            {
                // Both services are pointed at the listener, and only the whole-problem path
                // returns the apply.
                using (new Answering((p, request) => p.EndsWith("/getWholeProblemNew") ? apply : "", "NewArbitrationOfficeService", "ArbitrationOfficeService"))
                using (var dialogs = new ScreenDialogs())
                using (FrmMainBase main = new FrmMainBase())
                {
                    main.Show();
                    var form = new FrmArbitrationHandleDetailForStationNew();
                    form.ShowEditNew(new LiabilitysInfo { Id = "L1", ApplyId = "A1", State = 30, IsReward = false, LiabilityStationId = "S1" }, false);
                    Application.DoEvents();
                    // Counted after the form has loaded, so the only change comes from the upload.
                    int shown = dialogs.Messages.Count;
                    // The file dialog returns this path when the upload button asks for a file.
                    dialogs.FileName = path;

                    ((SimpleButton)form.Controls.Find("btnUpdateFile", true)[0]).PerformClick();

                    Assert.Equal(shown + 1, dialogs.Messages.Count);
                    // Opening the file for writing succeeds only if the form did not keep it open
                    // after refusing it.
                    using (System.IO.File.Open(path, System.IO.FileMode.Open, System.IO.FileAccess.Write)) { }
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the large file does not stay in the temp
                // folder.
                System.IO.File.Delete(path);
            }
        }

        /// <summary>
        /// Each route is used both as the view path and as the path passed to FindView.
        /// </summary>
        [Theory]
        [InlineData("CRM.Client.ArbitrationOffice.UI.UcLeadershipOutletsComplainQuery")]
        [InlineData("CRM.Client.ArbitrationOffice.UI.UcAComplaint")]
        [InlineData("CRM.Client.ArbitrationOffice.UI.UcOutletsComplainQuery")]
        public void ComplaintQueryWithAClearedUrgeStateRunsNoQuery(string route)
        {
            SignIn();
            var paths = new List<string>();
            // Records every request path. The lock guards the list because the listener can answer
            // off the test thread.
            using (new Answering((path, request) => { lock (paths) paths.Add(path); return ""; }, "ArbitrationOfficeService", "NewArbitrationOfficeService"))
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(route, "CRM.Client.ArbitrationOffice.UI", "查询");
                Form view = main.FindView(route).MdiChild;
                ((DateEdit)view.Controls.Find("ReportStartDate", true)[0]).EditValue = DateTime.Today.AddDays(-7);
                ((DateEdit)view.Controls.Find("ReportEndDate", true)[0]).EditValue = DateTime.Today;
                ((LookUpEdit)view.Controls.Find("lueUrgeState", true)[0]).EditValue = null;
                int shown = dialogs.Messages.Count;
                // Cleared after the view has loaded, so requests made during loading do not count.
                lock (paths) paths.Clear();

                ((SimpleButton)view.Controls.Find("btnSelect", true)[0]).PerformClick();
                Application.DoEvents();

                // The cleared urge state has to produce exactly one message.
                Assert.Equal(shown + 1, dialogs.Messages.Count);
                // Find may return zero or more export buttons, and every one is clicked. With the
                // urge state cleared, no export may reach the server either.
                foreach (SimpleButton export in view.Controls.Find("btnExport", true)) export.PerformClick();
                Application.DoEvents();
                // An empty list means neither the query nor any export sent a request.
                lock (paths) Assert.Empty(paths);
            }
        }

        [Fact]
        public void TransferToADistrictThatFailsShowsTheError()
        {
            SignIn();
            // Every path returns an empty body, which the transfer treats as a failure.
            using (new Answering((path, request) => "", "ArbitrationOfficeService", "NewArbitrationOfficeService"))
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("CRM.Client.ArbitrationOffice.UI.UcSingleProcessing", "CRM.Client.ArbitrationOffice.UI", "转单");
                Form view = main.FindView("CRM.Client.ArbitrationOffice.UI.UcSingleProcessing").MdiChild;
                int shown = dialogs.Messages.Count;

                ((SimpleButton)view.Controls.Find("btnDis", true)[0]).PerformClick();
                Application.DoEvents();

                // The failed transfer has to surface as exactly one message.
                Assert.Equal(shown + 1, dialogs.Messages.Count);
            }
        }
    }
}
