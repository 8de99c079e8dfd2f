/*
 * Drives the order late-fee query screen through the main shell: it signs in, opens the view by
 * its route, runs the search, takes the focused grid row and opens the amount-update form on that
 * row directly. The save is clicked while Console output is redirected into a StringWriter, so
 * whatever the save writes to the console can be checked afterwards. The original writer is put
 * back in a finally block, so a click that throws cannot leave later tests writing into this
 * buffer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using C5.CRM.Client.Ord;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Tests.Screens;
using Xunit;

namespace Tests.Services
{
    [Collection("Backend")]
    public class SaveLogTests : IClassFixture<SecurityCenterFixture>
    {
        [Fact]
        public void ALateFeeAmountSavedFromItsListReachesTheStandInWhichLogsTheRequest()
        {
            AuthManager.Login("admin", "123456", null);
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            using (var dialogs = new ScreenDialogs())
            using (var main = new FrmMainBase())
            {
                main.Show();
                main.LoadView("/Order/OperatingDelayPenaltyQuery", "C5.CRM.Client.Ord", "操作滞纳金查询");
                // DoEvents lets the newly loaded MDI child run its load handlers before its
                // controls are searched.
                Application.DoEvents();
                Form list = main.FindView("/Order/OperatingDelayPenaltyQuery").MdiChild;
                ((SimpleButton)list.Controls.Find("btnSearch", true)[0]).PerformClick();
                // The search must run first: GetFocusedRow returns whatever row the grid focuses
                // once the search has filled it, and that row is cast to the model the form is
                // built on.
                var row = (OrderReportInfo)((GridView)((GridControl)list.Controls.Find("gcOpreatingDelayPenaltyQuery", true)[0]).MainView).GetFocusedRow();

                // the row's 操作 opens this form (as a dialog there)
                var form = new FrmUpdateAmount(row);
                form.Show();
                Application.DoEvents();
                form.Controls.Find("txtUpdateAmount", true)[0].Text = "15.5";
                // Redirection starts just before the click, so the buffer holds only the lines
                // written during the save.
                Console.SetOut(log);
                try
                {
                    ((SimpleButton)form.Controls.Find("btnSave", true)[0]).PerformClick();
                }
                finally
                {
                    Console.SetOut(console);
                }

                // the form closes on the save's success; the stand-in's line names the operation and what was sent
                Assert.True(form.IsDisposed);
                // The checks are substrings of the logged line: the operation name followed by its
                // serialized argument array, the focused row's ID, and the typed amount serialized
                // as the number 15.5 rather than as a string.
                Assert.Contains("ICalderenOrderService.UpdateAmount [{", log.ToString());
                Assert.Contains("\"ID\":\"OR202612080001\"", log.ToString());
                Assert.Contains("\"Extend1\":15.5", log.ToString());
            }
        }
    }
}
