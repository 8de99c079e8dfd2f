/*
 * Fills the form with a report search control, opened at the view path "/Report/ReportForLead".
 */
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    [View("/Report/ReportForLead")]
    public partial class FrmReportForLead : FrmBase
    {
            #region "构造函数"

        public FrmReportForLead()
        {
            InitializeComponent();
        }
        #endregion "构造函数"
    }
}
