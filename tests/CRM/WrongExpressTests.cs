/*
 * Tests the problem report and exception handling screens opened from their menu routes. The
 * report test submits an invalid number and expects one validation notice with the typed remark
 * kept. The appeal tests share OpenAppealSearch to reach the appeal tab. The last appeal test
 * hosts a service built to answer INetWorkManageService at the CRM service address, captures
 * console output around the search click, and expects the page query to be sent with no notice.
 */
using System;
using System.IO;
using System.Windows.Forms;
using C5.Common;
using CRM.Service.ArbitrationOffice.Contract.IService;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Tests.Screens;
using Xunit;

namespace Tests.CRM
{
    /// <summary>
    /// CRM.Client.ArbitrationOffice.WrongExpress：问题件上报界面由菜单路由打开，单号不合规时提交被拦下并提示，录入保留；
    /// 异常件处理的申诉处理页（后端替身）：合规运单号可查看，手输而未从列表选的责任机构名称不妨碍查询
    /// </summary>
    [Collection("Backend")]
    public class WrongExpressTests
    {
        [Fact]
        public void ProblemReportRefusesAnInvalidWaybillNumberBeforeSubmitting()
        {
            using (var dialogs = new ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/FrmProblemReport", "CRM.Client.ArbitrationOffice.WrongExpress", "问题件上报");
                Form view = main.FindView("/FrmProblemReport").MdiChild;
                Control apply = view.Controls.Find("ucProblemApply", true)[0];
                // A short number mixing digits and letters, which the submit check must reject.
                apply.Controls.Find("txtWaybillNo", true)[0].Text = "12AB";
                apply.Controls.Find("txtRemark", true)[0].Text = "错分到邻区";
                ((SimpleButton)apply.Controls.Find("btnSubmit", true)[0]).PerformClick();

                Assert.Single(dialogs.Messages);   // 只有校验提示
                // The remark is still in its box, so the refusal did not clear the form.
                Assert.Equal("错分到邻区", apply.Controls.Find("txtRemark", true)[0].Text);
            }
        }

        [Fact]
        public void AppealSearchTakesAValidWaybillNumberToView()
        {
            using (var dialogs = new ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                Control search = OpenAppealSearch(main);
                // A twelve-digit number; no notice means the check let it through to viewing.
                search.Controls.Find("txtWaybillNo", true)[0].Text = "880000000001";
                ((SimpleButton)search.Controls.Find("btnSelectWaybillNo", true)[0]).PerformClick();

                Assert.Empty(dialogs.Messages);   // 不提示“运单编号错误！”
            }
        }

        [Fact]
        public void AppealSearchWithATypedStationNameIsSent()
        {
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            // 服务主机的 NetWorkManageService 由替身应答（记下所收的查询，答空页）
            Type service = Backend.EmptyAnswers.Implement(typeof(object), new[] { typeof(INetWorkManageService) });
            // Open returns the hosts, and only the first one is disposed when the block ends; the
            // address comes from the CRM service entry.
            using (C5.ServiceHost.Program.Open(new[] { service }, ServiceConfigs.GetServiceElement(ModuleName.CRM).ServiceAddress, null)[0])
            using (var dialogs = new ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                Control search = OpenAppealSearch(main);
                // The name is typed in, not chosen from the list, so the search must go ahead with
                // free text.
                search.Controls.Find("txtStationCode", true)[0].Text = "上海分部";
                Console.SetOut(log);
                try
                {
                    ((SimpleButton)search.Controls.Find("btnSelect", true)[0]).PerformClick();
                    Application.DoEvents();
                }
                finally
                {
                    Console.SetOut(console);
                }

                Assert.Empty(dialogs.Messages);
                // The captured output must show that the page query was called.
                Assert.Contains("FindPunishPage", log.ToString());
            }
        }

        // 菜单打开异常件处理，点“申诉处理”页
        private static Control OpenAppealSearch(FrmMainBase main)
        {
            // The order matters: show the main form, load the route, switch to the appeal tab,
            // pump messages so the tab's control exists, then find it by name anywhere inside the
            // view.
            main.Show();
            main.LoadView("/WrongPiecesOfProcessing/FrmHeaderWrongPiecesProcessing", "CRM.Client.ArbitrationOffice.WrongExpress", "异常件处理");
            Form view = main.FindView("/WrongPiecesOfProcessing/FrmHeaderWrongPiecesProcessing").MdiChild;
            var tabs = (XtraTabControl)view.Controls.Find("xtraTabControl1", true)[0];
            tabs.SelectedTabPage = (XtraTabPage)view.Controls.Find("xtpApplySearch", true)[0];
            Application.DoEvents();
            return view.Controls.Find("ucAppealSearch1", true)[0];
        }
    }
}
