/*
 * Opens complaint screens through the main window and judges each one by the dialogs that
 * ScreenDialogs captures. A shared helper logs in, loads the urge report by route, types a waybill
 * number and clicks search. It then passes the dialog recorder and the view to a check. Other
 * tests load complaint list routes and the voice-message registration view, then assert the MDI
 * child type or an empty waybill box. One test writes a one-column Excel file, imports it into a
 * two-property row type, and compares the result with an invariant-culture conversion of the same
 * text.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Client.ComplaintConsult;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Xunit;

namespace Tests.ComplaintConsult
{
    /// <summary>
    /// C5.CRM.Client.ComplaintConsult：网点催件报表由菜单路由打开，按运单查询催件记录；"全部"不是运单号；
    /// 语音留言投诉登记页打开时运单号为空
    /// </summary>
    [Collection("Backend")]
    public class ComplaintConsultTests : IClassFixture<SecurityCenterFixture>
    {
        /// <summary>
        /// Every search starts from a fresh login and a fresh main window. The check runs inside
        /// the using blocks, so the dialog recorder and the view are still live when it runs, and
        /// both are disposed after it returns.
        /// </summary>
        private static void SearchByWaybill(string waybillNo, System.Action<Tests.Screens.ScreenDialogs, FrmStationCuiJianReport> check)
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/ComplaintConsult/FrmStationCuiJianReport", "C5.CRM.Client.ComplaintConsult", "网点催件报表");
                // DoEvents lets the queued view load run before FindView. The view is located by
                // the same route string, and its MdiChild must be the report form type or the test
                // fails here.
                Application.DoEvents();
                var view = Assert.IsType<FrmStationCuiJianReport>(main.FindView("/ComplaintConsult/FrmStationCuiJianReport").MdiChild);
                // Find searches child controls recursively, and [0] takes the first match. If no
                // control has this name, the indexer throws instead of an assertion failing.
                view.Controls.Find("txtWaybillNo", true)[0].Text = waybillNo;
                ((SimpleButton)view.Controls.Find("btnWaybillSearch", true)[0]).PerformClick();
                Application.DoEvents();
                check(dialogs, view);
            }
        }

        [Fact]
        public void UrgeReportOpensFromTheMenuAndSearchesTheUrgeRecords()
        {
            // With an empty waybill box the search must raise no dialog at all.
            SearchByWaybill("", (dialogs, view) => Assert.Empty(dialogs.Messages));
        }

        [Theory]
        [InlineData("/ComplaintConsult/Frm12305", typeof(Frm12305))]
        [InlineData("/ComplaintConsult/FrmOutWebComplaintSelect", typeof(FrmOutWebComplaintSelect))]
        [InlineData("/ComplaintConsult/TTSMessageComplaintList", typeof(FrmTTSMessageComplaintList))]
        [InlineData("/ComplaintConsult/NewFrmUpgradeComplaintList", typeof(FrmCompUpgradeList))]
        public void ComplaintListsOpenFromTheMenu(string route, System.Type screen)
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(route, "C5.CRM.Client.ComplaintConsult", "投诉");
                Application.DoEvents();
                Assert.IsType(screen, main.FindView(route).MdiChild);
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void VoiceMessageComplaintOpensWithoutAWaybillNumber()
        {
            const string view = "C5.CRM.Client.ComplaintConsult.UserControls.UcTTSMessageComplaint";
            AuthManager.Login("admin", "123456", null);
            using (new Tests.Screens.ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView(view, "C5.CRM.Client.ComplaintConsult", "语音留言投诉");
                Application.DoEvents();
                Assert.Equal("", main.FindView(view).MdiChild.Controls.Find("txtWaybillNo", true)[0].Text);
            }
        }

        [Fact]
        public void AllIsNoWaybillNumber()
        {
            // The literal 全部 typed as a waybill number must raise exactly one dialog, so it is
            // refused as input rather than looked up.
            SearchByWaybill("全部", (dialogs, view) => Assert.Single(dialogs.Messages));
        }

        public class ImportRow
        {
            public int Whole { get; set; }
            public DateTime Day { get; set; }
        }

        /// <summary>
        /// 导入Excel：文字列读进 int、DateTime 属性
        /// </summary>
        [Theory]
        [InlineData("Whole", "12")]
        [InlineData("Day", "2020-05-06")]
        public void ImportReadsTextIntoAValueTypeProperty(string property, string text)
        {
            // The workbook has one header cell 值 and one data row holding the text. The mapper
            // below ties that header to the property under test.
            string path = Tests.Screens.ExcelFile.Write(new[] { "值" }, new[] { text });
            try
            {
                var rows = Util.ImportExcel<ImportRow>(path, new[] { new ExcelMapper(property, "值") });
                var info = typeof(ImportRow).GetProperty(property);
                // The expected value is the same text converted with the invariant culture, so
                // "12" becomes int 12 and the date text becomes a DateTime at midnight. Single
                // also requires the import to return exactly one row.
                Assert.Equal(Convert.ChangeType(text, info.PropertyType, CultureInfo.InvariantCulture), info.GetValue(rows.Single()));
            }
            finally
            {
                // The temporary workbook is deleted even when the import or the assertion throws.
                File.Delete(path);
            }
        }
    }
}
