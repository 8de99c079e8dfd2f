/*
 * Two checks on international complaint handling: the inquiries view opens from its menu route
 * with the registration type preselected to 1, and BaseCommon's static flags decide from an
 * arbitration state whether a reply, an arbitration reply or a liability reply may be shown. The
 * state values are cast to int because the flags take the raw number.
 */
using System.Windows.Forms;
using C5.CRM.Client.InternationalComplaintConsult;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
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
                // EditValue is compared with the boxed int 1, so a value of another numeric type
                // or a string would fail this check.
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
    }
}
