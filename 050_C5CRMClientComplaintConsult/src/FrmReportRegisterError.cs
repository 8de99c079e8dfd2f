/*
 * Sends an error report for a complaint record. The caller sets ComplaintProblemInfo before
 * showing the dialog, and Load shows its waybill. OK sends the record's Id and TypeCode with the
 * trimmed reason to the server and closes with OK only when the call returns true.
 */
using System;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 登记报错：对工单的登记内容上报错误原因
    /// </summary>
    public partial class FrmReportRegisterError : FrmBase
    {
        /// <summary>
        /// 报错的工单（TypeCode 为工单类型）
        /// </summary>
        public ComplaintProblemInfo ComplaintProblemInfo { get; set; }

        public FrmReportRegisterError()
        {
            InitializeComponent();
        }

        private void FrmReportRegisterError_Load(object sender, EventArgs e)
        {
            // Load accepts a missing record and leaves the waybill box empty.
            if (ComplaintProblemInfo != null)
                txtWaybillNo.Text = ComplaintProblemInfo.WaybillNo;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only reason is refused before any server call is made.
            if (string.IsNullOrEmpty(txtErrorReason.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("请填写报错原因");
                txtErrorReason.Focus();
                return;
            }
            if (ComplaintNetHelper.ReportRegistError(ComplaintProblemInfo.Id, ComplaintProblemInfo.TypeCode, txtErrorReason.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("登记报错成功");
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
