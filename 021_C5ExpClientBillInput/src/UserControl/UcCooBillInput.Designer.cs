using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Exp.Client.BillInput.UserControl
{
    public partial class UcCooBillInput : UcBaseControl
    {
        private void JumptxtToPay()
        {
            if (txtToPaymentAmt.Enabled && string.IsNullOrEmpty(txtToPaymentAmt.Text))
            {
                txtToPaymentAmt.Focus();
                return;
            }
            JumpTxtCollection();
        }

        private void JumpTxtCollection()
        {
            if (txtCollectionAmt.Enabled && string.IsNullOrEmpty(txtCollectionAmt.Text))
            {
                txtCollectionAmt.Focus();
                return;
            }
            JumpSendUser();
        }

        private void JumpSendUser()
        {
            if (chkLockSend.Checked)
            {
                atxtReceivePhone.Focus();
                atxtReceivePhone.SelectAll();
                return;
            }
            atxtSendCounty.Focus();
            atxtSendCounty.SelectAll();
        }

        private void SetMessage(string msg)
        {
            SetMessage(msg, false);
        }

        private void SetMessage(string msg, bool isSound)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }
            if (!isSound)
            {
                CommonUI.ShowNoticeMessageBox(msg);
                lblSuccessMsg.Text = "";
                return;
            }
            lblSuccessMsg.Text = msg;
        }

        private void txtWaybillNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (string.IsNullOrEmpty(atxtTakeUserName.Text))
                {
                    atxtTakeUserCode.Focus();
                    return;
                }
                atxtSendCounty.Focus();
                atxtSendCounty.SelectAll();
            }
        }

        private void btnClearSendUserInfo_Click(object sender, EventArgs e)
        {
            atxtSendTel.Text = atxtSendPhone.Text = atxtSendCounty.Text = atxtSendName.Text =
                atxtSendCustomerCode.Text = atxtSendCustomerName.Text = atxtSendAddress.Text =
                atxtSendStationCode.Text = string.Empty;
            atxtSendPhone.Focus();
        }

        private void btnClearReceiveUserInfo_Click(object sender, EventArgs e)
        {
            atxtReceiveTel.Text = atxtReceivePhone.Text = atxtReceiveName.Text =
                atxtReceiveCustomerName.Text = atxtReceiveAddress.Text = string.Empty;
            atxtReceivePhone.Focus();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
