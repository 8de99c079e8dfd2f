/*
 * Opens the problem-report screen from its route, types a waybill number that fails the screen's
 * check, and submits. Exactly one captured message box is allowed, so any message beyond the
 * validation one would fail the test, and the typed remark must still be in its box afterwards.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using Tests.Screens;
using Xunit;

namespace Tests.CRM
{
    /// <summary>
    /// CRM.Client.ArbitrationOffice.WrongExpress：问题件上报界面由菜单路由打开，单号不合规时提交被拦下并提示，录入保留
    /// </summary>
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
                apply.Controls.Find("txtWaybillNo", true)[0].Text = "12AB";
                apply.Controls.Find("txtRemark", true)[0].Text = "错分到邻区";
                ((SimpleButton)apply.Controls.Find("btnSubmit", true)[0]).PerformClick();

                Assert.Single(dialogs.Messages);   // 只有校验提示
                Assert.Equal("错分到邻区", apply.Controls.Find("txtRemark", true)[0].Text);
            }
        }
    }
}
