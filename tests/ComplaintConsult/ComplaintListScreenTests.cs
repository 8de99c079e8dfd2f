/*
 * Drives the general complaint list and the forms reached from it through the main window. One
 * test loads the list route and searches with the order channel set to the all key. Two tests seed
 * or empty the static ProcessDictionaryInfo and check that ComplaintProccessBiz.LoadNext either
 * opens a process form tab or shows one dialog. The audit-save and appeal tests redirect
 * Console.Out to a StringWriter around a click, restore the writer in finally, and search the
 * captured text for a service method name and its serialized fields.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C5.CRM.Client.ComplaintConsult;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.ComplaintConsult
{
    /// <summary>
    /// 投诉列表（FrmCompGeneralList）由菜单路由打开并查询；待处理列表的下一条以普通投诉处理窗体（FrmCompGeneralProcess.ShowEdit）打开为页签；
    /// 淘宝凭证审核（列表打开的 FrmTaobaoVoucherAuditProcess）保存系统生成的 CRM 单号；投诉处理窗体的责任网点申诉以“已申诉”提交
    /// </summary>
    [Collection("Backend")]
    public class ComplaintListScreenTests : IClassFixture<SecurityCenterFixture>
    {
        /// <summary>
        /// The same route string is the key for LoadView and for FindView.
        /// </summary>
        private const string Route = "/ComplaintConsult/NewFrmGeneralComplaintList";

        [Fact]
        public void GeneralComplaintListOpensFromTheMenuAndQueries()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(Route, "C5.CRM.Client.ComplaintConsult", "投诉列表");
                Application.DoEvents();
                var view = Assert.IsType<FrmCompGeneralList>(main.FindView(Route).MdiChild);
                // 替身不存订单渠道（基础资料），渠道框取它加载后的默认项“全部”
                ((LookUpEdit)view.Controls.Find("cbbOrderChannel", true)[0]).EditValue = C5.Common.ComboCommonValue.ComboAllKey;
                ((SimpleButton)view.Controls.Find("btnSearch", true)[0]).PerformClick();
                // Any dialog after the search fails the test, whether it is a validation message
                // or an error.
                Application.DoEvents();
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void NextComplaintOfTheListOpensInTheProcessForm()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                // ProcessDictionaryInfo is static and outlives each test, so it is cleared first.
                // Otherwise entries left by another test could decide which complaint opens next.
                FrmCompGeneralList.ProcessDictionaryInfo.Clear();
                FrmCompGeneralList.ProcessDictionaryInfo.Add("C1", new ComplaintProblemInfo { Id = "C1", WaybillNo = "YT1234567890123", StateId = 30, TypeCode = 1, ComplaintType = 1 });

                // The opened form is found afterwards by its full type name, which is the key the
                // main window uses for this tab.
                new ComplaintProccessBiz().LoadNext();
                var view = Assert.IsType<FrmCompGeneralProcess>(main.FindView(typeof(FrmCompGeneralProcess).FullName).MdiChild);
                // 五项后台加载（计数 i）完后到界面线程填充窗体
                var loaded = typeof(FrmCompGeneralProcess).GetField("i", BindingFlags.NonPublic | BindingFlags.Instance);
                // The first loop pumps messages until the private field i reads 5 or 60 seconds
                // pass. The timeout stops a stuck load from hanging the run and lets the assertion
                // below report it instead.
                var clock = Stopwatch.StartNew();
                while (clock.ElapsedMilliseconds < 60000 && (int)loaded.GetValue(view) < 5)
                    Application.DoEvents();
                // 填充窗体在界面线程上；等它（及它的提示框）结束
                clock.Restart();
                // The second loop has no exit condition, so it always pumps for the full 3
                // seconds.
                while (clock.ElapsedMilliseconds < 3000)
                    Application.DoEvents();

                Assert.Equal(5, (int)loaded.GetValue(view));

                // The caption must be the seeded waybill number, and the opened entry must have
                // been removed from the static dictionary.
                Assert.Equal("YT1234567890123", view.Text);
                Assert.False(FrmCompGeneralList.ProcessDictionaryInfo.ContainsKey("C1"));
            }
        }

        [Fact]
        public void NoNextComplaintWhenTheListHasNoneToProcess()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                // With the dictionary empty, LoadNext must open no MDI child and show exactly one
                // dialog.
                FrmCompGeneralList.ProcessDictionaryInfo.Clear();

                new ComplaintProccessBiz().LoadNext();
                Application.DoEvents();

                Assert.Empty(main.MdiChildren);
                Assert.Single(dialogs.Messages);
            }
        }

        // 查询放行的系统生成单号（CRM 开头），保存时也放行
        [Fact]
        public void ATaobaoAuditWithASystemMadeCrmNumberIsSaved()
        {
            AuthManager.Login("admin", "123456", null);
            // The original writer is kept so the finally block can restore it. Without that
            // restore, later tests would keep writing into this StringWriter.
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            using (new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                var form = new FrmTaobaoVoucherAuditProcess(UsePosition.Back);
                form.ShowEdit("TA202612150001");
                Application.DoEvents();
                form.Controls.Find("txtWaybillNo", true)[0].Text = "CRM20261215000001";
                Console.SetOut(log);
                try
                {
                    ((SimpleButton)form.Controls.Find("btnEdit", true)[0]).PerformClick();
                }
                finally
                {
                    Console.SetOut(console);
                }
                // Only the method name is matched, so this proves the save request was sent but
                // says nothing about its arguments.
                Assert.Contains("IComplaintConsultService.UpdateTaobaoAudit", log.ToString());
            }
        }

        // 总部本部用户点“责任段申诉”并确认：该网点以“已申诉”送出，不是“已同意”（否则之后不能再同意申诉）
        [Fact]
        public void AStationAppealIsSentAsAppealedNotAgreed()
        {
            AuthManager.Login("admin", "123456", null);
            // The logged-in user's station is set to the head-office id before the control is
            // created, and the appeal item must then be Available.
            AuthManager.AuthUserInfo.StationId = C5.Common.BaseInfoID.NORRAREL_HQ;
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            // 确认框答“是”
            using (new Tests.Screens.ScreenDialogs { Yes = true })
            using (var main = new FrmMainBase())
            using (var form = new Form())
            {
                main.Show();
                var related = new UcComplaintRelatedStation { Dock = DockStyle.Fill };
                form.Controls.Add(related);
                form.Show();
                Application.DoEvents();
                related.SetComplaintRelatedStations(new ComplaintProblemInfo { Id = "C1", StateId = 30, ComplaintStations = new List<ComplaintStationInfo> {
                    new ComplaintStationInfo { Id = "S1", ComplaintId = "C1", ComplaintStationCode = "S0101", ComplaintFlag = (int)ComplaintStationFlag.YES, AppealStatus = (int)AppealStatusType.NoAppeal } } });
                Application.DoEvents();
                // Single throws if no toolstrip item, or more than one, carries this text.
                ToolStripItem appeal = Tests.Screens.ScreenDialogs.All(form).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Text == "责任段申诉");
                Assert.True(appeal.Available);
                Console.SetOut(log);
                try
                {
                    appeal.PerformClick();
                }
                finally
                {
                    Console.SetOut(console);
                }
                // The captured output is split into lines, and exactly one line may name
                // UpdateAppealReject. That line carries the serialized station data.
                string sent = log.ToString().Split('\n').Single(l => l.Contains("IComplaintConsultService.UpdateAppealReject"));
                // The value must be followed by a comma or a closing brace, so a short value such
                // as 1 cannot match inside a longer number such as 10.
                Assert.Matches("\"AppealStatus\":" + (int)AppealStatusType.AlreadyAppeal + "[,}]", sent);
                // The STATION_AGREE value must not appear anywhere in the same line.
                Assert.DoesNotContain("\"AppealStatus\":" + (int)AppealStatusType.STATION_AGREE, sent);
            }
        }
    }
}
