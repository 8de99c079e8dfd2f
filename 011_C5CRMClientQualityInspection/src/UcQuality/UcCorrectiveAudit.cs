/*
 * Audits a corrective report: the Save and Close buttons only raise the Replayed and Close events,
 * so whichever host subscribes does the saving and closing, and two handlers enable the deadline
 * and penalty-amount editors only when they apply.
 */
using System;
using System.Windows.Forms;

namespace C5.CRM.Client.QualityInspection.UcQuality
{
    /// <summary>
    /// 整改报告审核：审核方案（通过/驳回重新整改及期限）、确认整改合格、罚款与审核意见要求
    /// </summary>
    public partial class UcCorrectiveAudit : UserControl
    {
        /// <summary>
        /// 保存审核意见
        /// </summary>
        public event Action Replayed;

        /// <summary>
        /// 关闭
        /// </summary>
        public event Action Close;

        public UcCorrectiveAudit()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing, and the null check keeps it from
            // throwing.
            if (Replayed != null)
                Replayed();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (Close != null)
                Close();
        }

        /// <summary>
        /// 驳回重新整改时才填写整改期限
        /// </summary>
        private void txtAuditProgramme_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 1 enables QualityTime; any other index, including -1 when nothing is
            // selected, disables it.
            QualityTime.Enabled = txtAuditProgramme.SelectedIndex == 1;
        }

        /// <summary>
        /// 勾选罚款时才填写罚款金额
        /// </summary>
        private void textEdit5_CheckedChanged(object sender, EventArgs e)
        {
            txtPenaltyAmount.Enabled = textEdit5.Checked;
        }
    }
}
