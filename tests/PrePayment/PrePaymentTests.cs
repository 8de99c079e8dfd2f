/*
 * Opens a claim in the claim-processing form through ShowEdit while a main form is shown. It
 * checks that the claim appears as an MDI tab keyed by FrmClaimProcess's full type name and that
 * the tab shows the claim's waybill number.
 */
using C5.CRM.Client.PrePayment;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using Xunit;

namespace Tests.PrePayment
{
    /// <summary>
    /// C5.CRM.Client.PrePayment：投诉处理界面按理赔记录打开理赔处理页签（与 050 的调用相同）
    /// </summary>
    public class PrePaymentTests
    {
        [Fact]
        public void ShowEditOpensTheClaimAsATab()
        {
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                PrePaymentInfo info = new PrePaymentInfo { Id = "C1", WaybillNo = "880000000001", ClaimState = 80, ClaimAmount = 12.5m };
                new FrmClaimProcess(info).ShowEdit(info, "front");
                // The view is looked up in the main form, so the check holds for whichever
                // instance ShowEdit placed there.
                FrmClaimProcess view = Assert.IsType<FrmClaimProcess>(main.FindView(typeof(FrmClaimProcess).FullName).MdiChild);
                Assert.Equal("880000000001", ((TextEdit)view.Controls["txtWaybillNo"]).Text);
            }
        }
    }
}
