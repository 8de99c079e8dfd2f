/*
 * Shows one call recording record in read-only fields and lets the user mark it qualified or
 * unqualified. ShowEdit must come first, because it stores the record that the save handler later
 * updates. Saving writes the chosen state into that same record object and sends it through the
 * quality inspection service, then closes. Any failure goes to the common exception handler, and
 * the form stays open.
 */
using System;
using C5.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.QualityInspection
{
    /// <summary>
    /// 电话质检：显示一条通话录音记录，选择合格/不合格后保存质检状态
    /// </summary>
    public partial class FrmQualityPhone : FrmBase
    {
        /// <summary>
        /// This is the record being inspected. ShowEdit assigns it and btnSave_Click changes it in
        /// place.
        /// </summary>
        private JustCallInfo record;

        public FrmQualityPhone()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示录音记录并质检
        /// </summary>
        public void ShowEdit(JustCallInfo record)
        {
            this.record = record;
            txtCallerNumber.Text = record.CallerNumber;
            txtCalleeNumber.Text = record.CalleeNumber;
            txtWorkNo.Text = record.WorkNo;
            txtUserName.Text = record.UserName;
            txtStationName.Text = record.StationName;
            txtAnswerTime.Text = record.AgentAnswerStamp.ToString("yyyy-MM-dd HH:mm:ss");
            txtEndTime.Text = record.AgentEndStamp.ToString("yyyy-MM-dd HH:mm:ss");
            txtFileName.Text = record.FileName;
            // Any state other than Unqualified, including one not yet inspected, preselects
            // Qualified, so the radio group always holds a value to save.
            rgResult.EditValue = record.QualityState == (int)QualityStatus.Unqualified ? (int)QualityStatus.Unqualified : (int)QualityStatus.Qualified;
            // The form is modal, so ShowEdit returns only after it closes.
            ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // QualityState is changed before the service call, so the caller's object keeps
                // the new state even if the call throws.
                record.QualityState = Convert.ToInt32(rgResult.EditValue);
                ServiceInvoker.Invoke<IQualityInspectionService>(service => service.UpdateRecordState(record), ModuleName.CRM);
                CommonUI.ShowNoticeMessageBox("保存成功");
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
