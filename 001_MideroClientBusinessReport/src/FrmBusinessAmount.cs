/*
 * Collects one opening amount per payment channel for the current user's station, sums them into a
 * balance and saves the record through LhBusinessReportBll; the dialog closes with OK only when
 * that save succeeds.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.BusinessReport
{
    /// <summary>
    /// 录入网点各收款方式的期初余额（首次使用经营报告时）
    /// </summary>
    public partial class FrmBusinessAmount : FrmBase
    {
        private readonly LhBusinessReportBll businessReportBll = new LhBusinessReportBll();

        public FrmBusinessAmount()
        {
            InitializeComponent();
        }

        private static decimal Amount(DevExpress.XtraEditors.TextEdit edit)
        {
            decimal value;
            // TryParse leaves value at 0 on empty or non-numeric text, so a blank or mistyped
            // field is saved as zero rather than rejected.
            decimal.TryParse(edit.Text.Trim(), out value);
            return value;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var amount = new LhBrBusinessAmount
            {
                createOrgCode = AuthManager.AuthUserInfo.StationId,
                cash = Amount(txtCash),
                aliplay = Amount(txtAliplay),
                wechat = Amount(txtWechat),
                bank = Amount(txtBank),
                publicAccount = Amount(txtPublic),
                billExchange = Amount(txtBillExchange),
                accountFlag = 1
            };
            // balance is the sum of the six parsed amounts, e.g. cash "100", aliplay "abc" and
            // wechat "50.5" with the rest blank give 100 + 0 + 50.5 + 0 + 0 + 0 = 150.5.
            amount.balance = amount.cash + amount.aliplay + amount.wechat + amount.bank + amount.publicAccount + amount.billExchange;
            string error;
            // On failure the business layer's error text is shown and the form stays open with its
            // entries for a retry.
            if (!businessReportBll.AddBusinessAmount(amount, out error))
            {
                CommonUI.ShowNoticeMessageBox(error);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
