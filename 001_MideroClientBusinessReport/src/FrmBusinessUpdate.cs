/*
 * Edits one journal entry of a business report in a dialog. The constructor copies the entry's
 * fields into the text boxes. Saving parses them back, writes them onto the same object and sends
 * it to the business layer.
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
    /// 修改经营报告凭证（1 列表修改，2 审核时修改），保存后关闭
    /// </summary>
    public partial class FrmBusinessUpdate : FrmBase
    {
        private readonly LhBrJournalInfo report;
        private readonly int op;
        private readonly LhBusinessReportBll businessReportBll = new LhBusinessReportBll();

        public FrmBusinessUpdate(LhBrJournalInfo report, int op)
        {
            InitializeComponent();
            this.report = report;
            this.op = op;
            txtVoucher.Text = report.voucherNumber;
            txtAbstract.Text = report.abstractInfo;
            // Numbers are shown with ToString in the current culture, and saving parses them back
            // with that same culture.
            txtInvoicePage.Text = report.invoicePage.ToString();
            txtDebtor.Text = report.debtorAmount.ToString();
            txtLoan.Text = report.loanAmount.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int page;
            decimal debtor, loan;
            // All three numeric fields must parse before anything changes; for example, a page
            // count of "3.5" fails int.TryParse and the entry is left as it was.
            if (!int.TryParse(txtInvoicePage.Text.Trim(), out page) || !decimal.TryParse(txtDebtor.Text.Trim(), out debtor) || !decimal.TryParse(txtLoan.Text.Trim(), out loan))
            {
                CommonUI.ShowNoticeMessageBox("单据张数和金额必须为数字！");
                return;
            }
            // The caller's object is changed in place before the update call, so it holds the
            // edited values whether or not the update succeeds.
            report.abstractInfo = txtAbstract.Text.Trim();
            report.invoicePage = page;
            report.debtorAmount = debtor;
            report.loanAmount = loan;
            string error;
            if (!businessReportBll.UpdateBusinessReport(report, out error))
            {
                CommonUI.ShowNoticeMessageBox(error);
                return;
            }
            // The dialog closes with OK only here; after any failure it stays open.
            DialogResult = DialogResult.OK;
        }
    }
}
