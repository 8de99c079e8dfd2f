/*
 * Fills an arbitration-office application form from the already-loaded applyInfo record and loads
 * the account-type lookup from a remote service. InterfaceSetValueNew and InterfaceSetValue each
 * copy record fields into controls, switch the form into update mode, lock search, reset and
 * several fields, then call InitVip and InitAccountType. InterfaceSetValueNew takes the picture
 * list from its caller, and InterfaceSetValue fetches it by application id. InitAccountType calls
 * SelectAccountTypeByType, which posts a criterion built from autoSationCode and the logged-in
 * user, keeps the returned items in stationAccountTypeInfo and binds them as a DataTable to
 * lpAccountType. Order matters: autoSationCode must be filled before InitAccountType runs, and the
 * applicant fields it clears are written again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Newtonsoft.Json;

using C5.Common;

using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.UI.CAUI;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class UcCAArbitrationOfficeAdd : UcBaseControl
    {
        #region 初始化值
        /// <summary>
        /// 新增设置下拉值
        /// </summary>
        public void InterfaceSetValueNew(IList<ProblemApplyPicInfo> picList)
        {
            // Without a loaded record the method returns before touching any control, so the form
            // keeps whatever it showed before.
            if (applyInfo == null)
                return;

            // The flag label is rebuilt from scratch, so flags from a previously shown record
            // never carry over.
            lbVipFlag.Text = string.Empty;

            // Contains is a substring test on the raw TagArray string, not a match on whole tag
            // values. Besides the label text, this branch sets isHKJ to "H".
            if (!string.IsNullOrEmpty(applyInfo.TagArray) && applyInfo.TagArray.Contains("91"))
            {
                isHKJ = "H";
                if (!string.IsNullOrEmpty(lbVipFlag.Text.Trim()))
                {
                    lbVipFlag.Text = lbVipFlag.Text + "航";
                }
                else
                {
                    lbVipFlag.Text = "航";
                }
            }
            // Flags are joined with spaces. A record with tags 91 and 81, accurate arrival and VIP
            // ends as "航 同 圆 Vip". With only VIP set, the label is " Vip", with a leading space.
            if (!string.IsNullOrEmpty(applyInfo.TagArray) && applyInfo.TagArray.Contains("81"))
            {
                if (!string.IsNullOrEmpty(lbVipFlag.Text.Trim()))
                {
                    lbVipFlag.Text = lbVipFlag.Text + " 同";
                }
                else
                {
                    lbVipFlag.Text = "同";
                }
            }

            if (applyInfo.IsAccurateArrival > 0)
            {
                lbVipFlag.Text = lbVipFlag.Text + " 圆";
            }
            if (applyInfo.IsVip == true)
            {
                lbVipFlag.Text = lbVipFlag.Text + " Vip";
            }

            // 将当前单号作为修改号带过来
            isUpdate = true;
            // The record's state is kept as an int in the control's state field for use elsewhere.
            this.state = (int)applyInfo.State;

            // In edit mode the search and reset buttons are disabled, so ClearValue cannot be
            // reached through btnReset while a record is shown.
            BtnSearch.Enabled = false;
            layoutControlItem42.ContentVisible = false;
            btnReset.Enabled = false;
            layoutControlItem41.ContentVisible = true;
            _applyInfoId = applyInfo.Id;
            Info = applyInfo;
            // SmallApplyType goes into lpFYComplaintType and ApplyType into cbbSmallApplyType,
            // both as strings. The 2060/2061 test further down compares against this string form.
            lpFYComplaintType.EditValue = applyInfo.SmallApplyType.ToString();
            cbbSmallApplyType.EditValue = applyInfo.ApplyType.ToString();

            // Only this variant locks the account-type lookup. InterfaceSetValue leaves it
            // editable.
            lpAccountType.Enabled = false;

            // Only the value 1 checks the box. Null or any other value leaves the checkbox as it
            // was, without unchecking it.
            if (applyInfo.isRefund != null && applyInfo.isRefund == 1)
            {
                checkBox1.Checked = true;
            }

            if (applyInfo.shortQuantityWeight != null)
            {
                this.textBox1.Text = applyInfo.shortQuantityWeight + "";
            }
            if (applyInfo.internalWornType != null && applyInfo.internalWornType != 0)
            {
                // internalWornType is one-based and the radio index is zero-based, so a stored 2
                // selects index 1. Null or 0 leaves the selection unchanged.
                this.radioGroup1.SelectedIndex = Convert.ToInt32(applyInfo.internalWornType - 1);
            }

            if (!string.IsNullOrEmpty(applyInfo.CostDescribe))
            {
                // CostDescribe holds a JSON array of CostStationRequest. Malformed JSON throws out
                // of this method, because nothing here catches it.
                List<CostStationRequest> costList = JsonConvert.DeserializeObject<List<CostStationRequest>>(applyInfo.CostDescribe);
                if (costList != null && costList.Count > 0)
                {
                    if (costList[0] != null)
                    {
                        this.autoCompleteTextBox1.Text = costList[0].SendStationName;
                        this.autoCompleteTextBox1.Tag = costList[0].SendStationId;
                        this.textEdit2.Text = costList[0].SendDate;
                    }
                    // A second cost entry fills the second waybill block and locks its waybill
                    // number, so it cannot be edited.
                    if (costList.Count > 1 && costList[1] != null)
                    {
                        this.textEdit3.Text = costList[1].WaybillNo;
                        this.textEdit3.Enabled = false;
                        this.layoutControlItem19.Enabled = false;
                        this.autoCompleteTextBox2.Text = costList[1].SendStationName;
                        this.autoCompleteTextBox2.Tag = costList[1].SendStationId;
                        this.textEdit5.Text = costList[1].SendDate;
                    }
                }
            }

            this.txtWaybillNo.Text = applyInfo.WaybillNo;
            // InitVip runs after the waybill number has been written to txtWaybillNo.
            InitVip();
            txtSendPeople.Text = applyInfo.SenderName;
            txtSendTelephoneNo.Text = applyInfo.SenderPhone;
            txtReceiverName.Text = applyInfo.ReceiverName;
            txtReceiverPhone.Text = applyInfo.ReceiverPhone;
            // The receiver address is masked after its first 区. For example, "海淀区中关村1号" splits to
            // "海淀" and is shown as "海淀区******". Addresses without 区 are shown in full.
            // InterfaceSetValue never masks.
            if (!string.IsNullOrEmpty(applyInfo.ReceiverAddress) && applyInfo.ReceiverAddress.Contains("区"))
            {
                string[] arry = applyInfo.ReceiverAddress.Split(Convert.ToChar("区"));
                if (arry.Length > 0)
                {
                    this.txtReceiverAddress.Text = arry[0] + "区******";
                }
            }
            else
                this.txtReceiverAddress.Text = applyInfo.ReceiverAddress;
            GoodsTypeEdit.EditValue = applyInfo.GoodsType;
            this.txtGoodsName.Text = applyInfo.GoodsName;
            // The department label picks which extra fields are filled. Departments other than
            // these three get only goods type and name from the two lines above.
            if (this.LbDeptName.Text == "遗失组" || this.LbDeptName.Text == "延误组")
            {
                GoodsTypeEdit.EditValue = applyInfo.GoodsType;
                this.txtGoodsName.Text = applyInfo.GoodsName;
                this.txtWorth.Text = applyInfo.Worth.ToString();
                if (this.LbDeptName.Text == "遗失组")
                {
                    if (applyInfo.InternalsAmount != null)
                    { this.txtInternalsAmount.Text = applyInfo.InternalsAmount.ToString(); }
                    if (applyInfo.IsReissue == 1) CheckBuFa.Checked = true;
                    TxtLogisticsCompany.Text = applyInfo.ReissueExpressCompany;
                    TxtLogisticsNo.Text = applyInfo.ReissueWaybillNo;
                }
            }
            else if (this.LbDeptName.Text == "费用组")
            {
                // For 费用组 several controls are reused for other data: txtWorth shows Weight,
                // txtGoodsName shows Amount and TxtLogisticsCompany shows ActualWeight.
                this.TxtGoodsSize.Text = applyInfo.CargoMeasurement;
                this.txtWorth.Text = applyInfo.Weight.ToString();
                this.txtGoodsName.Text = applyInfo.Amount.ToString();
                this.TxtLogisticsCompany.Text = applyInfo.ActualWeight.ToString();
            }

            txtResponsStation.Enabled = false; //责任网点禁用

            //申请赔偿金额禁用
            txtApplyerPrice.Enabled = this.updateClaimAmount = false;
            // The chained assignment also sets updateClaimAmount to false, so the claim amount is
            // marked as not updatable as well as disabled.
            layoutControlItem35.Enabled = false;


            txtRemarks.Text = applyInfo.InquiryProcess;
            TxtApplyerNamePhone.Text = applyInfo.ApplyerPhone;
            // Complaint types 2060 and 2061 never get a claim amount shown. ClaimAmount + "" turns
            // null into an empty string, so a null amount leaves the text untouched.
            if (this.lpFYComplaintType.EditValue != null && this.lpFYComplaintType.EditValue.ToString() != "2060" && this.lpFYComplaintType.EditValue.ToString() != "2061")
            {
                if (!string.IsNullOrEmpty(applyInfo.ClaimAmount + ""))
                {
                    txtApplyerPrice.Text = applyInfo.ClaimAmount + "";
                }
            }
            // The station code must be on the form before InitAccountType, because
            // SelectAccountTypeByType reads autoSationCode to pick the station.
            this.autoSationCode.Text = applyInfo.ApplyerStationId;
            // InitAccountType blanks the applicant name, alipay and phone fields and selects the
            // first account type. The next four lines then write back the saved values over those
            // defaults.
            InitAccountType();
            TxtApplyerNamePhone.Text = applyInfo.ApplyerPhone;
            lpAccountType.EditValue = applyInfo.AccountType;
            TxtApplyerName.Text = applyInfo.AccountName;
            txtAlipayAccount.Text = applyInfo.AlipayAccount;


            //责任网点
            if (applyInfo.SubLiabilityStationCode != null)
            {
                // A sub-liability station takes priority whenever its code is non-null. The Tag
                // keeps the code that AbnormalStationText uses below.
                this.txtResponsStation.Text = applyInfo.SubLiabilityStationName;
                this.txtResponsStation.Tag = applyInfo.SubLiabilityStationCode;
            }
            else
            {
                this.txtResponsStation.Text = applyInfo.LiabilityStationName;
                this.txtResponsStation.Tag = applyInfo.LiabilityStationCode;
            }
            //开单站点(网点)
            this.autoSationCode.Text = applyInfo.ApplyerStationId;

            //阻滞天数
            this.txtDelayDay.Text = applyInfo.DelayDay + "";
            //开单原因-客户签收时间
            if (applyInfo.CustomerReceivedTime != null)
            {
                // The signing time is written only when present, so a null value keeps the
                // picker's current date.
                this.dtReciveTime.DateTime = Convert.ToDateTime(applyInfo.CustomerReceivedTime);
            }
            //开单站点(网点)
            this.txtStationName.Text = applyInfo.ApplyerStationName;

            //附件图片
            new BaseCommon().SetGalleryControlPictureServer<ProblemApplyPicInfo>(galleryControl1, picList, m_WaybillImage);
            // Abnormal-station text is loaded only when a liability station code exists, using the
            // trimmed code and waybill number.
            if (this.txtResponsStation.Tag != null && !string.IsNullOrEmpty(this.txtResponsStation.Tag.ToString().Trim()))
            {
                AbnormalStationText(this.txtResponsStation.Tag.ToString().Trim(), this.txtWaybillNo.Text.Trim());
            }

            // The chip code fills txtChip only when the field is still empty, so a chip value
            // already entered is kept.
            if (applyInfo != null && !string.IsNullOrEmpty(applyInfo.ChipCode) && string.IsNullOrEmpty(this.txtChip.Text))
            {
                this.txtChip.Text = applyInfo.ChipCode;
            }
        }

        /// <summary>
        /// 设置下拉值
        /// </summary>
        public void InterfaceSetValue()
        {
            // Same fill as InterfaceSetValueNew, except that tags are not read, the account-type
            // lookup stays enabled, the address is not masked and pictures are fetched by id.
            if (applyInfo == null)
                return;

            lbVipFlag.Text = string.Empty;

            // Here the flags overwrite rather than append: a VIP record with accurate arrival
            // shows only "Vip".
            if (applyInfo.IsAccurateArrival > 0)
            {
                lbVipFlag.Text = "圆";
            }
            if (applyInfo.IsVip == true)
            {
                lbVipFlag.Text = "Vip";
            }

            // 将当前单号作为修改号带过来
            isUpdate = true;
            this.state = (int)applyInfo.State;

            BtnSearch.Enabled = false;
            layoutControlItem42.ContentVisible = false;
            btnReset.Enabled = false;
            layoutControlItem41.ContentVisible = true;
            _applyInfoId = applyInfo.Id;
            Info = applyInfo;
            lpFYComplaintType.EditValue = applyInfo.SmallApplyType.ToString();
            cbbSmallApplyType.EditValue = applyInfo.ApplyType.ToString();

            // Only the value 1 checks the box. Other values leave it unchanged.
            if (applyInfo.isRefund != null && applyInfo.isRefund == 1)
            {
                checkBox1.Checked = true;
            }

            if (applyInfo.shortQuantityWeight != null)
            {
                this.textBox1.Text = applyInfo.shortQuantityWeight + "";
            }
            if (applyInfo.internalWornType != null && applyInfo.internalWornType != 0)
            {
                // Converts the one-based stored worn type to the zero-based radio index, so 1
                // selects index 0.
                this.radioGroup1.SelectedIndex = Convert.ToInt32(applyInfo.internalWornType - 1);
            }

            if (!string.IsNullOrEmpty(applyInfo.CostDescribe))
            {
                // Invalid JSON throws from here, because the method has no try/catch.
                List<CostStationRequest> costList = JsonConvert.DeserializeObject<List<CostStationRequest>>(applyInfo.CostDescribe);
                if (costList != null && costList.Count > 0)
                {
                    if (costList[0] != null)
                    {
                        this.autoCompleteTextBox1.Text = costList[0].SendStationName;
                        this.autoCompleteTextBox1.Tag = costList[0].SendStationId;
                        this.textEdit2.Text = costList[0].SendDate;
                    }
                    if (costList.Count > 1 && costList[1] != null)
                    {
                        this.textEdit3.Text = costList[1].WaybillNo;
                        this.textEdit3.Enabled = false;
                        this.layoutControlItem19.Enabled = false;
                        this.autoCompleteTextBox2.Text = costList[1].SendStationName;
                        this.autoCompleteTextBox2.Tag = costList[1].SendStationId;
                        this.textEdit5.Text = costList[1].SendDate;
                    }
                }
            }

            this.txtWaybillNo.Text = applyInfo.WaybillNo;
            InitVip();
            txtSendPeople.Text = applyInfo.SenderName;
            txtSendTelephoneNo.Text = applyInfo.SenderPhone;
            txtReceiverName.Text = applyInfo.ReceiverName;
            txtReceiverPhone.Text = applyInfo.ReceiverPhone;

            // The full receiver address is shown here, with no masking.
            this.txtReceiverAddress.Text = applyInfo.ReceiverAddress;
            GoodsTypeEdit.EditValue = applyInfo.GoodsType;
            this.txtGoodsName.Text = applyInfo.GoodsName;
            if (this.LbDeptName.Text == "遗失组" || this.LbDeptName.Text == "延误组")
            {
                GoodsTypeEdit.EditValue = applyInfo.GoodsType;
                this.txtGoodsName.Text = applyInfo.GoodsName;
                this.txtWorth.Text = applyInfo.Worth.ToString();
                if (this.LbDeptName.Text == "遗失组")
                {
                    if (applyInfo.InternalsAmount != null)
                    { this.txtInternalsAmount.Text = applyInfo.InternalsAmount.ToString(); }
                    if (applyInfo.IsReissue == 1) CheckBuFa.Checked = true;
                    TxtLogisticsCompany.Text = applyInfo.ReissueExpressCompany;
                    TxtLogisticsNo.Text = applyInfo.ReissueWaybillNo;
                }
            }
            else if (this.LbDeptName.Text == "费用组")
            {
                this.TxtGoodsSize.Text = applyInfo.CargoMeasurement;
                this.txtWorth.Text = applyInfo.Weight.ToString();
                // 费用组 stores Weight, Amount and ActualWeight in the worth, goods-name and
                // logistics-company controls.
                this.txtGoodsName.Text = applyInfo.Amount.ToString();
                this.TxtLogisticsCompany.Text = applyInfo.ActualWeight.ToString();
            }

            txtResponsStation.Enabled = false; //责任网点禁用

            //申请赔偿金额禁用
            txtApplyerPrice.Enabled = this.updateClaimAmount = false;
            layoutControlItem35.Enabled = false;


            txtRemarks.Text = applyInfo.InquiryProcess;
            TxtApplyerNamePhone.Text = applyInfo.ApplyerPhone;
            if (this.lpFYComplaintType.EditValue != null && this.lpFYComplaintType.EditValue.ToString() != "2060" && this.lpFYComplaintType.EditValue.ToString() != "2061")
            {
                if (!string.IsNullOrEmpty(applyInfo.ClaimAmount + ""))
                {
                    txtApplyerPrice.Text = applyInfo.ClaimAmount + "";
                }
            }
            // This must precede InitAccountType, which reads the station code from autoSationCode.
            this.autoSationCode.Text = applyInfo.ApplyerStationId;
            // The four assignments after this call restore the applicant data that InitAccountType
            // blanks.
            InitAccountType();
            TxtApplyerNamePhone.Text = applyInfo.ApplyerPhone;
            lpAccountType.EditValue = applyInfo.AccountType;
            TxtApplyerName.Text = applyInfo.AccountName;
            txtAlipayAccount.Text = applyInfo.AlipayAccount;


            //责任网点
            if (applyInfo.SubLiabilityStationCode != null)
            {
                this.txtResponsStation.Text = applyInfo.SubLiabilityStationName;
                this.txtResponsStation.Tag = applyInfo.SubLiabilityStationCode;
            }
            else
            {
                this.txtResponsStation.Text = applyInfo.LiabilityStationName;
                this.txtResponsStation.Tag = applyInfo.LiabilityStationCode;
            }
            //开单站点(网点)
            this.autoSationCode.Text = applyInfo.ApplyerStationId;


            //阻滞天数
            this.txtDelayDay.Text = applyInfo.DelayDay + "";
            //开单原因-客户签收时间
            if (applyInfo.CustomerReceivedTime != null)
            {
                this.dtReciveTime.DateTime = Convert.ToDateTime(applyInfo.CustomerReceivedTime);
            }
            //开单站点(网点)
            this.txtStationName.Text = applyInfo.ApplyerStationName;

            //附件图片
            IList<ProblemApplyPicInfo> picList = new AoCommonHelper().getProblemApplyPicByApplyId(applyInfo.Id);
            new BaseCommon().SetGalleryControlPictureServer<ProblemApplyPicInfo>(galleryControl1, picList, m_WaybillImage);
            if (this.txtResponsStation.Tag != null && !string.IsNullOrEmpty(this.txtResponsStation.Tag.ToString().Trim()))
            {
                AbnormalStationText(this.txtResponsStation.Tag.ToString().Trim(), this.txtWaybillNo.Text.Trim());
            }

            // Fills the chip only if the user has not already entered one.
            if (applyInfo != null && !string.IsNullOrEmpty(applyInfo.ChipCode) && string.IsNullOrEmpty(this.txtChip.Text))
            {
                this.txtChip.Text = applyInfo.ChipCode;
            }
        }
        #endregion

        #region 下拉列表加载
        /// <summary>
        /// 账户类型响应事件
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAccountTypeByType()
        {
            // Any exception is reported through CommonUI.HandleUIException and turned into a null
            // result. Callers bind null as an empty lookup.
            try
            {
                DataSet ds = new DataSet();
                // The endpoint is the configured CentralAOService address plus a fixed path.
                string archiveUrl = ServiceConfigs.GetServiceElement("CentralAOService").ServiceAddress + "v1/stationAccounttype/get";
                StationAccountCriterion stationAccountTypeCriterion = new StationAccountCriterion();
                stationAccountTypeCriterion.StationCode = autoSationCode.Text.Trim();
                // For head-office, region and management-area users with a VIP waybill, the form's
                // station is replaced by the user's own station. For example, a head-office user
                // with station "A01" on the form and a VIP waybill queries with the login station,
                // while a non-VIP waybill queries "A01".
                if (AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE
                    || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA
                    || AuthManager.AuthUserInfo.StationType == StationType.HEAD) //总部，大区，管理区走公共账户
                {
                    if (VipResponse != null && VipResponse.VipFlag)
                    {
                        stationAccountTypeCriterion.StationCode = AuthManager.AuthUserInfo.StationId; //VIP件取当前登陆人的网点编号
                    }
                }
                // An empty station code falls back to the logged-in user's station, so the request
                // always carries a station.
                if (string.IsNullOrEmpty(stationAccountTypeCriterion.StationCode))//如果如果为空
                {
                    stationAccountTypeCriterion.StationCode = AuthManager.AuthUserInfo.StationId;
                }
                stationAccountTypeCriterion.CreateUserCode = AuthManager.AuthUserInfo.LoginName;

                BodyResponse<DataBody<StationAccountTypeInfo>> response = EncryptHttpHelper.OpenHttpRequest<DataBody<StationAccountTypeInfo>, StationAccountCriterion>(archiveUrl, stationAccountTypeCriterion);

                // Any status other than "0" returns null with no message.
                if (response == null || (response != null && response.status != "0"))
                {
                    return null;
                }
                // The raw items are kept in stationAccountTypeInfo for other members of the
                // control.
                stationAccountTypeInfo = response.Data.items;
                if (response != null)
                    ds = new ListDataTableHelper().ToDataTable(response.Data.items, new string[] { "AccountTypeInfo" });
                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
        /// <summary>
        /// 账户类型赋值加载
        /// </summary>
        private void InitAccountType()
        {
            // The applicant fields are blanked first, so callers that hold saved values must set
            // them after this call.
            TxtApplyerName.Text = string.Empty;
            txtAlipayAccount.Text = string.Empty;
            TxtApplyerNamePhone.Text = string.Empty;
            DataTable dt = SelectAccountTypeByType();
            // Columns are cleared before the single AccountType column is added, so repeated calls
            // do not stack columns.
            lpAccountType.Properties.Columns.Clear();
            lpAccountType.Properties.DataSource = dt;
            lpAccountType.Properties.ValueMember = "AccountType";
            lpAccountType.Properties.DisplayMember = "AccountType";
            lpAccountType.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountType", " "));
            // The first row becomes the default selection. The change handler is called directly
            // with null arguments, so it must tolerate a null sender and null event arguments.
            if (dt != null && dt.Rows.Count > 0)
            {
                lpAccountType.EditValue = dt.Rows[0]["AccountType"];
                lpAccountType_EditValueChanged(null, null);
            }
        }

        #endregion

        #region 重置事件
        /// <summary>
        ///重置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // ClearValue runs only after the user confirms with Yes. Any other answer leaves the
            // form as it is.
            if (CommonUI.ShowQuestionMessageBox("您确定要重置吗?") == DialogResult.Yes)
            {
                ClearValue();
            }
        }
        #endregion
    }
}
