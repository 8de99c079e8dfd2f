/*
 * Builds and fills the arbitration application form for a waybill and checks waybill numbers as
 * they are typed. Two entry points prepare the form. ArbitrationOfficeToDelay copies a
 * ProblemApplyInfo record straight into the controls. ArbitrationOfficePerfect clears the form and
 * then either loads an existing application or goes through InitStationInfo,
 * GetProblemApplyInfoByWaybillNo and FillPageValue to pull base data from the
 * "ArbitrationOfficeService" endpoints. All paths write the same shared controls and the fields
 * proInfo, actualWeight, SingleTime, CustomerCode, CustomerName and goodsList. Several controls
 * are reused by department: for the "费用组" label they hold weight, amount and actual weight instead
 * of worth, goods name and logistics company.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
using System.Timers;
using CRM.Client.ArbitrationOffice.Business.Service;
using C5.Mdm.Service.Contract;
using System.Linq.Expressions;


namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 仲裁申报
    /// </summary>
    public partial class UcArbitrationOfficeAdd : UcBaseControl
    {
        #region 公共方法
        /// <summary>
        /// 遗失转延误功能页面跳转后，初始化默认信息
        /// </summary>
        /// <param name="ProInfo"></param>
        public void ArbitrationOfficeToDelay(ProblemApplyInfo ProInfo)
        {
            try
            {
                // The form is put into "ToDelay" mode and the source record is kept in
                // applyInfoToLost. Only the submit button stays visible, so the user cannot reset,
                // update or give up from this mode.
                AddType = "ToDelay";
                applyInfoToLost = ProInfo;
                btnSubmit.Visible = true;
                btnReset.Visible = false;
                BtnUpdate.Visible = false;

                //收件方运单号
                layoutControlItem5.Enabled = false;
                lpFYComplaintType.Enabled = false;
                //账户类型
                InitAccountType();
                layoutControlItem27.ContentVisible = false;
                BtnGiveUp.Visible = false;

                ComBoxHelper combox = new ComBoxHelper();
                // The complaint-type lookup is filled with code "004" before any field is copied,
                // because the claim-amount check further down reads lpFYComplaintType.EditValue.
                combox.InitBigType("004", lpFYComplaintType, false);

                txtWaybillNo.Text = ProInfo.WaybillNo;
                txtSendPeople.Text = ProInfo.SenderName;
                txtSendTelephoneNo.Text = ProInfo.SenderPhone;
                txtReceiverName.Text = ProInfo.ReceiverName;
                txtReceiverPhone.Text = ProInfo.ReceiverPhone;
                txtReceiverAddress.Text = ProInfo.ReceiverAddress;

                GoodsTypeEdit.EditValue = ProInfo.GoodsType;
                txtGoodsName.Text = ProInfo.GoodsName;



                //遗失组特有字段

                if (LbDeptName.Text == "遗失组" || LbDeptName.Text == "延误组")
                {
                    GoodsTypeEdit.EditValue = ProInfo.GoodsType;
                    txtGoodsName.Text = ProInfo.GoodsName;

                    txtWorth.Text = ProInfo.Worth.ToString();
                    if (LbDeptName.Text == "遗失组")
                    {
                        // Only the value 1 ticks the reissue box. Any other value leaves the box
                        // as it already was rather than clearing it.
                        if ((ProInfo.IsReissue == 1))
                        {
                            CheckBuFa.Checked = true;
                        }
                        TxtLogisticsCompany.Text = ProInfo.ReissueExpressCompany;
                        TxtLogisticsNo.Text = ProInfo.ReissueWaybillNo;
                    }
                }
                else if (LbDeptName.Text == "费用组" )
                {
                    // For the fee department the worth box takes the weight, the goods-name box
                    // takes Amount when it has a value, and the logistics-company box takes
                    // ActualWeight.
                    TxtGoodsSize.Text = ProInfo.CargoMeasurement;
                    txtWorth.Text = ProInfo.Weight.ToString();

                    if (ProInfo.Amount.HasValue == true)
                    {
                        txtGoodsName.Text = ProInfo.Amount.ToString();
                    }
                    
                    TxtLogisticsCompany.Text = ProInfo.ActualWeight.ToString();
                }

                //投递情况备注
                txtRemarks.Text = ProInfo.InquiryProcess;

                //申请人联系方式
                TxtApplyerNamePhone.Text = ProInfo.ApplyerPhone;

                // The claim amount is copied only when a complaint type is selected and it is
                // neither "2060" nor "2061". With no selection, txtApplyerPrice is left as it is.
                if (lpFYComplaintType.EditValue!=null && lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061")
                {
                    if (!string.IsNullOrEmpty(ProInfo.ClaimAmount.ToString()))
                    {
                        txtApplyerPrice.Text = ProInfo.ClaimAmount.ToString();
                    }
                }
                lpAccountType.EditValue = ProInfo.AccordingType;
                TxtApplyerName.Text = ProInfo.AccountName;
                txtAlipayAccount.Text = ProInfo.AlipayAccount;

                // The station name is shown as text and its code is kept in Tag. FillPageValue
                // later uses that Tag to run the abnormal-station check.
                txtResponsStation.Text = ProInfo.LiabilityStationName;
                txtResponsStation.Tag = ProInfo.LiabilityStationCode;
                txtResponsStation.Enabled = true;
                layoutControlItem37.Enabled = true;
               lblWorry.Text = "公诉遗失转延误";
                cbbSmallApplyType.EditValue = "-1";
            }
            catch (Exception ex)
            {
                // Any failure during the copy shows a notice and logs the exception message.
                // Fields assigned before the failure stay filled.
                CommonUI.ShowNoticeMessageBox("发件方遗失转延误跳转申报界面出错");
                Logger.Write("发件方遗失转延误跳转申报界面出错" + ex.Message);
            }
        }

        /// <summary>
        /// 完善仲裁申请信息跳转
        /// </summary>
        /// <param name="WaybillNo"></param>
        public void ArbitrationOfficePerfect(string WaybillNo)
        {
            try
            {
              
                // The form is cleared and the responsible-station and worth inputs are reopened
                // before the lookup. With an empty waybill number, that reset is the only effect.
                ClearValue();
                txtResponsStation.Enabled = true;
                layoutControlItem37.Enabled = true;
                txtWorth.Properties.ReadOnly = false;
                if (!string.IsNullOrEmpty(WaybillNo))
                {
                    // When an application already exists for this waybill, the form switches to
                    // update mode. Here sPerfect becomes "Update", only BtnUpdate is shown, and
                    // the station, total amount and type are locked so they cannot be changed.
                    IList<A_ProblemApply> lstPro = GetConsultInfoById(null, WaybillNo);
                    if (lstPro != null && lstPro.Count > 0)
                    {
                        InitProValue(lstPro);
                        btnSubmit.Visible = false;
                        BtnUpdate.Visible = true;
                        txtResponsStation.Enabled = false;
                        layoutControlItem37.Enabled = false;
                        //总金额禁用
                        txtApplyerPrice.Enabled = false;
                        layoutControlItem35.Enabled = false;
                        sPerfect = "Update";
                        //类型禁用
                        lpFYComplaintType.Enabled = false;
                        layoutControlItem5.Enabled = false;

                    }
                    else
                    {
                        // No existing application was found, so a new one is prepared ("Perfect").
                        // The base data are looked up only when the trimmed number has 10 to 18
                        // characters. A 12-character number triggers the lookup, while a
                        // 9-character one leaves the form empty apart from the number.
                        txtWaybillNo.Text = WaybillNo;

                        sPerfect = "Perfect";
                        if ((!String.IsNullOrEmpty(txtWaybillNo.Text.Trim())) && ((txtWaybillNo.Text.Trim().Length > 9) && (txtWaybillNo.Text.Trim().Length <= 18)))
                        {
                            InitStationInfo(txtWaybillNo.Text.Trim());
                        }
                        string area = GetAreaWorth();
                        if (!string.IsNullOrEmpty(area))
                        {
                            txtWorth.Text = area;
                        }
                        // The type is set to "2060" only when the lookup already holds a
                        // selection. A form with no selection stays empty.
                        if (lpFYComplaintType.EditValue != null)
                        {
                            lpFYComplaintType.EditValue = "2060";
                        }
                    }
                      
                }
            }
            catch (Exception ex)
            {
                // The exception itself is neither logged nor shown; the user sees only a generic
                // notice.
                CommonUI.ShowNoticeMessageBox("跳转完善仲裁界面失败");
            }
        }


        private string GetAreaWorth()
        {
            string area = string.Empty;
            return area;
        }
        #endregion

        #region 数据检查

        /// <summary>
        /// 检查收货信息Text框值的合法性
        /// </summary>
        /// <returns></returns>
        private bool check()
        {
            bool flag = true;

            return flag;

        }

        #endregion

        #region 数据校验



        /// <summary>
        /// 条码校验
        /// </summary>
        private void BindEvent()
        {
            // A new validator in its default mode is created and CheckHandle is attached as its
            // check callback, so each barcode check it raises goes through CheckHandle.
            dataValidation = DataValidation.DefaultMode();
            dataValidation.CheckEvent += new CheckEventHandle(CheckHandle);
        }

        /// <summary>
        /// 文本框检查
        /// </summary>
        /// <param name="edit"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        private bool CheckHandle(DevExpress.XtraEditors.TextEdit edit, BarCodeType type)
        {
            bool flag = true;
            // Only waybill numbers of exactly 18 characters are checked against the encode rule.
            // Other lengths, and every other barcode type, return true. A failed check shows a
            // notice with the number and returns false.
            switch (type)
            {
                case BarCodeType.WaybillNo:

                    if (edit.Text.Length == 18)
                    {
                        if (!WaybillNoEncodeServiceImpl.Vaildate(edit.Text))
                        {
                            CommonUI.ShowNoticeMessageBox(string.Format("菜鸟运单号：【{0}】不符合【菜鸟面单】条码规则", edit.Text));
                            flag = false;
                        }
                    }
                    break;
                default:
                    break;
            }
            return flag;
        }

        #region 初始化站点信息
        /// <summary>
        /// 初始化站点信息
        /// </summary>
        public void InitStationInfo(string text)
        {
            try
            {


                // Nothing is loaded while the form is being updated or while _worryInfo is set,
                // which keeps those values from being overwritten.
                if (isUpdate || _worryInfo != null) { return; }

                // GetProblemApplyInfoByWaybillNo handles its own errors and never throws, so
                // initPicInfo runs after it even when the number was rejected or the service
                // failed.
                IsHuiche = true;
                //初始化发件人信息
                GetProblemApplyInfoByWaybillNo(text);
                initPicInfo();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion
        /// <summary>
        /// 查找客户信息
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private IList<A_ProblemApply> searchCustomerInfo(string text)
        {
            IList<A_ProblemApply> applyInfoP = null;
            try
            {
                // When VipResponse is already set, only CustomerCode and CustomerName are taken
                // from it, and the method returns null without calling the service. An empty
                // customer code is stored as "0" with an empty name.
                if (VipResponse != null)
                {
                    if (string.IsNullOrEmpty(VipResponse.CustomerCode))
                    {
                        CustomerCode = "0";
                        CustomerName = string.Empty;

                    }
                    else
                    {

                        CustomerCode = VipResponse.CustomerCode;
                        CustomerName = VipResponse.CustomerName;


                    }
                    return null;
                }
                
                string strServiceAddressConfig = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string strOpenAddress = strServiceAddressConfig + "arbitrage/searchCustomerInfo";
                A_ProblemApplyCriterion ap = new A_ProblemApplyCriterion();
                ap.WaybillNo = text;
                BodyResponse<DataBody<A_ProblemApply>> temp = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, A_ProblemApplyCriterion>(strOpenAddress, ap);
              
                // Items are returned only when the service answers with status "0". A null reply,
                // another status or an exception yields null, and the exception is also passed to
                // the UI handler.
                if (temp != null && temp.status == "0")
                {
                    applyInfoP = temp.Data.items;
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                
            }
            return applyInfoP;
        }



       
        /// <summary>
        /// 获取发件人信息
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private IList<A_ProblemApply> getSendInfoByWaybillNo(string text)
        {
            try
            {
                string strServiceAddressConfig = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

                string strOpenAddress = strServiceAddressConfig + "arbitrageConsultBaseData/getSendInfoByWaybillNo";

                A_ProblemApplyCriterion ap = new A_ProblemApplyCriterion();
                ap.WaybillNo = text;
                // Unlike GetProblemApplyInfoByWaybillNo, the department code here comes from the
                // selected small apply type and not from the department label. When nothing is
                // selected, DeptCode stays unset.
                if (cbbSmallApplyType.EditValue != null)
                    ap.DeptCode = cbbSmallApplyType.EditValue.ToString();

                BodyResponse<DataBody<A_ProblemApply>> temp = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, A_ProblemApplyCriterion>(strOpenAddress, ap);
                if (temp == null || (temp != null && temp.status != "0"))
                {
                    return null;
                }
                return temp.Data.items;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                
            }
            return null;
        }


        /// <summary>
        /// 查询经过订正改单的最终的工单的数据。
        /// </summary>
        /// <param name="text"></param>
        private void GetProblemApplyInfoByWaybillNo(string text)
        {


            try
            {
                //检查单号
                string ckReuslt = new BaseCommon().CheckWaybillNo(text);
                // CheckWaybillNo returns a message for an invalid number and an empty string
                // otherwise. Any message is shown, and the service is not called.
                if (!string.IsNullOrEmpty(ckReuslt))
                {
                    CommonUI.ShowNoticeMessageBox(ckReuslt);
                    return;
                }
                string strServiceAddressConfig = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string strOpenAddress = strServiceAddressConfig + "arbitrageConsultBaseData/arbitrageConsultPageData";
                A_ProblemApplyCriterion ap = new A_ProblemApplyCriterion();
                ap.WaybillNo = text;
                string deptCode = null;
                // The department label is mapped to the service's department code: "遗失组" to "001",
                // "延误组" to "004" and "费用组" to "003". Any other label sends a null code.
                if (LbDeptName.Text == "遗失组")
                {
                    deptCode = "001";
                }
                else if (LbDeptName.Text == "延误组")
                {
                    deptCode = "004";
                }
                else if (LbDeptName.Text == "费用组")
                {
                    deptCode = "003";
                }

                ap.DeptCode = deptCode;
                BodyResponse<DataBody<A_ProblemApply>> temp = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, A_ProblemApplyCriterion>(strOpenAddress, ap);

                // A null reply or a status other than "0" ends the lookup silently and leaves the
                // form unchanged.
                if (temp == null || (temp != null && temp.status != "0"))
                {
                    return;
                }
                else
                {
                   
                    FillPageValue(temp.Data.items);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }


        #endregion
        /// <summary>
        /// Only the first returned record is used. An empty or null list makes the first access
        /// throw, and the catch block at the end hands that to CommonUI.HandleUIException, so
        /// nothing is filled. Most fields are written only when their box is still empty, so values
        /// typed by the user or set by ArbitrationOfficeToDelay are kept.
        /// </summary>
        private void FillPageValue(IList<A_ProblemApply> ProbleApplyInfo)
        {
            try
            {
                if (string.IsNullOrEmpty(txtSendPeople.Text))
                    txtSendPeople.Text = ProbleApplyInfo[0].SenderName;

                Logger.Write("仲裁信息:" + JsonConvert.SerializeObject(ProbleApplyInfo[0]));

                // For the fee department, when the small apply type is not "2665", the actual
                // weight overwrites the worth box even when that box already has a value.
                if (LbDeptName.Text == "费用组")
                {
                    if (cbbSmallApplyType.EditValue != null && cbbSmallApplyType.EditValue.ToString() != "2665")
                    {

                        if (!string.IsNullOrEmpty(ProbleApplyInfo[0].ActualWeight))
                        {
                            Logger.Write("仲裁信息111:");
                            txtWorth.Text = ProbleApplyInfo[0].ActualWeight.ToString();
                        }

                    }
                }

                if (!string.IsNullOrEmpty(ProbleApplyInfo[0].ActualWeight))
                {
                    // The raw actual weight is also kept in the field actualWeight, whatever the
                    // department.
                    actualWeight = ProbleApplyInfo[0].ActualWeight;
                }

                if (string.IsNullOrEmpty(txtSendTelephoneNo.Text))
                {
                    if (ProbleApplyInfo[0].SenderPhone != null)
                    {
                        // A phone field may hold several numbers separated by commas, and only the
                        // first is used. For example, "A,B" gives A. The box shows the text
                        // returned by initPhone, while proInfo keeps the unformatted number.
                        if (ProbleApplyInfo[0].SenderPhone.Contains(","))
                        {
                            string[] telephone = ProbleApplyInfo[0].SenderPhone.Split(Convert.ToChar(","));

                            if (telephone.Length > 0)
                            {
                                txtSendTelephoneNo.Text = initPhone(telephone[0]);
                                proInfo.SenderPhone = telephone[0];
                            }
                        }
                        else
                        {
                            txtSendTelephoneNo.Text = initPhone(ProbleApplyInfo[0].SenderPhone);
                            proInfo.SenderPhone = ProbleApplyInfo[0].SenderPhone;
                        }
                    }
                }
                if (string.IsNullOrEmpty(txtReceiverName.Text))
                    txtReceiverName.Text = ProbleApplyInfo[0].ReceiverName;


                if (string.IsNullOrEmpty(txtReceiverAddress.Text))
                {
                    txtReceiverAddress.Text = ProbleApplyInfo[0].ReceiverAddress;
                    // The address box is filled from ReceiverAddress, but proInfo.ReceiverAddress
                    // is taken from the record's sReceiverAddress property.
                    proInfo.ReceiverAddress = ProbleApplyInfo[0].sReceiverAddress;
                }
                if (string.IsNullOrEmpty(txtReceiverPhone.Text))
                {
                    if (ProbleApplyInfo[0].ReceiverPhone != null)
                    {
                        if (ProbleApplyInfo[0].ReceiverPhone.Contains(","))
                        {
                            string[] telephone = ProbleApplyInfo[0].ReceiverPhone.Split(Convert.ToChar(","));

                            if (telephone.Length > 0)
                            {
                                txtReceiverPhone.Text = initPhone(telephone[0]);
                                proInfo.ReceiverPhone = telephone[0];
                            }

                        }
                        else
                        {
                            txtReceiverPhone.Text = initPhone(ProbleApplyInfo[0].ReceiverPhone);
                            proInfo.ReceiverPhone = ProbleApplyInfo[0].ReceiverPhone;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(ProbleApplyInfo[0].SingleTime) && ProbleApplyInfo[0].SingleTime != "")
                {
                    // Convert.ToDateTime throws a FormatException on text it cannot parse. That
                    // exception ends the fill in the catch block below, so the fields after it are
                    // not set.
                    SingleTime = Convert.ToDateTime(ProbleApplyInfo[0].SingleTime);
                }
                // This branch follows the record's own DeptName, not the user's label. A null
                // DeptName skips all goods and worth fields.
                if (ProbleApplyInfo[0].DeptName != null)
                {
                    if (ProbleApplyInfo[0].DeptName == "遗失组" || ProbleApplyInfo[0].DeptName == "延误组")
                    {
                        if (ProbleApplyInfo[0].GoodsType != null)
                        {
                            GoodsTypeEdit.EditValue = ProbleApplyInfo[0].GoodsType;
                        }
                        if (string.IsNullOrEmpty(txtGoodsName.Text))
                        txtGoodsName.Text = ProbleApplyInfo[0].GoodsName;

                        // The worth is made read-only only when it was filled from the record
                        // here. A value that was already present stays editable.
                        if (string.IsNullOrEmpty(txtWorth.Text))
                        {
                            txtWorth.Text = ProbleApplyInfo[0].Worth.ToString();
                            txtWorth.Properties.ReadOnly = true;
                        }


                        if (ProbleApplyInfo[0].DeptName == "遗失组")
                        {
                            if (ProbleApplyInfo[0].IsReissue != null)
                            {
                                // Convert.ToBoolean turns a numeric IsReissue into true for any
                                // nonzero value and false for zero. The reissue company and number
                                // are copied only when IsReissue is not null.
                                CheckBuFa.Checked = Convert.ToBoolean(ProbleApplyInfo[0].IsReissue);
                                if (string.IsNullOrEmpty(TxtLogisticsCompany.Text))
                                    TxtLogisticsCompany.Text = ProbleApplyInfo[0].ReissueExpressCompany;
                                if (string.IsNullOrEmpty(TxtLogisticsNo.Text))
                                    TxtLogisticsNo.Text = ProbleApplyInfo[0].ReissueWaybillNo;
                            }
                        }
                    }
                    else
                    {
                        // Every department other than the two above, including the fee department,
                        // reuses the boxes: TxtGoodsSize gets GoodsSize, the goods-name box gets
                        // Amount, worth gets Weight unless the small type is "2665", and the
                        // logistics-company box gets ActualWeight.
                        if (string.IsNullOrEmpty(TxtGoodsSize.Text))
                            TxtGoodsSize.Text = ProbleApplyInfo[0].GoodsSize;

                        if (string.IsNullOrEmpty(txtGoodsName.Text))
                            txtGoodsName.Text = ProbleApplyInfo[0].Amount;


                        if (string.IsNullOrEmpty(txtWorth.Text))
                        {
                            if (cbbSmallApplyType.EditValue != null && cbbSmallApplyType.EditValue.ToString() != "2665")
                                txtWorth.Text = ProbleApplyInfo[0].Weight.ToString();
                        }

                    

                        if (string.IsNullOrEmpty(TxtLogisticsCompany.Text))
                            TxtLogisticsCompany.Text = ProbleApplyInfo[0].ActualWeight;
                    }
                }





                // The account fields are unlocked on every successful fill.
                lpAccountType.Enabled = true;
                TxtApplyerName.Enabled = true;
                txtAlipayAccount.Enabled = true;
                //责任网点
                if (txtResponsStation.Enabled)
                {
                    txtResponsStation.Enabled = true;
                    layoutControlItem37.Enabled = true;

                    if (ProbleApplyInfo[0].LiabilityStationCode != null)
                    {
                        txtResponsStation.Text = ProbleApplyInfo[0].LiabilityStationName;
                        txtResponsStation.Tag = ProbleApplyInfo[0].LiabilityStationCode;
                    }
                }
                //不正常网点检查
                if (txtResponsStation.Tag != null && !string.IsNullOrEmpty(txtResponsStation.Tag.ToString().Trim()))
                {
                    AbnormalStationText(txtResponsStation.Tag.ToString().Trim(), txtWaybillNo.Text.Trim());
                }

                if (string.IsNullOrEmpty(txtRemarks.Text))
                    txtRemarks.Text = ProbleApplyInfo[0].InquiryProcess;

                //芯片
                if (ProbleApplyInfo != null && (!string.IsNullOrEmpty(ProbleApplyInfo[0].ChipCode)) && string.IsNullOrEmpty(txtChip.Text))
                {
                    txtChip.Text = ProbleApplyInfo[0].ChipCode;
                }

                

                //客户初始化加入
                string RevenueCode = string.Empty;
                // RevenueCode stays empty when the record has no customer code. Even then, the
                // goods-name autocomplete and goodsList are rebuilt with the current user's
                // station code, so both reflect the customer of the last loaded waybill.
                if (ProbleApplyInfo[0].CustomerCode != null && !string.IsNullOrEmpty(ProbleApplyInfo[0].CustomerCode))
                {
                    RevenueCode = ProbleApplyInfo[0].CustomerCode;
                    CustomerCode = ProbleApplyInfo[0].CustomerCode;
                }
                if (ProbleApplyInfo[0].CustomerName != null && !string.IsNullOrEmpty(ProbleApplyInfo[0].CustomerName))
                {
                    CustomerName = ProbleApplyInfo[0].CustomerName;
                }
                AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName1, RevenueCode, AuthManager.AuthUserInfo.StationCode, VipResponse, false);
                goodsList = new CRM.Client.ArbitrationOffice.Business.Service.CommonDataService().getHpGoodsInfo(RevenueCode, AuthManager.AuthUserInfo.StationCode, VipResponse, false);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
