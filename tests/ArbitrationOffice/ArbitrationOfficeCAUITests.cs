using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.CAUI;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Tests.Screens;
using Xunit;

namespace Tests.ArbitrationOffice
{
    /// <summary>
    /// 仲裁（CA）：菜单打开仲裁问题上报，运单号为空时提交只提示、不上报；仲裁电话的长度校验
    /// </summary>
    [Collection("Backend")]
    public class ArbitrationOfficeCAUITests : IClassFixture<SecurityCenterFixture>
    {
        [Fact]
        public void ReportAddOpensFromTheMenuAndRefusesASubmitWithoutAWaybill()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("ArbitrationProblem/FrmArbitrationReportAdd", "CRM.Client.ArbitrationOffice.CAUI", "仲裁问题上报");
                Form view = main.FindView("ArbitrationProblem/FrmArbitrationReportAdd").MdiChild;
                var add = (UcCAArbitrationOfficeAdd)view.Controls.Find("ucArbitrationOfficeAdd1", true)[0];
                Assert.Empty(dialogs.Messages);

                var submit = (SimpleButton)add.Controls.Find("btnSubmit", true)[0];
                submit.PerformClick();
                Application.DoEvents();
                Assert.Single(dialogs.Messages);
                Assert.True(submit.Enabled);
            }
        }

        [Fact]
        public void ArbitrationPhoneMustBeGivenAndSevenToTwentyCharactersLong()
        {
            using (var add = new UcCAArbitrationOfficeAdd())
            {
                string error = null;
                Assert.False(add.ValidateTel_AO("", ref error));
                Assert.Equal("请输入电话号码", error);
                Assert.False(add.ValidateTel_AO("123456", ref error));
                Assert.Equal("电话号码长度不正确", error);
                Assert.True(add.ValidateTel_AO("0571-12345678", ref error));
            }
        }
    }
}
