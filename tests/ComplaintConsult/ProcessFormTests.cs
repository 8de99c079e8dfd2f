/*
 * Opens several complaint process forms directly with ShowEdit under a live main window. The tests
 * check how the forms appear as tabs, what they hand back on close or confirm, and how they take
 * typed input. Complaint builds the record each test passes in. Pump keeps the message loop
 * running for a fixed time so queued work can run. WithMain supplies a logged-in main window with
 * dialogs captured. Reflection reaches ShowEdit and events by name, WndProc for simulated typing,
 * and the private members i and lw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using C5.CRM.Client.ComplaintConsult;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.ComplaintConsult
{
    /// <summary>
    /// 投诉处理窗体：列表选中一条投诉后 new 窗体再 ShowEdit（FrmInitiativeInterveneComplaintList 的做法），窗体作为主窗体的页签打开；
    /// 既不是始发也不是被投诉的网点不能加为责任网点，列表为空时也一样
    /// </summary>
    [Collection("Backend")]
    public class ProcessFormTests : IClassFixture<SecurityCenterFixture>
    {
        // 催件窗体的后台加载会用服务返回的记录替换自己的记录（替身返回空记录），所以它的测试不带编号，不启动后台加载
        private static ComplaintProblemInfo Complaint(Type formType, string waybillNo, string orderNo)
        {
            // Only FrmStationUrgeExpressProcess gets a null Id, and every other type gets C1. All
            // records share type code 1, complaint type 3 and an empty message source.
            return new ComplaintProblemInfo { Id = formType == typeof(FrmStationUrgeExpressProcess) ? null : "C1", WaybillNo = waybillNo, OrderNo = orderNo, ComplaintTime = DateTime.Now, MicroMessageSource = "", TypeCode = 1, ComplaintType = 3 };
        }

        /// <summary>
        /// Pump sleeps 20 ms between DoEvents calls, so 3000 ms gives about 150 rounds. It uses
        /// wall-clock time, so a clock change can shorten or lengthen it.
        /// </summary>
        private static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static void WithMain(Action<FrmMainBase> test)
        {
            AuthManager.Login("admin", "123456", null);
            using (new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                test(main);
            }
        }

        [Theory]
        [InlineData(typeof(FrmCompUpgradeProcess))]
        [InlineData(typeof(FrmStationCompUpgradeProcess))]
        [InlineData(typeof(FrmComTaoBaoProcess))]
        [InlineData(typeof(FrmStationUrgeExpressProcess))]
        public void ProcessFormOpensAsATabTitledWithTheWaybill(Type formType)
        {
            WithMain(main =>
            {
                // Each form type needs a public parameterless constructor. ShowEdit is looked up
                // with exactly one ComplaintProblemInfo parameter, so no other overload is chosen.
                var form = (FrmBase)Activator.CreateInstance(formType);
                formType.GetMethod("ShowEdit", new[] { typeof(ComplaintProblemInfo) }).Invoke(form, new object[] { Complaint(formType, "YT1234567890", null) });
                Pump(3000);
                // After ShowEdit the form must be the current view, titled with the waybill
                // number.
                Assert.Same(form, main.CurrentView);
                Assert.Equal("YT1234567890", main.Views.Single(v => v.MdiChild == form).Title);
            });
        }

        [Theory]
        [InlineData(typeof(FrmCompUpgradeProcess))]
        [InlineData(typeof(FrmStationCompUpgradeProcess))]
        public void ClosingAnUpgradeProcessFormTellsTheListToRefresh(Type formType)
        {
            WithMain(main =>
            {
                int closings = 0;
                var form = (FrmBase)Activator.CreateInstance(formType);
                // The event is subscribed by name with an Action delegate. If the event's delegate
                // type is not Action, AddEventHandler throws.
                formType.GetEvent("FrmUpgradeProcessClosing").AddEventHandler(form, new Action(() => closings++));
                formType.GetMethod("ShowEdit", new[] { typeof(ComplaintProblemInfo) }).Invoke(form, new object[] { Complaint(formType, "YT1234567890", null) });
                Pump(3000);
                form.Close();
                // Closing the form once must raise the event exactly once.
                Assert.Equal(1, closings);
            });
        }

        // 网点升级投诉处理：收派人姓名框可敲入汉字和字母，身份证号框可敲入末位 X
        [Theory]
        [InlineData("txtPersonName", "张三Li")]
        [InlineData("txtPersonIdcardno", "11010519491231002X")]
        public void PersonBoxesTakeWhatIsTyped(string box, string typed)
        {
            WithMain(main =>
            {
                var form = new FrmStationCompUpgradeProcess();
                form.ShowEdit(Complaint(typeof(FrmStationCompUpgradeProcess), "YT1234567890", null));
                Pump(3000);
                // The box is looked up only after the pump, and its Handle is used below as the
                // message target.
                var edit = (TextEdit)form.Controls.Find(box, true)[0];
                edit.Focus();
                foreach (char c in typed)
                {
                    var m = Message.Create(edit.Handle, 0x0102, (IntPtr)c, IntPtr.Zero);  // WM_CHAR，同键盘敲入一个字
                    // WndProc is invoked on the edit directly, which skips message preprocessing.
                    // The test therefore checks only what the box itself does with each character.
                    typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(edit, new object[] { m });
                }
                // Every character must arrive in order, including the Chinese characters, the
                // letters and the final X.
                Assert.Equal(typed, edit.Text);
            });
        }

        [Fact]
        public void UrgeWithoutWaybillIsTitledWithItsOrderNumber()
        {
            WithMain(main =>
            {
                var form = new FrmStationUrgeExpressProcess();
                // With no waybill number, the tab must take the order number as its title.
                form.ShowEdit(Complaint(typeof(FrmStationUrgeExpressProcess), null, "D20261215001"));
                Pump(3000);
                Assert.Equal("D20261215001", main.Views.Single(v => v.MdiChild == form).Title);
            });
        }

        [Fact]
        public void AStationWithNeitherRoleIsNotAddedAsTheFirstStation()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            {
                // The station has send and complaint flags of 1. With complaint C1 and an empty
                // grid, AddComplaintRelated must return false and show exactly one dialog.
                var station = new ComplaintStationInfo { LiablityStationCode = "S0101", SendStationFlag = 1, ComplaintFlag = 1 };
                Assert.False(new ComplaintStationBiz().AddComplaintRelated(station, new ComplaintProblemInfo { Id = "C1" }, new GridView()));
                Assert.Single(dialogs.Messages);
            }
        }

        // 纠错窗体：筛选隐藏了已选纠错类型的网点行，确认时该网点的纠错仍要带回
        [Fact]
        public void CorrectionOfARowHiddenByTheFilterIsConfirmed()
        {
            WithMain(main =>
            {
                using (var form = new FrmWorkFindError())
                {
                    // S0101 carries correction type 2 and S0102 carries -1.
                    form.InitComplaintStation(new ComplaintProblemInfo { Id = "C1", ComplaintStations = new List<ComplaintStationInfo> {
                        new ComplaintStationInfo { Id = "S1", ComplaintStationCode = "S0101", ComplaintFlag = 0, CorrectErrorType = 2 },
                        new ComplaintStationInfo { Id = "S2", ComplaintStationCode = "S0102", ComplaintFlag = 0, CorrectErrorType = -1 } } });
                    form.Show();
                    var grid = (GridView)((GridControl)form.Controls.Find("gcComplaintStation", true)[0]).MainView;
                    // The filter leaves only S0102 visible and hides S0101. Confirming must still
                    // return S0101 as the single entry.
                    grid.ActiveFilterString = "[ComplaintStationCode] = 'S0102'";
                    ((SimpleButton)form.Controls.Find("btnConfirm", true)[0]).PerformClick();
                    Assert.Equal("S0101", Assert.Single(form.ErrorTypeList).ComplaintStationCode);
                }
            });
        }

        // 手动介入：录入的介入责任比例随介入网点带回
        [Fact]
        public void ManualAssistKeepsTheEnteredPercentage()
        {
            WithMain(main =>
            {
                using (var form = new FrmActiveAssistProcess())
                {
                    form.InitComplaintStation(new ComplaintProblemInfo { Id = "C1", ComplaintStationAssistList = new List<ComplaintStationAssist> {
                        new ComplaintStationAssist { ComplaintStationCode = "S0101", ActiveAssistReason = 7, AssistPercent = 30 } } });
                    form.Show();
                    ((SimpleButton)form.Controls.Find("btnConfirm", true)[0]).PerformClick();
                    // Single requires exactly one assist entry, and its percentage must still be
                    // 30.
                    Assert.Equal(30, Assert.Single(form.ActiveAssistList).AssistPercent);
                }
            });
        }

        // 没有留言来源的催件：三个后台加载完成后的填充照常进行
        [Fact]
        public void UrgeWithoutMessageSourceIsFilledAfterLoading()
        {
            WithMain(main =>
            {
                var form = new FrmStationUrgeExpressProcess();
                var urge = Complaint(typeof(FrmStationUrgeExpressProcess), "YT1234567890", null);
                urge.MicroMessageSource = null;
                form.ShowEdit(urge);
                // Field i is set to 3 and lw is called directly instead of waiting for background
                // loads. Afterwards the reply panel must be visible.
                typeof(FrmStationUrgeExpressProcess).GetField("i", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, 3);
                typeof(FrmStationUrgeExpressProcess).GetMethod("lw", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                Assert.True(form.Controls.Find("palReply", true)[0].Visible);
            });
        }
    }
}
