/*
 * An amount entry panel whose Save and Cancel buttons only invoke the host-set DoSave and DoCancel
 * delegates. GetUpdateAmount validates the typed text and returns the amount.
 */
using System;
using System.Text.RegularExpressions;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 批量修改结算金额
    /// </summary>
    public partial class UcListUpdateAmount : UcBaseControl
    {
        /// <summary>
        /// Both delegates stay null until assigned, and until then a click does nothing.
        /// </summary>
        public Action DoSave;     //保存事件

        public Action DoCancel;     //取消事件

        public UcListUpdateAmount()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (DoSave != null)
            {
                DoSave();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (DoCancel != null)
            {
                DoCancel();
            }
        }

        /// <summary>
        /// 获取修改后的金额。为空或不是数字时提示并返回false
        /// </summary>
        public bool GetUpdateAmount(out double amount)
        {
            amount = 0;
            if (txtUpdateAmount.Text == string.Empty)
            {
                CommonUI.ShowNoticeMessageBox("更新金额不能为空！");
                return false;
            }
            // The pattern allows an optional minus, digits and one point, and TryParse must also
            // succeed. For example, "12.5" gives 12.5, while "-" or spaces alone match the pattern
            // but fail the parse.
            if (Regex.IsMatch(txtUpdateAmount.Text.Trim(), @"^[\-]?[0-9]*[\.]?[0-9]*$") && double.TryParse(txtUpdateAmount.Text.Trim(), out amount))
            {
                return true;
            }
            amount = 0;
            CommonUI.ShowErrorMessageBox("更新金额必须是数字！");
            return false;
        }
    }
}
