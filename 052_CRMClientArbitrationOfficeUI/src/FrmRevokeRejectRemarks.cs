/*
 * Collects the reason for a batch revoke or reject. The caller sets FormType before showing the
 * dialog. Load then sets the title and shows the revoke-type picker only for "Revoke". OK
 * validates the input, publishes strReason and RevokeType, and closes with DialogResult.OK, so
 * callers should read those two properties only after an OK result.
 */
using System;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 批量撤销/驳回时填写原因（FormType：Revoke 撤销，需选撤销类型；Reject 驳回）
    /// </summary>
    public partial class FrmRevokeRejectRemarks : FrmBase
    {
        /// <summary>
        /// 窗体类型：Revoke 撤销，Reject 驳回
        /// </summary>
        public string FormType { get; set; }

        /// <summary>
        /// 填写的原因
        /// </summary>
        public string strReason { get; private set; }

        /// <summary>
        /// 选择的撤销类型（撤销时）
        /// </summary>
        public string RevokeType { get; private set; }

        public FrmRevokeRejectRemarks()
        {
            InitializeComponent();
        }

        private void FrmRevokeRejectRemarks_Load(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive, so any other value, including null, is
            // handled as a reject.
            bool isRevoke = FormType == "Revoke";
            this.Text = isRevoke ? "撤销原因" : "驳回原因";
            lblRevokeType.Visible = isRevoke;
            RevokeTypeEdit.Visible = isRevoke;
            if (isRevoke)
            {
                new ComBoxHelper().InitRevokeType(RevokeTypeEdit, false);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The revoke type is checked before the reason, so when both are missing only this
            // notice appears. Returning without setting DialogResult keeps the dialog open.
            if (FormType == "Revoke" && RevokeTypeEdit.EditValue == null)
            {
                CommonUI.ShowNoticeMessageBox("请选择撤销类型！");
                return;
            }
            if (string.IsNullOrEmpty(txtReason.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("请填写原因！");
                return;
            }
            // The reason is stored trimmed, so "  abc " becomes "abc". Input that is only
            // whitespace was already rejected above.
            strReason = txtReason.Text.Trim();
            // EditValue cannot be null here for a revoke because of the first check. For a reject,
            // RevokeType is left null.
            RevokeType = FormType == "Revoke" ? RevokeTypeEdit.EditValue.ToString() : null;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
