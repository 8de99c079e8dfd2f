using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Tests.Screens;
using Xunit;
namespace Tests.ArbitrationOffice
{
    [Collection("Backend")]
    public class TmpP052C : IClassFixture<SecurityCenterFixture>
    {
        [Fact]
        public void Opens()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new ScreenDialogs())
            using (FrmMainBase main = new FrmMainBase())
            {
                main.Show();
                var f = System.Reflection.Assembly.LoadFrom("CRM.Client.ArbitrationOffice.UI.dll");
                object frm = f.CreateInstance("CRM.Client.ArbitrationOffice.UI.FrmArbitrationOfficeHandle");
                frm.GetType().GetMethod("OutDetail").Invoke(frm, new object[] { new string[] { "1" } });
                main.LoadView((FrmBase)frm, "YT1", 5);
                Application.DoEvents();
                System.Console.WriteLine("OK msgs=" + string.Join("|", dialogs.Messages));
            }
        }
    }
}
