/*
 * A dialog for reviewing a station appeal: the user picks pass or fail and writes an explanation.
 * The caller shows it and, on OK, reads ApproveStatus and ApproveDesc. btnOk_Click fills these
 * only after both inputs pass its checks, and Cancel leaves them unchanged.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 审核网点申诉：选择审核结果并填写审核说明
    /// </summary>
    public partial class FrmComplaintAppealProcess : FrmBase
    {
        /// <summary>
        /// 审核结果："1" 通过，"0" 不通过
        /// </summary>
        public string ApproveStatus { get; set; }

        /// <summary>
        /// 审核说明
        /// </summary>
        public string ApproveDesc { get; set; }

        public FrmComplaintAppealProcess()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The designer gives the radio group no starting value, so EditValue stays null until
            // a result is picked.
            if (rgApproveStatus.EditValue == null)
            {
                CommonUI.ShowNoticeMessageBox("请选择审核结果");
                return;
            }
            // Trimming makes whitespace-only text count as empty, and the stored ApproveDesc is
            // trimmed the same way.
            if (string.IsNullOrEmpty(txtApproveDesc.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("请填写审核说明");
                txtApproveDesc.Focus();
                return;
            }
            // The properties are filled before DialogResult is set, because setting DialogResult
            // on a modal form closes it.
            ApproveStatus = Convert.ToString(rgApproveStatus.EditValue);
            ApproveDesc = txtApproveDesc.Text.Trim();
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
