/*
 * Registers a routed view that fills itself with a billing query control.
 */
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Penalty
{
    [View("/Penalty/FrmCorporationBillingQuery")]
    public partial class FrmCorporationBillingQuery : FrmBase
    { 
        public FrmCorporationBillingQuery()
        {
            InitializeComponent();
            // Set after InitializeComponent creates the control; the value equals this form's View
            // route.
            ucBillingQuery1.FunctionUrl = "/Penalty/FrmCorporationBillingQuery";
        }
    }
}
