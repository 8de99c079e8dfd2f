/*
 * Opens complaint process forms the way a list does: construct the form, call ShowEdit with a
 * ComplaintProblemInfo, then check where and how it shows. Reflection creates the form and invokes
 * ShowEdit, so one theory covers four types. Complaint builds the record, Pump keeps the message
 * loop running while loading proceeds, and WithMain supplies a logged-in, shown main form that is
 * disposed after each test. The other tests check that upgrade forms raise
 * FrmUpgradeProcessClosing once on close, and that an urge without a waybill is titled with its
 * order number.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using C5.CRM.Client.ComplaintConsult;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.ComplaintConsult
{
    /// <summary>
    /// 投诉处理窗体：列表选中一条投诉后 new 窗体再 ShowEdit（FrmInitiativeInterveneComplaintList 的做法），窗体作为主窗体的页签打开
    /// </summary>
    [Collection("Backend")]
    public class ProcessFormTests : IClassFixture<SecurityCenterFixture>
    {
        // 催件窗体的后台加载会用服务返回的记录替换自己的记录（替身返回空记录），所以它的测试不带编号，不启动后台加载
        private static ComplaintProblemInfo Complaint(Type formType, string waybillNo, string orderNo)
        {
            return new ComplaintProblemInfo { Id = formType == typeof(FrmStationUrgeExpressProcess) ? null : "C1", WaybillNo = waybillNo, OrderNo = orderNo, ComplaintTime = DateTime.Now, MicroMessageSource = "", TypeCode = 1, ComplaintType = 3 };
        }

        /// <summary>
        /// Always waits the full time, running DoEvents then a 20 ms sleep until the clock passes
        /// the end; Pump(3000) makes about 150 rounds.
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
            // The ScreenDialogs instance is not kept, since these tests assert no messages, but
            // using still disposes it.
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
                var form = (FrmBase)Activator.CreateInstance(formType);
                // The parameter-type array selects the ShowEdit overload that takes a
                // ComplaintProblemInfo. Without one, GetMethod returns null and Invoke throws, and
                // exceptions from ShowEdit arrive wrapped in TargetInvocationException.
                formType.GetMethod("ShowEdit", new[] { typeof(ComplaintProblemInfo) }).Invoke(form, new object[] { Complaint(formType, "YT1234567890", null) });
                Pump(3000);
                // Same rather than Equal: the form instance itself must be the main form's current
                // view.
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
                // The handler is an Action, so binding only works when the event's delegate type
                // is Action.
                formType.GetEvent("FrmUpgradeProcessClosing").AddEventHandler(form, new Action(() => closings++));
                formType.GetMethod("ShowEdit", new[] { typeof(ComplaintProblemInfo) }).Invoke(form, new object[] { Complaint(formType, "YT1234567890", null) });
                Pump(3000);
                form.Close();
                // Close must raise the event exactly once.
                Assert.Equal(1, closings);
            });
        }

        [Fact]
        public void UrgeWithoutWaybillIsTitledWithItsOrderNumber()
        {
            WithMain(main =>
            {
                var form = new FrmStationUrgeExpressProcess();
                // With the waybill null and an order number set, the title falls back to the order
                // number.
                form.ShowEdit(Complaint(typeof(FrmStationUrgeExpressProcess), null, "D20261215001"));
                Pump(3000);
                Assert.Equal("D20261215001", main.Views.Single(v => v.MdiChild == form).Title);
            });
        }
    }
}
