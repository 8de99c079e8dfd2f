/*
 * Hosts the repeat-complaint user control in a window: SetComplaintInfo centres the window on its
 * parent and passes the complaint and call data to the control, and the control's ReComplaint
 * event closes the window.
 */
using C5.CRM.Client.ComplaintConsult;
using C5.CRM.Service.Contract.Model;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmStationReComplaint : FrmBase
    {
        public FrmStationReComplaint()
        {
            InitializeComponent();
            // The subscription is made once per form, so each raise of the control's event calls
            // Close.
            ucFrontStationReComplaint1.ReComplaint += this.ReComplaint;
        }

        /// <summary>
        /// 设置投诉问题信息
        /// </summary>
        /// <param name="complaintProblemInfo"></param>
        public void SetComplaintInfo(ComplaintProblemInfo complaintProblemInfo, CustomerCallInfo customerCallInfo)
        {
            this.CenterToParent();
            this.ucFrontStationReComplaint1.SetComplaintProblemInfo(complaintProblemInfo, customerCallInfo);
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        public void ReComplaint()
        {
            this.Close();
        }

    }
}
