/*
 * Covers the order entry control ucOrder, opened through the shell by its type name, the order XML
 * built by XMLHelper.SendOrder, and the amount rule of UcUpdateAmount. The ucOrder tests find the
 * control inside the hosted form by name. They use the ScreenDialogs message count and the focused
 * control to tell which validation stopped a submit or a price query. OrdRuleTests needs no login
 * or main form: it calls the helper and the control directly.
 */
using System;
using System.Windows.Forms;
using C5.CRM.Client.Ord;
using C5.CRM.Service.Contract.Model;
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
        /// <summary>
        /// Submitting with every field empty must record exactly one message and leave focus on the
        /// sender phone box.
        /// </summary>
        [Fact]
        public void SubmittingAnEmptyOrderStopsAtTheSenderPhone()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                // The menu route here is the control's full type name, and 运单录入 is its title.
                main.LoadView("C5.CRM.Client.Ord.ucOrder", "C5.CRM.Client.Ord", "运单录入");
                Form view = main.FindView("C5.CRM.Client.Ord.ucOrder").MdiChild;
                // The order control sits inside the hosted form, so it is found by name through
                // nested controls.
                ucOrder order = (ucOrder)view.Controls.Find("ucOrder", true)[0];
                // The count is taken here so that messages recorded while opening the view are not
                // counted.
                int before = dialogs.Messages.Count;
                order.SubmitOrder();
                Application.DoEvents();
                Assert.Equal(before + 1, dialogs.Messages.Count);
                Assert.Equal("s_acp_phone", order.ActiveControl.Name);
            }
        }

        /// <summary>
        /// Both cities are filled and the three dimensions are numeric, but the weight 3kg is not a
        /// number. The query must record one message and put focus on the weight box.
        /// </summary>
        [Fact]
        public void AQuoteWithDimensionsAndAWeightInWordsAsksForANumber()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("C5.CRM.Client.Ord.ucOrder", "C5.CRM.Client.Ord", "运单录入");
                Form view = main.FindView("C5.CRM.Client.Ord.ucOrder").MdiChild;
                ucOrder order = (ucOrder)view.Controls.Find("ucOrder", true)[0];
                Func<string, Control> field = name => order.Controls.Find(name, true)[0];
                // a city picked from its list shows the name and keeps the id
                foreach (string city in new[] { "s_acp_city", "r_acp_city" })
                {
                    // Text holds the name and Tag the id, as a pick from the city list leaves
                    // them.
                    field(city).Text = "上海";
                    field(city).Tag = "310100";
                }
                field("order_txt_length").Text = "40";
                field("order_txt_width").Text = "30";
                field("order_txt_heigth").Text = "20";
                field("order_txt_weigth").Text = "3kg";
                int before = dialogs.Messages.Count;
                ((SimpleButton)field("btn_StandardRateQuery")).PerformClick();
                Application.DoEvents();
                Assert.Equal(before + 1, dialogs.Messages.Count);
                Assert.Equal("order_txt_weigth", order.ActiveControl.Name);
            }
        }

        [Fact]
        public void TheCallerAsSenderKeepsTheIdsOfCityAndDistrict()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("C5.CRM.Client.Ord.ucOrder", "C5.CRM.Client.Ord", "运单录入");
                Form view = main.FindView("C5.CRM.Client.Ord.ucOrder").MdiChild;
                ucOrder order = (ucOrder)view.Controls.Find("ucOrder", true)[0];
                // the call centre hands the caller's record over, then the user ticks ck_isReceive to take the caller as sender
                order.CustomerCallInfo = new CustomerCallInfo { Mobilephone = "13800000001", ContactName = "张三", CityName = "上海", CityId = "310100", CountName = "浦东新区", CountId = "310115", Address = "世纪大道1号" };
                ((CheckEdit)order.Controls.Find("ck_isReceive", true)[0]).Checked = true;
                // Pumping lets the work queued by ticking ck_isReceive finish before the sender
                // fields are read.
                Application.DoEvents();
                // The sender city and district boxes must carry the caller's CityId and CountId in
                // their Tag, not just the names.
                Assert.Equal("310100", order.Controls.Find("s_acp_city", true)[0].Tag);
                Assert.Equal("310115", order.Controls.Find("s_acp_area", true)[0].Tag);
            }
        }
    }

    /// <summary>
    /// No collection or fixture: these tests need no login and no shell.
    /// </summary>
    public class OrdRuleTests
    {
        /// <summary>
        /// The Id prefix picks the carrier. JGBJ gives JGBJ with an empty kplJbm, and QPJG gives
        /// QPRL with kplJbm filled from ModifyOrgCode. An all-digit Id gives NORRAREL with an empty
        /// kplJbm.
        /// </summary>
        [Theory]
        [InlineData("JGBJ0001", "JGBJ", "<kplJbm></kplJbm>")]
        [InlineData("QPJG0001", "QPRL", "<kplJbm>S01&amp;2</kplJbm>")]
        [InlineData("10100001", "NORRAREL", "<kplJbm></kplJbm>")]
        public void SendOrderPicksTheCarrierByOrderNumber(string id, string provider, string kplJbm)
        {
            // ModifyOrgCode and SenderName contain &, < and >, so the XML must escape them, e.g.
            // S01&2 becomes S01&amp;2.
            string xml = XMLHelper.SendOrder(new OrderInfo { Id = id, ModifyOrgCode = "S01&2", SenderName = "张<三>" });
            Assert.Contains("<logisticProviderID>" + provider + "</logisticProviderID>", xml);
            Assert.Contains(kplJbm, xml);
            // The sender name is checked in its escaped form inside the name element.
            Assert.Contains("<name>张&lt;三&gt;</name>", xml);
        }

        /// <summary>
        /// The amount box rejects 12a with one message but accepts -3.5, sign included.
        /// </summary>
        [Fact]
        public void UpdateAmountTakesOnlyNumbers()
        {
            using (var dialogs = new ScreenDialogs())
            using (var control = new UcUpdateAmount())
            {
                // Controls[name] searches only the control's direct children.
                TextEdit box = (TextEdit)control.Controls["txtUpdateAmount"];
                double amount;
                box.Text = "12a";
                // GetUpdateAmount returns false for text that does not parse as a number.
                Assert.False(control.GetUpdateAmount(out amount));
                Assert.Single(dialogs.Messages);
                box.Text = "-3.5";
                // A negative value with a decimal part parses and is handed back through amount.
                Assert.True(control.GetUpdateAmount(out amount));
                Assert.Equal(-3.5, amount);
            }
        }
    }
}
