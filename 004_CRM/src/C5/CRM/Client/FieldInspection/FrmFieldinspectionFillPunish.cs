/*
 * Edits an inspection deduction: the old amount is shown read-only, and the new amount and reason
 * fields are public so a Replayed handler can read them; confirm only raises the event, cancel
 * closes directly.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.FieldInspection
{
    /// <summary>
    /// 免罚（修改考核罚款）填写窗体：显示原扣分，填写新扣分与改扣原因，确定后通知调用方
    /// </summary>
    public partial class FrmFieldinspectionFillPunish : FrmBase
    {
        /// <summary>
        /// 点击确定时触发，调用方读取 txtNewAmount、txtRemark 并关闭窗体
        /// </summary>
        public event Action Replayed;

        public FrmFieldinspectionFillPunish()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The null check means a click with no subscriber does nothing instead of throwing.
            if (Replayed != null)
                Replayed();
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
