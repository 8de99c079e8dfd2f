/*
 * Dialog for topping up one account: it shows the current balance, checks the entered amount, and
 * submits it as a one-item list through AccountReChargeExcel.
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
    /// 账户充值：输入充值金额后提交
    /// </summary>
    public partial class FrmReCharge : FrmBase
    {
        private readonly LhSalesmanAccount account;
        private readonly LhSalesmanAccountBll accountBll = new LhSalesmanAccountBll();

        public FrmReCharge(LhSalesmanAccount account)
        {
            InitializeComponent();
            this.account = account;
            txtAccount.Text = account.code + "-" + account.name;
            txtBalance.Text = account.empBalance.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal amount;
            // The trimmed text must parse as a decimal above zero: " 50.5 " passes as 50.5, while
            // "0", "-3" or "abc" show the notice and keep the dialog open.
            if (!decimal.TryParse(txtValue.Text.Trim(), out amount) || amount <= 0)
            {
                CommonUI.ShowNoticeMessageBox("充值金额必须为大于0的数字！");
                return;
            }
            // RechargeMoney is set on the caller's account before the call, so it stays set even
            // if the call fails.
            account.RechargeMoney = amount;
            string error;
            if (!accountBll.AccountReChargeExcel(new List<LhSalesmanAccount> { account }, out error))
            {
                // Shows the error text returned through out; only success closes the dialog.
                CommonUI.ShowNoticeMessageBox(error);
                return;
            }
            CommonUI.ShowNoticeMessageBox("保存成功！");
            Close();
        }
    }
}
