/*
 * Lets a branch review an arbitration application: Pass moves it to Arbitrage, and Not Pass moves
 * it to AuditNotPass. ShowEdit must run first, because it stores the application both buttons act
 * on, fills the read-only fields, counts the recordings and opens the form as a main-window tab.
 * Examine writes the new state and opinion, calls the service, and on success raises
 * HandleRefreshForm for the list before closing.
 */
using System;
using System.Collections.Generic;
using C5.Common;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace CRM.Client.ArbitrationOffice
{
    /// <summary>
    /// 分公司审核：通过转仲裁，不通过退回上报方
    /// </summary>
    public partial class FrmExamineNew : FrmBase
    {
        /// <summary>
        /// 审核完成后，刷新列表
        /// </summary>
        public event Action<object, EventArgs> HandleRefreshForm;

        private ProblemApplyInfo m_problemApplyInfo;

        public FrmExamineNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开审核页面
        /// </summary>
        /// <param name="applyInfo">申请单</param>
        /// <param name="isExamine">可否审核</param>
        /// <param name="recordings">上报录音</param>
        public void ShowEdit(ProblemApplyInfo applyInfo, bool isExamine, IList<RecordingsUploadInfo> recordings)
        {
            m_problemApplyInfo = applyInfo;
            txtWaybillNo.Text = applyInfo.WaybillNo;
            txtApplyerStation.Text = applyInfo.ApplyerStationName;
            txtApplyType.Text = applyInfo.ApplyTypeName;
            // A null recording list counts as zero; only the count is shown.
            lblRecordings.Text = "上报录音：" + (recordings == null ? 0 : recordings.Count) + " 条";
            btnPass.Enabled = btnNotPass.Enabled = isExamine;
            FrmMainParent.GetFrmMain.LoadView(this, applyInfo.WaybillNo, 5);
        }

        private void btnPass_Click(object sender, EventArgs e)
        {
            Examine(ApplyState.Arbitrage);
        }

        private void btnNotPass_Click(object sender, EventArgs e)
        {
            // A rejection needs an opinion after trimming; a pass sends whatever was typed, which
            // may be empty.
            if (string.IsNullOrEmpty(txtAuditContent.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("请填写审核意见！");
                return;
            }
            Examine(ApplyState.AuditNotPass);
        }

        private void Examine(ApplyState state)
        {
            try
            {
                // The object changed here is the same instance the caller passed to ShowEdit, so
                // it keeps the new state and opinion even if the service returns 0 or throws.
                m_problemApplyInfo.State = (decimal)state;
                m_problemApplyInfo.AuditContent = txtAuditContent.Text.Trim();
                int result = ServiceInvoker.Invoke<IArbitrationProblemService, int>(q => q.ExamineUpdate(m_problemApplyInfo), ModuleName.CRM);
                // A result of 0 is reported as the case's state having changed; the form then
                // stays open and no refresh is raised.
                if (result == 0)
                {
                    CommonUI.ShowNoticeMessageBox("该件状态已发生变化，请查询");
                    return;
                }
                CommonUI.ShowNoticeMessageBox("审核成功");
                if (HandleRefreshForm != null)
                {
                    HandleRefreshForm(this, EventArgs.Empty);
                }
                this.Close();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
