/*
 * Shows a complaint's duty record together with its appeals so a user can process the latest
 * appeal. The constructor stores the complaint and the permission flag, and it wires the embedded
 * process control's save event and its add-duty-station callback. ShowEdit then replaces the
 * complaint, loads the form into the main frame under the waybill number, and calls Initialize.
 * Initialize fetches the appeals and fills the list, complaint, duty and process controls. Saving
 * in the process control closes the form. ShowEdit does nothing when the complaint or its problem
 * is null, so Initialize never runs without both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using C5.CRM.Client.Penalty.Dao;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 处理责任网点申诉
    /// </summary>
    public partial class FrmDutyAppealProcess : FrmBase
    {
        #region 构造函数

        /// <summary>
        /// canProcess is kept for Initialize, where it decides whether the process control can be
        /// edited; the complaint given here is replaced by the one passed to ShowEdit.
        /// </summary>
        public FrmDutyAppealProcess(ComplaintProblemDutyInfo complaint, bool canProcess)
        {
            InitializeComponent();
            CurrentComplaint = complaint;
            CanProcess = canProcess;
            this.ucDutyAppealProcess1.AppealProcessSaved += new EventHandler(this.OnAppealProcessSaved);
            // The process control calls back into AddDutyStation, so the dialog opens with this
            // form's current complaint problem.
            this.ucDutyAppealProcess1.DoAddDutyStationEvent = this.AddDutyStation;
        }
        #endregion

        #region 属性

        private ComplaintProblemDutyInfo CurrentComplaint { get; set; }

        private bool CanProcess { get; set; }

        #endregion

        #region 事件方法

        public void ShowEdit(ComplaintProblemDutyInfo complaint)
        {
            CurrentComplaint = complaint;
            if (this.CurrentComplaint != null && this.CurrentComplaint.ComplaintProblem != null)
            {
                var frmmain = FrmMainParent.GetFrmMain;
                // The form is placed in the main frame under the waybill number before any of its
                // controls are filled.
                frmmain.LoadView(this, this.CurrentComplaint.ComplaintProblem.WaybillNo);

                Initialize();
            }
        }

        private void Initialize()
        {
            // A null result from the DAO becomes an empty list, so the list control and the
            // latest-appeal search below still run when there are no appeals.
            IList<ComplaintDutyAppealInfo> appeals = PenaltyDao.Instance.RetrieveManagerAppeals(this.CurrentComplaint.ComplaintDuty) ?? new List<ComplaintDutyAppealInfo>();
            this.ucDutyAppealList1.GetWaybillNo(this.CurrentComplaint.ComplaintProblem.WaybillNo);
            this.ucDutyAppealList1.Init(appeals);

            this.ucComplaintInfo1.LoadData(this.CurrentComplaint.ComplaintProblem);
            this.ucComplaintDutyInfo1.LoadData(this.CurrentComplaint.ComplaintDuty);

            this.ucDutyAppealProcess1.CurrentDuty = this.CurrentComplaint.ComplaintDuty;
            this.ucDutyAppealProcess1.CurrentComplaintProblemInfo = this.CurrentComplaint.ComplaintProblem;
            // 处理最近一次申诉
            ComplaintDutyAppealInfo lastAppeal = appeals.OrderBy(item => item.AppealTime).LastOrDefault();
            // LastOrDefault after a stable OrderBy picks the greatest AppealTime; when times are
            // equal, the appeal that comes later in the DAO result wins. With no appeals, nothing
            // is preselected.
            if (lastAppeal != null)
            {
                this.ucDutyAppealProcess1.SetCurrentDutyAppeal(lastAppeal);
            }
            this.ucDutyAppealProcess1.SetEditable(this.CanProcess);
            // Manager editing depends on both the permission flag and the station type of the
            // signed-in user.
            this.ucDutyAppealProcess1.SetManagerEditable(this.CanProcess, AuthManager.AuthUserInfo.StationType);
        }

        /// <summary>
        /// 增加责任网点
        /// </summary>
        private void AddDutyStation()
        {
            FrmAddDutyStation frmAddDutyStation = new FrmAddDutyStation();
            frmAddDutyStation.CurrentComplaint = this.CurrentComplaint.ComplaintProblem;
            // The dialog is modal and receives only the complaint problem, not the duty record.
            frmAddDutyStation.ShowDialog();
        }

        public void OnAppealProcessSaved(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
