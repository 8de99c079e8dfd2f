/*
 * Dialog that records the amount actually collected for a cash-on-delivery waybill. When opened
 * with an existing record, it shows that waybill locked and prefills the actual amount with the
 * saved value or else the receivable. When opened without one, it starts an empty record and lets
 * the user type the waybill. Saving validates both inputs and stamps the current user's station as
 * the collecting org. It then calls the business layer and closes with OK only when no error text
 * comes back.
 */
using System;
using System.Windows.Forms;
using Midero.BLL;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.BillSettle
{
    /// <summary>
    /// 代收货款收款：按运单登记实收金额（不带运单打开时手工输入运单号）
    /// </summary>
    public partial class FrmCodCollectMoney : FrmBase
    {
        private readonly LhStlCodInmonitor inmonitor;
        private readonly LhStlCodInmonitorBll inmonitorBll = new LhStlCodInmonitorBll();

        public FrmCodCollectMoney() : this(null)
        {
        }

        public FrmCodCollectMoney(LhStlCodInmonitor inmonitor)
        {
            InitializeComponent();
            // A null argument becomes a fresh record, so the reads below need no null checks.
            this.inmonitor = inmonitor ?? new LhStlCodInmonitor();
            txtWaybillNo.Text = this.inmonitor.waybillNo;
            // Tests the argument rather than the field, because the field is never null at this
            // point.
            txtWaybillNo.ReadOnly = inmonitor != null;
            txtReceivable.Text = this.inmonitor.receivableAmount.ToString();
            // actualAmount is nullable. For example, a receivable of 120 with no saved actual puts
            // 120 in the box.
            txtActual.Text = (this.inmonitor.actualAmount ?? this.inmonitor.receivableAmount).ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal actual;
            // Both inputs are trimmed first. A blank waybill or an amount that does not parse
            // stops the save with a notice.
            if (string.IsNullOrEmpty(txtWaybillNo.Text.Trim()) || !decimal.TryParse(txtActual.Text.Trim(), out actual))
            {
                CommonUI.ShowNoticeMessageBox("请输入运单号和实收金额！");
                return;
            }
            inmonitor.waybillNo = txtWaybillNo.Text.Trim();
            inmonitor.actualAmount = actual;
            inmonitor.collectOrgCode = AuthManager.AuthUserInfo.StationId;
            string error;
            // Failure is reported only through the out error text, and a null or empty string
            // counts as success.
            inmonitorBll.CollectMoney(inmonitor, out error);
            if (!string.IsNullOrEmpty(error))
            {
                CommonUI.ShowNoticeMessageBox(error);
                return;
            }
            // Setting DialogResult closes a modally shown form. On error the method returns
            // earlier, and the dialog stays open for another try.
            DialogResult = DialogResult.OK;
        }
    }
}
