/*
 * Dialog that enables or disables data authority for a batch of accounts: the constructor shows
 * their codes and checks Enable, and Save sends every code with one status through
 * AccountUpadateState, closing only on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.BasicData
{
    /// <summary>
    /// 数据权限：启用或禁用所选账户的数据权限
    /// </summary>
    public partial class FrmDataAuthority : FrmBase
    {
        private readonly List<LhSalesmanAccount> accounts;
        private readonly LhSalesmanAccountBll accountBll = new LhSalesmanAccountBll();

        public FrmDataAuthority(List<LhSalesmanAccount> accounts)
        {
            InitializeComponent();
            this.accounts = accounts;
            // The codes are joined with commas for display only; an empty list shows an empty box,
            // and a null list makes Select throw ArgumentNullException.
            txtAccount.Text = string.Join(",", accounts.Select(a => a.code));
            chkEnable.Checked = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A checked box maps to the int value of AccountStatus.Active and an unchecked box
            // maps to 0, applied to every listed code in one call.
            var critertion = new AccountCritertion
            {
                lstCode = accounts.Select(a => a.code).ToList(),
                status = chkEnable.Checked ? AccountStatus.Active.GetIntType() : 0
            };
            // On failure the dialog stays open with a fixed message; only success closes it.
            if (!accountBll.AccountUpadateState(critertion))
            {
                CommonUI.ShowNoticeMessageBox("设置失败！");
                return;
            }
            CommonUI.ShowNoticeMessageBox("保存成功！");
            Close();
        }
    }
}
