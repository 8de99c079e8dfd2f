/*
 * Handles picks from the bill form's auto-complete lists and the buttons that open them. A pick
 * found by address is handled the same way as a pick found by phone. A sender pick fills the
 * sender fields from the chosen row. The select buttons focus an editor and then open its list.
 */
using System;
using System.Data;

namespace C5.Exp.Client.BillInput
{
    public partial class FrmInputBill
    {
        /// <summary>
        /// 发件客户选中（手机、电话、客户编码、网点的自动完成）：填寄件客户信息
        /// </summary>
        private void atxtSendPhone_ItemSelected(object obj)
        {
            // A selection that is null or is not a DataRowView is ignored.
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                // Triggers are switched off before the sender fields are filled and switched back
                // on after.
                this.SetTriggersState(false);
                BillUtility.FillSendCustomer(view, this.atxtSendCustomerCode, this.atxtSendName, this.atxtSendPhone, this.atxtSendTel, this.atxtSendAddress);
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// 按地址查到的发件客户，与按手机查到的相同处理
        /// </summary>
        private void atxtSendAddress_ItemSelected(object obj)
        {
            this.atxtSendPhone_ItemSelected(obj);
        }

        /// <summary>
        /// 按地址查到的收件人，与按手机查到的相同处理
        /// </summary>
        private void atxtReceiveAddress_ItemSelected(object obj)
        {
            this.atxtReceivePhone_ItemSelected(obj);
        }

        /// <summary>
        /// 选择目的站：弹出目的站列表
        /// </summary>
        private void btnSelectDesOrg_Click(object sender, EventArgs e)
        {
            // The editor is focused before ShowList, so its popup opens from the editor that now
            // has focus.
            this.atxtDesOrg.Focus();
            this.atxtDesOrg.ShowList();
        }

        /// <summary>
        /// 选择发件客户：弹出按客户编码查询的列表
        /// </summary>
        private void btnSelectSendCustomer_Click(object sender, EventArgs e)
        {
            this.atxtSendCustomerCode.Focus();
            this.atxtSendCustomerCode.ShowList();
        }
    }
}
