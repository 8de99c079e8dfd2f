/*
 * Hosts a UcStationMonitor docked to fill the form and exposes RefrashGridControl, which reruns
 * the control's search so the add dialog can refresh the list after an insert.
 */
using System.Windows.Forms;
using C5.Common.WinForm.Controls;
using NORRAREL.Framework.Client.CoreManager;
using LanguageProvider = NORRAREL.Framework.Client.CoreManager.LanguageProvider;

namespace C5.CRM.Client.ComplaintConsult
{
    [View("/StationMonitor/StationMonitorMgr")]
    public partial class FrmStationMonitor : FrmBase
    {

        public FrmStationMonitor()
        {
            this.InitializeComponent();
        }

        public void RefrashGridControl()
        {
            this.ucStationMonitor1.SearchData();
        }
    }
}
