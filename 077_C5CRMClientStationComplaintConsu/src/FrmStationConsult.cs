/*
 * Hosts the consultation user control in a form whose title comes from the caller. ProcessConsult
 * loads a record into the control by its Id, hides the control's combo box and sets button
 * visibility.
 */
using System.Windows.Forms;
using C5.CRM.Client.ComplaintConsult;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.StationComplaintConsult {
    public partial class FrmStationConsult : Form {

        public FrmStationConsult(string caption) {
            InitializeComponent();
            this.Text = caption;
        }

        //加载咨询信息
        public void ProcessConsult(ComplaintProblemInfo complaintProblemInfo) {
            this.ucStationConsult1.GetConsultById(complaintProblemInfo.Id);
            this.ucStationConsult1.HideUcConsultCombox(true);
            // A StateId of exactly 60 hides the buttons; any other state shows them.
            if (complaintProblemInfo.StateId == 60) {
                this.ucStationConsult1.VisibleButton(false);
            }
            else {
                this.ucStationConsult1.VisibleButton(true);
            }
        }
    }
}
