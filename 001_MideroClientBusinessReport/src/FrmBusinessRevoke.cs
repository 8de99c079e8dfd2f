/*
 * Shows a journal entry's voucher number and abstract, stamps the current station and user as
 * deleter on click, and asks LhBusinessReportBll to revoke it; success closes with OK.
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
    /// 撤销经营报告凭证
    /// </summary>
    public partial class FrmBusinessRevoke : FrmBase
    {
        private readonly LhBrJournalInfo report;
        private readonly LhBusinessReportBll businessReportBll = new LhBusinessReportBll();

        public FrmBusinessRevoke(LhBrJournalInfo report)
        {
            InitializeComponent();
            // The caller's object itself is kept, so deleteOrg and deleteUser stay set on it after
            // a click even if revoking fails.
            this.report = report;
            txtVoucher.Text = report.voucherNumber;
            txtAbstract.Text = report.abstractInfo;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            report.deleteOrg = AuthManager.AuthUserInfo.StationId;
            report.deleteUser = AuthManager.AuthUserInfo.UserCode;
            string error;
            // On failure the error is shown and the form stays open for another try.
            if (!businessReportBll.RevokeBusinessReport(report, out error))
            {
                CommonUI.ShowNoticeMessageBox(error);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
