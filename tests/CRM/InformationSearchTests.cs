/*
 * Tests two information-search screens opened from menu routes, plus the HTML built for a
 * waybill's issues. The station test hands a station record straight to the selector's detail
 * event and reads the range memo it fills. The HTML test calls WaybillNoDao.ProblemSearch without
 * any screen. The batch query test logs in, types two numbers, clicks search and checks that no
 * dialog appeared.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using C5.CRM.Client.InformationSearch;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Tests.Screens;
using Xunit;

namespace Tests.CRM
{
    /// <summary>
    /// C5.CRM.Client.InformationSearch：网点派送范围统计由菜单路由打开，选中网点后下方显示其派送范围
    /// </summary>
    public class InformationSearchTests
    {
        [Fact]
        public void StationScreenShowsTheSendRangeOfTheChosenStation()
        {
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/InformationSearch/FrmStation", "C5.CRM.Client.InformationSearch", "网点派送范围统计");
                Form view = main.FindView("/InformationSearch/FrmStation").MdiChild;
                var select = (UcStationInfoSelect)view.Controls.Find("ucStationInfoSelect1", true)[0];
                // The record goes straight to DoDetailsEvent, with no grid row being chosen.
                select.DoDetailsEvent(new StationDataInfo { StationName = "上海浦东", StationCode = "201300", ServeArea = "浦东新区全境", StopArea = "洋山港" });

                string range = view.Controls.Find("memoRange", true)[0].Text;
                Assert.Contains("浦东新区全境", range);
                // The stop area must appear after its label prefix, not as bare text.
                Assert.Contains("不派送范围：洋山港", range);
            }
        }

        /// <summary>
        /// 运单异常信息：每个单元格在下一格开始前闭合，不多出空格子
        /// </summary>
        [Fact]
        public void IssueRowClosesEachCell()
        {
            // One issue with a description and a creator name; each value must be followed
            // directly by its closing cell tag.
            var waybill = new JgWaybillAllInfo { ExpIssueInfos = new List<JgExpIssueInfo> { new JgExpIssueInfo { IssueDesc = "Box torn", CreateUserName = "Zhang San" } } };
            string html = new WaybillNoDao().ProblemSearch(waybill);
            Assert.Contains(">Box torn</td>", html);
            Assert.Contains(">Zhang San</td>", html);
        }
    }

    /// <summary>
    /// C5.CRM.Client.InformationSearch：批量查单由菜单路由打开，一行一个的运单号经后台一次查询
    /// </summary>
    [Collection("Backend")]
    public class ManyNumberQueryTests : IClassFixture<SecurityCenterFixture>
    {
        [Fact]
        public void NumbersOnSeparateLinesAreQueriedTogether()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/InformationSearch/FrmManyNumberQueryTest", "C5.CRM.Client.InformationSearch", "批量查单");
                Form view = main.FindView("/InformationSearch/FrmManyNumberQueryTest").MdiChild;
                // The numbers are split by CR LF, one number per line.
                view.Controls.Find("txtWaybillNo", true)[0].Text = "YT1234567890123\r\nYT1234567890124";
                ((SimpleButton)view.Controls.Find("btnSelect", true)[0]).PerformClick();
                // Lets queued window messages run, so any dialog raised by the search is captured
                // before the assert.
                Application.DoEvents();

                Assert.Empty(dialogs.Messages);   // 两个单号都合规，不提示“不是有效的运单号”
            }
        }
    }
}
