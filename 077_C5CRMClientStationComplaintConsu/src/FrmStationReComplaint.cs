/*
 * Re-complaint window wrapping a control; callers pass the complaint and call details through
 * SetComplaintInfo, and the control's ReComplaint event closes the window.
 */
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.StationComplaintConsult
{
    public partial class FrmStationReComplaint : FrmBase
    {
        public FrmStationReComplaint()
        {
            components = null;
            InitializeComponent();
            ucFrontStationReComplaint1.ReComplaint += ReComplaint;
        }

        public void SetComplaintInfo(ComplaintProblemInfo complaintProblemInfo, CustomerCallInfo customerCallInfo)
        {
            CenterToParent();
            ucFrontStationReComplaint1.SetComplaintProblemInfo(complaintProblemInfo, customerCallInfo);
        }

        public void ReComplaint()
        {
            Close();
        }
    }
}
