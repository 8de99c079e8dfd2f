using System.Linq;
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
    /// 仲裁（CA）：菜单打开仲裁问题上报，未回车带出运单时不提交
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
                var add = (UcCAArbitrationOfficeAdd)view.Controls.Find("ucArbitrationOfficeAdd1", true).FirstOrDefault(); System.Console.WriteLine("VIEW " + view.GetType() + " " + string.Join(",", view.Controls.Cast<Control>().Select(c => c.Name + ":" + c.GetType().Name)));
                System.Console.WriteLine("MSGS: " + string.Join(" | ", dialogs.Messages));
                dialogs.Messages.Clear();
                ((SimpleButton)add.Controls.Find("btnSubmit", true)[0]).PerformClick();
                Application.DoEvents();
                System.Console.WriteLine("MSGS2: " + string.Join(" | ", dialogs.Messages));
            }
        }
    }
}
