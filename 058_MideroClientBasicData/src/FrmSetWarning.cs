/*
 * Dialog that sets one account's balance warning amount: it shows the current empWarningFee,
 * checks the new value, and saves through AccountUpdateWarning.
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
    /// 余额预警：设置账户余额低于多少时提醒
    /// </summary>
    public partial class FrmSetWarning : FrmBase
    {
        private readonly LhSalesmanAccount account;
        private readonly LhSalesmanAccountBll accountBll = new LhSalesmanAccountBll();

        public FrmSetWarning(LhSalesmanAccount account)
        {
            InitializeComponent();
            this.account = account;
            txtAccount.Text = account.code + "-" + account.name;
            txtValue.Text = account.empWarningFee.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal amount;
            // Zero is allowed here, unlike in the recharge dialog: "0" passes, while "-1" or "abc"
            // show the notice.
            if (!decimal.TryParse(txtValue.Text.Trim(), out amount) || amount < 0)
            {
                CommonUI.ShowNoticeMessageBox("预警金额必须为不小于0的数字！");
                return;
            }
            // empWarningFee is changed on the caller's account before saving, and it stays changed
            // if the save fails.
            account.empWarningFee = amount;
            if (!accountBll.AccountUpdateWarning(account))
            {
                // Failure shows only a fixed message, because AccountUpdateWarning returns just a
                // bool.
                CommonUI.ShowNoticeMessageBox("设置失败！");
                return;
            }
            CommonUI.ShowNoticeMessageBox("保存成功！");
            Close();
        }
    }
}
