/*
 * Modal dialog for the duty handling of one complaint. It shows the complaint and lists its duty
 * records, and it lets the user add a duty station or declare the complaint free of duty. ShowEdit
 * must be called to fill the controls and open the dialog. The complaint from the constructor is
 * used by every action.
 */
using System;
using C5.CRM.Client.Penalty.Dao;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Penalty.UserControls
{
    /// <summary>
    /// 投诉责任处理：增加责任网点或判定无责
    /// </summary>
    public partial class FrmDutyPenalty : FrmBase
    {
        private readonly ComplaintProblemInfo _complaint;

        public FrmDutyPenalty(ComplaintProblemInfo complaint)
        {
            InitializeComponent();
            _complaint = complaint;
        }

        /// <summary>
        /// 打开责任处理
        /// </summary>
        /// <param name="waybillNo">运单号(窗体标题)</param>
        public void ShowEdit(string waybillNo)
        {
            Text = "责任处理-" + waybillNo;
            ucComplaintInfo1.LoadData(_complaint);
            LoadDuties();
            // ShowDialog blocks until the dialog closes, so the title, complaint and duties are
            // all loaded before it appears.
            ShowDialog();
        }

        private void LoadDuties()
        {
            gcDuty.DataSource = PenaltyDao.Instance.RetrieveComplaintDuties(_complaint.Id);
        }

        private void btnAddDutyStation_Click(object sender, EventArgs e)
        {
            FrmAddDutyStation frmAddDutyStation = new FrmAddDutyStation();
            frmAddDutyStation.CurrentComplaint = _complaint;
            frmAddDutyStation.ShowDialog();
            // The duty list is fetched again after the add dialog closes, whether or not a station
            // was added.
            LoadDuties();
        }

        private void btnNoneDuty_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes cancels without calling the service.
            if (CommonUI.ShowQuestionMessageBox("确定该投诉无责吗？") != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            try
            {
                PenaltyDao.Instance.PunishNoneDuty(_complaint.Id);
                CommonUI.ShowNoticeMessageBox("无责处理成功");
                // The dialog closes only after the service call succeeds; on an exception the
                // error is shown and the dialog stays open.
                Close();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
