/*
 * Tests the international complaint screens and the rules that decide whether a complaint can be
 * answered. The first class opens the handling query from its menu route, checks the registration
 * type default, calls the BaseCommon rule methods with arbitration states, and checks how update
 * text is split into lines. The second class logs in, opens the query-processing view by its full
 * type name, and checks that a keyword of spaces gives one notice and no rows.
 */
using System.Windows.Forms;
using C5.CRM.Client.InternationalComplaintConsult;
using C5.CRM.Client.InternationalComplaintConsult.UserControls;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Tests.Screens;
using Xunit;

namespace Tests.CRM
{
    /// <summary>
    /// C5.CRM.Client.InternationalComplaintConsult：国际投诉查询界面由菜单路由打开；仲裁状态决定可否回复
    /// </summary>
    public class InternationalComplaintTests
    {
        [Fact]
        public void HandlingInquiriesOpensFromTheMenuRouteOnTheComplaintView()
        {
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/InternationalComplaintConsult/InternationalComplaintHandlingInquiries", "C5.CRM.Client.InternationalComplaintConsult", "国际投诉处理查询");
                Form view = main.FindView("/InternationalComplaintConsult/InternationalComplaintHandlingInquiries").MdiChild;
                Assert.IsType<InternationalComplaintHandlingInquiries>(view);
                LookUpEdit registrationType = (LookUpEdit)view.Controls.Find("cbbRegistrationType", true)[0];
                // The expected value is a boxed int 1, so EditValue must hold the int, not the
                // string "1".
                Assert.Equal(1, registrationType.EditValue);
            }
        }

        [Fact]
        public void ArbitrationReplyAndLiabilityReplyFollowTheInsuranceState()
        {
            // 已投保：不可仲裁回复，可改责任归属回复；理赔失败：反之
            Assert.False(BaseCommon.ShowArbitrationReply((int)ArbitrationState.Insured));
            Assert.True(BaseCommon.ShowLiabilityReply((int)ArbitrationState.Insured));
            Assert.True(BaseCommon.ShowArbitrationReply((int)ArbitrationState.InsuredFailure));
            Assert.False(BaseCommon.ShowLiabilityReply((int)ArbitrationState.InsuredFailure));
            // 已撤销的仲裁不再回复
            Assert.True(BaseCommon.ShowReply((int)ArbitrationState.ArbitrationInitiation));
            Assert.False(BaseCommon.ShowReply((int)ArbitrationState.Cancel));
        }

        /// <summary>
        /// 更新历史：更新内容按分号分行，最后一段（或没有分号的整段）也显示
        /// </summary>
        [Fact]
        public void UpdateContentShowsItsLastPart()
        {
            // The using block disposes the control after the check.
            using (var history = new ucInternationalComplaintUpdateHistory())
            {
                // Each semicolon becomes a line break, and the part after the last semicolon is
                // kept.
                Assert.Equal("phone<br>address", history.GetContent("phone;address"));
            }
        }
    }

    /// <summary>
    /// 国际投诉查询处理（后端替身）：关键字只有空格时不查询
    /// </summary>
    [Collection("Backend")]
    public class InternationalComplaintScreenTests : IClassFixture<SecurityCenterFixture>
    {
        [Fact]
        public void AKeywordOfSpacesIsRefusedInsteadOfListingEveryComplaint()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                // Here the route is the view's full type name; the same string must be passed to
                // LoadView and to FindView.
                const string route = "C5.CRM.Client.InternationalComplaintConsult.UserControls.ucInternationalComplaintQueryProcessing";
                main.Show();
                main.LoadView(route, "C5.CRM.Client.InternationalComplaintConsult", "国际投诉查询处理");
                // Lets the view finish loading before the keyword is typed.
                Application.DoEvents();
                Form view = main.FindView(route).MdiChild;
                view.Controls.Find("txtKeyword", true)[0].Text = "   ";
                ((SimpleButton)view.Controls.Find("btnSearch", true)[0]).PerformClick();
                Application.DoEvents();
                Assert.Single(dialogs.Messages);
                // Zero grid rows together with one notice show that the search was refused rather
                // than run.
                Assert.Equal(0, ((GridView)((GridControl)view.Controls.Find("gcComplaint", true)[0]).MainView).RowCount);
            }
        }
    }
}
