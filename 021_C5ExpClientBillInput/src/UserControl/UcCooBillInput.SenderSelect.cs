/*
 * Fills the sender customer controls from the row chosen in the sender autocomplete. Triggers are
 * turned off around the fill and back on after it.
 */
using System.Data;

namespace C5.Exp.Client.BillInput.UserControl
{
    public partial class UcCooBillInput
    {
        /// <summary>
        /// 发件客户选中（手机、电话、客户编码、网点、地址的自动完成）：填寄件客户信息
        /// </summary>
        private void atxtSendPhone_ItemSelected(object obj)
        {
            // A selection that is not a DataRowView is ignored, and the controls are left
            // unchanged.
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                this.SetTriggersState(false);
                BillUtility.FillSendCustomer(view, this.atxtSendCustomerCode, this.atxtSendName, this.atxtSendPhone, this.atxtSendTel, this.atxtSendAddress);
                this.SetTriggersState(true);
            }
        }
    }
}
