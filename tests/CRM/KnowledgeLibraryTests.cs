/*
 * Tests the download button in the knowledge library tab of the CRM workbench. The test opens the
 * workbench, switches to the knowledge tab, runs a query, clears the messages that query produced,
 * then clicks the download button in row 0. It expects only the notice title and no visible
 * progress panel. Field reads the private controls of UcKnowledgeSelect by name.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Tests.Screens;
using Xunit;

namespace Tests.CRM
{
    /// <summary>
    /// C5.CRM.Client.KnowledgeLibrary：CRM 工作台的知识库页签，查询后点一行的“下载”
    /// </summary>
    [Collection("Backend")]
    public class KnowledgeLibraryTests : IClassFixture<SecurityCenterFixture>
    {
        private static T Field<T>(object owner, string name)
        {
            // Looks the field up on UcKnowledgeSelect itself, not on owner's runtime type, so
            // owner must be that control; a wrong name makes GetField return null and the call
            // throws.
            return (T)typeof(C5.CRM.Client.KnowledgeLibrary.UserControls.UcKnowledgeSelect).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        [Fact]
        public void ADownloadTheServiceDoesNotGrantEndsWithAMessageAndNoProgress()
        {
            AuthManager.Login("admin", "123456", null);
            using (var dialogs = new ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("C5.CRM.Client.Main.FrmCrmMultiple", "C5.CRM.Client.Main", "CRM工作平台");
                Form view = main.FindView("C5.CRM.Client.Main.FrmCrmMultiple").MdiChild;
                var tabs = (XtraTabControl)view.Controls.Find("xtclMiddle", true)[0];
                // The tab page is selected first so its control is the active one when the query
                // runs.
                tabs.SelectedTabPage = (XtraTabPage)view.Controls.Find("xtpKnowledgeSelect", true)[0];
                Control select = view.Controls.Find("ucKnowledgeSelect1", true)[0];
                ((SimpleButton)select.Controls.Find("btnSelect", true)[0]).PerformClick();
                Application.DoEvents();
                // Dropping the query's messages leaves only what the download raises.
                dialogs.Messages.Clear();

                // 后台对这个文件的应答不是成功（RetVal 不为 1）
                GridClicks.ClickCellButton(Field<GridView>(select, "gridView1"), 0, Field<GridColumn>(select, "colDownload"),
                    Field<RepositoryItemButtonEdit>(select, "gcbtnDownload").Buttons[0]);
                Application.DoEvents();

                // An array of one title: exactly one message, the system notice, and nothing else.
                Assert.Equal(new[] { "系统提示" }, dialogs.Messages);
                // Checks only panels that are direct children of the view, since OfType does not
                // search nested controls.
                Assert.DoesNotContain(view.Controls.OfType<Panel>(), p => p.Visible && p.Controls.OfType<ProgressBar>().Any());
            }
        }
    }
}
