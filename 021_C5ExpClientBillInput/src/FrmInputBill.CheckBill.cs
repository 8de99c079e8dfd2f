/*
 * Validates the bill form before saving. The number must be present and of a known barcode type,
 * and a number starting with WaybillTypeConstantCodStart (compared upper-case) must pass
 * CheckDBillCode. A pickup count is required unless a record was already loaded. The
 * taking-employee, sender, receiver, goods and destination checks run last.
 */
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;

namespace C5.Exp.Client.BillInput
{
    public partial class FrmInputBill
    {
        /// <summary>
        /// 保存前按顺序校验，第一个不通过的校验给出提示并定位到其输入框
        /// </summary>
        private bool CheckBill()
        {
            string waybillNo = txtWaybillNo.Text.Trim();
            if (string.IsNullOrEmpty(waybillNo))
            {
                SetMessage(MessageData.NoInput_Bill);
                txtWaybillNo.Focus();
                return false;
            }
            if (BarcodeHelper.GetBarCodeType(waybillNo) == BarCodeType.Default)
            {
                SetMessage(MessageData.Error_Bill);
                txtWaybillNo.Focus();
                return false;
            }
            // 代收单须选择到付或代收服务
            if (waybillNo.ToUpper().StartsWith(WaybillType.WaybillTypeConstantCodStart) && !CheckDBillCode())
            {
                return false;
            }
            // SetText sets IsLanShow when it loaded a record for this number, so the database
            // count is skipped in that case.
            if (!IsLanShow && new LanShouDao().FindLanShouCount(txtWaybillNo.Text.ToUpper().Trim()) < 1)
            {
                SetMessage(MessageData.No_LanShou);
                this.txtWaybillNo.Focus();
                return false;
            }
            return CheckTakeUser() && CheckSendUser() && CheckReceiveUser() && CheckGoosInfo() && CheckDesOrg();
        }
    }
}
