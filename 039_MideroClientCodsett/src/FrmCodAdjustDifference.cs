/*
 * Edits one COD sign detail. The constructor copies the waybill number and billing code into text
 * boxes and maps receDueType and inOutType onto two-item combo boxes. The save handler writes the
 * edited values back into the same detail object and sends it as a one-item list to
 * UpdateCodAdjust. DialogResult is set to Yes only when no failures and no message come back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Midero.BLL;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.Codsett
{
    /// <summary>
    /// 代收到付差异调整：修改单票的计费产品、代收/到付、进出港类型后重新计费；保存成功返回 Yes
    /// </summary>
    public partial class FrmCodAdjustDifference : FrmBase
    {
        private readonly LhStlCodSignDetails details;
        private readonly LhStlCodSignDetailsBll detailBll = new LhStlCodSignDetailsBll();

        public FrmCodAdjustDifference(LhStlCodSignDetails details)
        {
            InitializeComponent();
            this.details = details;
            txtWaybillNo.Text = details.waybillNo;
            txtBillingCode.Text = details.billingCode;
            cbbCollectType.Properties.Items.AddRange(new object[] { "代收", "到付" });
            // Only Pay maps to index 1 (到付). Any other value, unknown codes included, shows 代收 and
            // is saved back as Collect.
            cbbCollectType.SelectedIndex = details.receDueType == (int)CollectTypeEnum.Pay ? 1 : 0;
            cbbInOut.Properties.Items.AddRange(new object[] { "进港", "出港" });
            // Only Outbound gives index 1. Any other value is shown and saved as Inbound.
            cbbInOut.SelectedIndex = details.inOutType == (int)WayBillType.Outbound ? 1 : 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The passed-in object is changed in place before the call, so the caller sees these
            // edits even when the save fails.
            details.billingCode = txtBillingCode.Text.Trim();
            details.receDueType = (int)(cbbCollectType.SelectedIndex == 1 ? CollectTypeEnum.Pay : CollectTypeEnum.Collect);
            details.inOutType = (int)(cbbInOut.SelectedIndex == 1 ? WayBillType.Outbound : WayBillType.Inbound);
            // Uses StationCode, whereas the other forms fill org codes from StationId.
            details.createOrgCode = AuthManager.AuthUserInfo.StationCode;
            string message;
            var failList = detailBll.UpdateCodAdjust(new List<LhStlCodSignDetails> { details }, out message, false);
            // A non-empty failure list or any message counts as failure. The form then stays open
            // with DialogResult unchanged.
            if (failList != null && failList.Count > 0 || !string.IsNullOrEmpty(message))
            {
                CommonUI.ShowNoticeMessageBox(string.IsNullOrEmpty(message) ? "调整失败！" : message);
                return;
            }
            // Setting DialogResult closes a form shown modally, so no explicit Close is needed.
            DialogResult = DialogResult.Yes;
        }
    }
}
