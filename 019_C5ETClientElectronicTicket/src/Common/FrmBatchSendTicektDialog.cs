/*
 * Dialog for bulk-sending vouchers. It defaults the send count to the total waiting customers and
 * fills the face-value list for the given voucher source. On submit it checks the inputs, resets
 * the progress bar and raises btnSubmitClick. The subscriber then does the sending and reports
 * progress through the controls in DicControls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C5.ET.Client.ElectronicTicket.BaseData;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.ET.Client.ElectronicTicket.Common
{
    /// <summary>
    /// 群发抵用券对话框：选择面值和发送条数，提交后由调用窗体在后台发送，并通过 DicControls 更新进度
    /// </summary>
    public partial class FrmBatchSendTicektDialog : FrmBase
    {
        /// <summary>
        /// 提交事件（发送条数、面值ID、面值）
        /// </summary>
        public delegate void SubmitClickEventHandler(object sender, EventArgs e, int number, string amountid, double amountvalue);

        /// <summary>
        /// Raised synchronously on the UI thread, after validation passes.
        /// </summary>
        public event SubmitClickEventHandler btnSubmitClick;

        /// <summary>
        /// Upper bound for the send count, fixed at construction.
        /// </summary>
        private readonly int totality;

        /// <summary>
        /// 进度条、进度文字及对话框本身，供调用窗体的后台任务更新
        /// </summary>
        public Dictionary<string, Control> DicControls { get; private set; }

        public FrmBatchSendTicektDialog(int totality, string ticketSourceId)
        {
            InitializeComponent();
            this.totality = totality;
            txtNumber.Text = totality.ToString();
            lbPercentage.Text = string.Format("待发送客户共{0}条", totality);
            // Subscribers look up controls by these exact keys, so renaming a key breaks their
            // progress updates.
            DicControls = new Dictionary<string, Control>
            {
                { "progressBar", progressBar },
                { "lbPercentage", lbPercentage },
                { "FrmBatchSendTicektDialog", this }
            };
            ComBoxHelper.InitTicketAmount(lueAmount, ticketSourceId, false);
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            int number;
            // Accepts only 1 to totality: with totality 50, "0" and "60" are rejected and "20"
            // passes.
            if (!int.TryParse(txtNumber.Text.Trim(), out number) || number <= 0 || number > totality)
            {
                CommonUI.ShowMessageBox(string.Format("发送条数必须为1到{0}之间的整数", totality), "提示");
                return;
            }
            if (lueAmount.EditValue == null || string.IsNullOrEmpty(lueAmount.Text))
            {
                CommonUI.ShowMessageBox("请选择面值", "提示");
                return;
            }
            // Maximum equals the count to send, so the subscriber can step Value by one per
            // voucher until it reaches the count.
            progressBar.Maximum = number;
            progressBar.Value = 0;
            if (btnSubmitClick != null)
            {
                btnSubmitClick(this, e, number, lueAmount.EditValue.ToString(), Convert.ToDouble(lueAmount.Text));
            }
        }
    }
}
