using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    partial class UcTTSComplaintBase
    {
        public virtual bool ValidationData()
        {
            this.errorProvider1.Clear();
            string tip = string.Empty;
            if (string.IsNullOrEmpty(txtCustomerName.Text))
            {
                this.SetError(this.txtCustomerName, Resources.TTSComplaintResource.TxtCustomerNameError);
                return false;
            }
            if (string.IsNullOrEmpty(txtTelephone.Text))
            {
                this.SetError(this.txtTelephone, Resources.TTSComplaintResource.TxtTelNameError);
                return false;
            }
            if (!ValidationHelper.ValidateTel(txtTelephone.Text, ref tip))
            {
                this.SetError(this.txtTelephone, tip);
                return false;
            }

            if (!ValidationHelper.ValidateTelCanEmpty(txtOtherPhone.Text, ref tip))
            {
                this.SetError(this.txtOtherPhone, tip);
                return false;
            }
            if (string.IsNullOrEmpty(cmbBigProblem.Text))
            {
                this.SetError(this.cmbBigProblem, Resources.TTSComplaintResource.CmbBigProblemError);
                return false;
            }
            if (string.IsNullOrEmpty(cmbSmallProblem.Text))
            {
                this.SetError(this.cmbSmallProblem, Resources.TTSComplaintResource.CmbSmallProblemError);
                return false;
            }
            if (string.IsNullOrEmpty(cmbComplaintSource.Text))
            {
                this.SetError(this.cmbComplaintSource, Resources.TTSComplaintResource.CmbComplaintSourceError);
                return false;
            }
            //验证无单理赔时单号必输
            if (this.cmbBigProblem.Text.Contains(Mdm.Client.Service.Resource.ComplaintCategoryWithoutWaybill))
            {

                if (string.IsNullOrEmpty(txtWaybillNo.Text?.Trim().ToUpper()))
                {
                    this.SetError(this.txtWaybillNo, Resources.TTSComplaintResource.TxtWaybillNoError);
                    return false;
                }
                if (!this.txtWaybillNo.Text.Trim().ToUpper().StartsWith("WDXP"))
                {
                    this.SetError(this.txtWaybillNo, Resource111.txtWaybillNoErrorTip);
                    return false;
                }
            }
            else if (!C5.Mdm.Client.Service.BarcodeHelper.Vaildate(txtWaybillNo.Text?.Trim().ToUpper(), Mdm.Service.Contract.BarCodeType.Waybill, ref tip))
            {
                this.SetError(this.txtWaybillNo, tip);
                return false;
            }
            if(txtOrderCode.Visible && string.IsNullOrEmpty(txtOrderCode.Text?.Trim().ToUpper()))
            {
                this.SetError(this.txtOrderCode, Resources.TTSComplaintResource.TxtWaybillNoError);
                return false;
            }

            if (this.autoOfficeCode.Visible && this.autoOfficeCode.Enabled && this.autoOfficeCode.Tag == null)
            {
                this.SetError(this.autotxtSendStation, Resources.TTSComplaintResource.AutotxtSendStationError);
                return false;
            }
            if (autotxtSendStation.Tag == null)
            {
                if (!string.IsNullOrEmpty(autotxtSendStation.Text))
                {
                    this.SetError(this.autotxtSendStation, Resource111.SendStationErrorTip);
                }
                else
                {
                    this.SetError(this.autotxtSendStation, Resource111.SendStationErrorMsg);
                }
                return false;
            }
            if (!chkDuty.Checked && autotxtDutyStation.Tag == null)
            {
                if (!string.IsNullOrEmpty(autotxtDutyStation.Text))
                {
                    this.SetError(this.autotxtDutyStation, Resource111.DutyStationErrorTip);
                }
                else
                {
                    this.SetError(this.autotxtDutyStation, Resource111.DutyStationErrorMsg);
                }
                return false;
            }
            if (autotxtSendStation.Text == autotxtDutyStation.Text)
            {
                this.SetError(this.autotxtDutyStation, Resources.TTSComplaintResource.AutotxtSendStationAndDutyStationError);
                return false;
            }
            if (this.ComplaintType!= C5.CRM.Common.ComplaintType.VisitComplaint)
            {
                if (!string.IsNullOrEmpty(txtSendAddress.Text) && !UtilityHelper.CheckCharLength(txtSendAddress.Text, 400))
                {
                    this.SetError(this.txtSendAddress, Resources.TTSComplaintResource.TxtSendAddressError);
                    return false;
                }
                if (string.IsNullOrEmpty(this.txtReceiveAddress.Text))
                {
                    this.SetError(this.txtReceiveAddress, Resources.TTSComplaintResource.TxtReceiveAddressRequiredError);
                    return false;
                }
                if (!UtilityHelper.CheckCharLength(this.txtReceiveAddress.Text, 400))
                {
                    this.SetError(this.txtReceiveAddress, Resources.TTSComplaintResource.txtReceiveAddressError);
                    return false;
                }
            }
            else if (this.ComplaintType == C5.CRM.Common.ComplaintType.VisitComplaint)
            {
                if (!string.IsNullOrEmpty(txtSendAddress.Text) && !UtilityHelper.CheckCharLength(txtSendAddress.Text, 400))
                {
                    this.SetError(this.txtSendAddress, Resources.TTSComplaintResource.TxtSendAddressError);
                    return false;
                }
         
                if (!string.IsNullOrEmpty(this.txtReceiveAddress.Text) && !UtilityHelper.CheckCharLength(this.txtReceiveAddress.Text, 400))
                {
                    this.SetError(this.txtReceiveAddress, Resources.TTSComplaintResource.txtReceiveAddressError);
                    return false;
                }
            }

            if (string.IsNullOrEmpty(txtComplaintContent.Text))
            {
                this.SetError(this.txtComplaintContent, Resources.TTSComplaintResource.TxtCompliantContentError);
                return false;
            }
            if (!UtilityHelper.CheckCharLength(txtComplaintContent.Text, 2000))
            {
                this.SetError(this.txtComplaintContent, Resources.TTSComplaintResource.TxtCompliantContentRequiredError);
                return false;
            }
            if (!string.IsNullOrWhiteSpace(txtRemark.Text) && !UtilityHelper.CheckCharLength(txtRemark.Text, 300))
            {
                this.SetError(this.txtRemark, Resources.TTSComplaintResource.TxtRemarkError);
                return false;
            }
            return true;
        }
    }
}
