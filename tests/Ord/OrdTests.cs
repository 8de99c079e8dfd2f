/*
 * Tests three things: the order entry screen opened by its control's type name, the XML that
 * XMLHelper.SendOrder builds for an order, and the amount box of UcUpdateAmount. The submit test
 * needs a sign-in and the main form; the rule tests work on the objects alone, with ScreenDialogs
 * catching any message box.
 */
using System.Windows.Forms;
using C5.CRM.Client.Ord;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Tests.Screens;
using Xunit;

namespace Tests.Ord
{
    /// <summary>
    /// C5.CRM.Client.Ord：菜单按类型名打开运单录入并提交；订单报文的承运商规则；修改金额的输入规则
    /// </summary>
    [Collection("ShellStart")]
    public class OrdTests : IClassFixture<SecurityCenterFixture>
    {
        [Fact]
        public void SubmittingAnEmptyOrderStopsAtTheSenderPhone()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                // Here the route is the full type name of the ucOrder control, which the main form
                // hosts inside a form.
                main.LoadView("C5.CRM.Client.Ord.ucOrder", "C5.CRM.Client.Ord", "运单录入");
                Form view = main.FindView("C5.CRM.Client.Ord.ucOrder").MdiChild;
                ucOrder order = (ucOrder)view.Controls.Find("ucOrder", true)[0];
                // Counting the messages first means only the one raised by SubmitOrder is
                // measured; after it, focus must sit on the sender phone box.
                int before = dialogs.Messages.Count;
                order.SubmitOrder();
                Application.DoEvents();
                Assert.Equal(before + 1, dialogs.Messages.Count);
                Assert.Equal("s_acp_phone", order.ActiveControl.Name);
            }
        }
    }

    public class OrdRuleTests
    {
        [Theory]
        [InlineData("JGBJ0001", "JGBJ", "<kplJbm></kplJbm>")]
        [InlineData("QPJG0001", "QPRL", "<kplJbm>S01&amp;2</kplJbm>")]
        [InlineData("10100001", "NORRAREL", "<kplJbm></kplJbm>")]
        public void SendOrderPicksTheCarrierByOrderNumber(string id, string provider, string kplJbm)
        {
            // The carrier follows the prefix of the order number: JGBJ0001 gives JGBJ, QPJG0001
            // gives QPRL, and an all-digit number gives the third row's provider. Only the QPJG
            // case fills kplJbm, with ModifyOrgCode escaped, and the sender name is escaped as
            // well.
            string xml = XMLHelper.SendOrder(new OrderInfo { Id = id, ModifyOrgCode = "S01&2", SenderName = "张<三>" });
            Assert.Contains("<logisticProviderID>" + provider + "</logisticProviderID>", xml);
            Assert.Contains(kplJbm, xml);
            Assert.Contains("<name>张&lt;三&gt;</name>", xml);
        }

        [Fact]
        public void UpdateAmountTakesOnlyNumbers()
        {
            using (var dialogs = new ScreenDialogs())
            using (var control = new UcUpdateAmount())
            {
                TextEdit box = (TextEdit)control.Controls["txtUpdateAmount"];
                double amount;
                box.Text = "12a";
                // 12a is refused and shows exactly one message; -3.5 is then accepted with its
                // sign.
                Assert.False(control.GetUpdateAmount(out amount));
                Assert.Single(dialogs.Messages);
                box.Text = "-3.5";
                Assert.True(control.GetUpdateAmount(out amount));
                Assert.Equal(-3.5, amount);
            }
        }
    }
}
