/*
 * Hosts the billing query control across the whole window, switched to station mode in the
 * constructor and given its view path.
 */
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Penalty
{
    [View("/Penalty/FrmStationBillingQuery")]
    public partial class FrmStationBillingQuery : FrmBase
    {
        public FrmStationBillingQuery()
        {
            InitializeComponent();
            ucBillingQuery1.FunctionUrl = "/Penalty/FrmStationBillingQuery";
            ucBillingQuery1.IsStation = true;
        }
    }
}
