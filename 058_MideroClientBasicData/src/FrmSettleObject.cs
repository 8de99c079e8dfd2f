/*
 * Lets the user pick the settlement object (an account code) for one salesman account and save it.
 * The constructor shows the account and its current target code, then turns on account
 * auto-completion for the value box. On save, the code is written into the account passed in and
 * sent to the business layer as a one-item list. A failed save shows the returned error and leaves
 * the form open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.BasicData
{
    /// <summary>
    /// 结算对象：为账户指定结算对象（账户编码）
    /// </summary>
    public partial class FrmSettleObject : FrmBase
    {
        private readonly LhSalesmanAccount account;
        private readonly LhSalesmanAccountBll accountBll = new LhSalesmanAccountBll();

        public FrmSettleObject(LhSalesmanAccount account)
        {
            InitializeComponent();
            this.account = account;
            txtAccount.Text = account.code + "-" + account.name;
            txtValue.Text = account.targetObjectCode;
            AutoCompleteHelper.InitAccountAuto(txtValue);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtValue.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("请选择结算对象！");
                return;
            }
            // A non-null Tag on the value box wins over the typed text, so a picked entry saves
            // its tagged value rather than the display text.
            account.targetObjectCode = txtValue.Tag != null ? txtValue.Tag.ToString() : txtValue.Text.Trim();
            string error = null;
            // The business call fills error on failure; the form closes only after a success
            // message.
            if (!accountBll.AccountSettObjectManager(new List<LhSalesmanAccount> { account }, ref error))
            {
                CommonUI.ShowNoticeMessageBox(error);
                return;
            }
            CommonUI.ShowNoticeMessageBox("保存成功！");
            Close();
        }
    }
}
