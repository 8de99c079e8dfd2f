/*
 * Modal dialog for changing one penalty amount: ShowDialog(int) shows the current value, runs the
 * base modal loop and parses the typed text as the result. The buttons only set DialogResult,
 * which closes the dialog, and the KeyPress filter limits typing to digits and backspace.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.QualityInspection
{
    /// <summary>
    /// 修改单条考核金额：显示修改前金额，输入修改后的非负整数金额
    /// </summary>
    public partial class FrmPenaltyAmountModify : FrmBase
    {
        public FrmPenaltyAmountModify()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示当前金额并等待输入；返回修改后的金额，取消或未输入时返回 -1
        /// </summary>
        public int ShowDialog(int penaltyAmount)
        {
            txtOldAmount.Text = Convert.ToString(penaltyAmount);
            if (base.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(txtNewAmount.Text))
            {
                int amount;
                if (int.TryParse(txtNewAmount.Text, out amount))
                {
                    return amount;
                }
            }
            // Cancel, empty text and text that fails to parse all end here with -1.
            return -1;
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 只允许输入数字和退格，最多六位
        /// </summary>
        private void txtNewAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A digit is accepted only while the text holds at most five characters, so once it
            // reads "123456" the next digit is blocked.
            e.Handled = e.KeyChar < '0' || e.KeyChar > '9' || txtNewAmount.Text.Length > 5;
            if (e.KeyChar == '\b')
            {
                e.Handled = false;
            }
        }
    }
}
