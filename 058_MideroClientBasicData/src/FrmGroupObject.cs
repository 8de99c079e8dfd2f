/*
 * Dialog that moves one account to another settlement group: the constructor shows the current
 * group and sets up group autocomplete, and Save sends the chosen code through
 * AccountSettObjectManager.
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
    /// 结算组：把账户移到指定的结算组
    /// </summary>
    public partial class FrmGroupObject : FrmBase
    {
        private readonly LhSalesmanAccount account;
        private readonly LhSalesmanAccountBll accountBll = new LhSalesmanAccountBll();

        public FrmGroupObject(LhSalesmanAccount account)
        {
            InitializeComponent();
            this.account = account;
            txtAccount.Text = account.code + "-" + account.name;
            txtValue.Text = account.groupName;
            // The autocomplete is set up with the logged-in user's StationId.
            AutoCompleteHelper.InitStartGroupAutoComplete(txtValue, AuthManager.AuthUserInfo.StationId);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The group code comes from Tag, not from the typed text; a null Tag stops the save
            // with a prompt.
            if (txtValue.Tag == null)
            {
                CommonUI.ShowNoticeMessageBox("请选择结算组！");
                return;
            }
            // groupCode must be copied to oldGroupCode before it is overwritten; both changes stay
            // on the caller's account object even if the call fails.
            account.oldGroupCode = account.groupCode;
            account.groupCode = txtValue.Tag.ToString();
            string error = null;
            // The account is wrapped in a one-item list, and the service fills error by ref, which
            // is shown as is.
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
