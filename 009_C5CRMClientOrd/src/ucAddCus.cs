/*
 * A customer edit panel. SetCustomerCallInfo keeps the given object and fills the text boxes. Save
 * writes the trimmed values back into that same object, creating one if none was set, then
 * refreshes and closes the hosting FrmAddCustomer. Nothing here stores the customer anywhere else.
 */
using System;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 新增/编辑客户信息
    /// </summary>
    public partial class ucAddCus : UcBaseControl
    {
        private CustomerCallInfo customerCallInfo;

        public ucAddCus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 编辑时显示客户信息
        /// </summary>
        public void SetCustomerCallInfo(CustomerCallInfo info)
        {
            // info must not be null, or the first property read throws.
            customerCallInfo = info;
            txtCusName.Text = info.CusName;
            txtContactName.Text = info.ContactName;
            txtMobilephone.Text = info.Mobilephone;
            txtPhone.Text = info.Phone;
            txtAddress.Text = info.Address;
            txtRemark.Text = info.Remark;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The name is trimmed before the check, so a name of only spaces is rejected.
            if (string.IsNullOrEmpty(txtCusName.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("客户名称不能为空！");
                return;
            }
            if (customerCallInfo == null)
            {
                customerCallInfo = new CustomerCallInfo();
            }
            customerCallInfo.CusName = txtCusName.Text.Trim();
            customerCallInfo.ContactName = txtContactName.Text.Trim();
            customerCallInfo.Mobilephone = txtMobilephone.Text.Trim();
            customerCallInfo.Phone = txtPhone.Text.Trim();
            customerCallInfo.Address = txtAddress.Text.Trim();
            customerCallInfo.Remark = txtRemark.Text.Trim();
            // When the panel sits in any other form, the values are still updated but nothing is
            // refreshed or closed.
            FrmAddCustomer frm = FindForm() as FrmAddCustomer;
            if (frm != null)
            {
                frm.RefreshData();
                frm.Close();
            }
        }
    }
}
