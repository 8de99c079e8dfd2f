/*
 * Binds each entered waybill to one settlement object. The save handler splits the memo text into
 * distinct trimmed waybill numbers, then calls BindingSettleObject once per number with the
 * current user's station and user code. It stops at the first error and closes only after every
 * number succeeds.
 */
using System;
using System.Linq;
using Midero.BLL;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.BillSettle
{
    /// <summary>
    /// 绑定结算对象：把输入的运单绑定到指定结算对象
    /// </summary>
    public partial class FrmSetSettle : FrmBase
    {
        private readonly LhBillingDetailsBll billingDetailsBll = new LhBillingDetailsBll();

        /// <param name="batch">true 时可按行输入多个运单号</param>
        public FrmSetSettle(bool batch)
        {
            InitializeComponent();
            // Batch mode only lets Enter add new lines. The split at save accepts carriage
            // returns, line feeds and commas in either mode, so comma-separated text still yields
            // several numbers.
            txtWaybillNos.AcceptsReturn = batch;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string settCode = txtSettCode.Text.Trim();
            // Example: "A1\r\n A1 ,B2,," gives A1 and B2. Empty pieces are removed, the rest are
            // trimmed, blank pieces are dropped, and duplicates are removed in first-seen order.
            var waybillNos = txtWaybillNos.Text.Split(new[] { '\r', '\n', ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => s.Trim()).Where(s => s.Length > 0).Distinct().ToList();
            if (waybillNos.Count == 0 || string.IsNullOrEmpty(settCode))
            {
                CommonUI.ShowNoticeMessageBox("请输入运单号和结算对象！");
                return;
            }
            foreach (string waybillNo in waybillNos)
            {
                string error;
                billingDetailsBll.BindingSettleObject(new LhBillingDetails
                {
                    waybillNo = waybillNo,
                    settCode = settCode,
                    modifyOrgCode = AuthManager.AuthUserInfo.StationId,
                    modifyUserCode = AuthManager.AuthUserInfo.UserCode
                }, out error);
                // Numbers bound before the failing one stay bound. This handler does not undo
                // them, and a retry submits them again.
                if (!string.IsNullOrEmpty(error))
                {
                    CommonUI.ShowNoticeMessageBox(waybillNo + "：" + error);
                    return;
                }
            }
            CommonUI.ShowNoticeMessageBox("绑定成功！");
            Close();
        }
    }
}
