/*
 * Validates the add/edit complaint form, then builds a ProblemApplyInfo from its controls. A
 * waybill lookup (InitBillInputInfo) fills form fields and records a result code in m_Retval.
 * Editing the waybill number resets that code, and the ProblemApplyInfo getter checks it for
 * insured entries. Changing the complaint type shows or hides the claim, liability-station and
 * Alipay fields and reloads the sub-types. The getter reads those visibility and enabled states to
 * decide which fields are required, then calls GetAddProblemApplyInfo to copy the controls into a
 * new object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using CRM.Client.ArbitrationOffice.Business.Service;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using C5.CRM.Service.Contract.IService;
using NORRAREL.Framework.Core;
using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json;
using NORRAREL.Framework.Utility;
using C5.Common;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.DataAccess;
using CRM.Client.ArbitrationOffice.Business;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 申诉单新增/修改
    /// </summary>
    public partial class UcAddOrUpdateArbitration : UcBaseControl
    {
        /// <summary>
        /// 保存新增/更新操作
        /// </summary>
        public ProblemApplyInfo ProblemApplyInfo
        {
            // The checks run in a fixed order. The first failing one marks its control with
            // SetError and returns null. Only when every check passes is a fresh ProblemApplyInfo
            // built, so each read creates a new object and callers must handle null.
            get
            {
                try
                {
                    // This one string is passed by ref to all three ValidateTel calls. Each
                    // failing call leaves its message here for the SetError that follows.
                    string information = string.Empty;//电话合法性信息
                    if (string.IsNullOrEmpty(txtWaybillNo.Text))
                    {
                        SetError(txtWaybillNo, "单号不能为空");
                        return null;
                    }
                    // The generic ValidationAll pass runs before the field-specific checks. When
                    // it fails, the getter returns null without setting an error of its own.
                    if (!dataValidation.ValidationAll())
                    {
                        return null;
                    }
                    // The m_Retval check applies only to new entries with the first insured option
                    // selected, defaultAddress equal to this exact string, and a barcode
                    // recognised as a waybill number. m_Retval is set to -1 by
                    // txtWaybillNo_TextChanged and to 1, -2 or -3 by InitBillInputInfo. For
                    // example, if a new number is typed and no lookup follows, the value stays -1
                    // and the first message is shown.
                    if (!isUpdate && Insuredradio.SelectedIndex == 0 && defaultAddress == "UploadTotalDropOutFrm" && C5.Mdm.Client.Service.BarcodeHelper.GetBarCodeType(txtWaybillNo.Text) == BarCodeType.WaybillNo)//保价问题件查面单
                    {
                        switch (m_Retval)
                        {
                            case -1:
                                SetError(txtWaybillNo, "面单号不存在系统，找业务部寄件系统修改信息。");
                                return null;
                            case -2:
                                SetError(txtWaybillNo, "该面单信息没有录入系统，找业务部录入后再填写问题件。");
                                return null;
                            case -3:
                                // m_BillInputRequestInfo is kept for the -3 case, so the message
                                // can show the GoodsValue the lookup returned.
                                SetError(txtWaybillNo, string.Format("面单并未保价，保价金额为：{0}", m_BillInputRequestInfo.GoodsValue));
                                return null;
                            // A value of 1, meaning the lookup found a positive goods value, lets
                            // validation continue.
                            default:
                                ;
                                break;
                        }
                    }

                    if (string.IsNullOrEmpty(SendDate.Text))
                    {
                        SetError(SendDate, "寄件日期不能为空");
                        return null;
                    }
                    if (string.IsNullOrEmpty(txtSendStationCode.Text))
                    {
                        SetError(txtSendStationCode, "寄件网点名称不能为空");
                        return null;
                    }
                    if (string.IsNullOrEmpty(txtEndStationCode.Text))
                    {
                        SetError(txtEndStationCode, "目的网点不能为空");
                        return null;
                    }
                    if (string.IsNullOrEmpty(txtSendPeople.Text))
                    {
                        SetError(txtSendPeople, "寄件人姓名不能为空");
                        return null;
                    }
                    if (string.IsNullOrEmpty(txtSendTelephoneNo.Text))
                    {
                        SetError(txtSendTelephoneNo, "寄件电话不能为空");
                        return null;
                    }
                    // The phone format is checked only after the emptiness check, so the message
                    // here comes from ValidateTel.
                    if (!ValidationHelper.ValidateTel(txtSendTelephoneNo.Text, ref information))
                    {
                        SetError(txtSendTelephoneNo, information);
                        return null;
                    }
                    if (string.IsNullOrEmpty(txtSendAddress.Text))
                    {
                        SetError(txtSendAddress, "寄件人地址不能为空");
                        return null;
                    }
                    if (string.IsNullOrEmpty(txtReceiverName.Text))
                    {
                        SetError(txtReceiverName, "收件人姓名不能为空");
                        return null;
                    }
                    if (string.IsNullOrEmpty(txtReceiverPhone.Text))
                    {
                        SetError(txtReceiverPhone, "寄件电话不能为空");
                        return null;
                    }
                    if (!ValidationHelper.ValidateTel(txtReceiverPhone.Text, ref information))
                    {
                        SetError(txtReceiverPhone, information);
                        return null;
                    }
                    if (string.IsNullOrEmpty(txtReceiverAddress.Text))
                    {
                        SetError(txtReceiverAddress, "收件人地址不能为空");
                        return null;
                    }
                    if (string.IsNullOrEmpty(GoodsTypeEdit.Text))
                    {
                        SetError(GoodsTypeEdit, "物品类型不能为空");
                        return null;
                    }
                    if (string.IsNullOrEmpty(ComplaintType.Text))
                    {
                        SetError(ComplaintType, "申诉类型不能为空");
                        return null;
                    }
                    if (string.IsNullOrEmpty(txtGoodsName.Text))
                    {
                        SetError(txtGoodsName, "物品名称不能为空");
                        return null;
                    }
                    if (string.IsNullOrEmpty(txtWeight.Text))
                    {
                        SetError(txtWeight, "物品重量不能为空");
                        return null;
                    }
                    if (string.IsNullOrEmpty(txtNo.Text))
                    {
                        SetError(txtNo, "物品件数不能为空");
                        return null;
                    }
                    if (string.IsNullOrEmpty(txtWorth.Text))
                    {
                        SetError(txtWorth, "物品价值不能为空");
                        return null;
                    }
                    if (string.IsNullOrEmpty(txtComplaintCode.Text))
                    {
                        SetError(txtComplaintCode, "申诉网点不能为空");
                        return null;
                    }
                    if (string.IsNullOrEmpty(txtComplaintPeople.Text))
                    {
                        SetError(txtComplaintPeople, "申诉人姓名不能为空");
                        return null;
                    }
                    if (string.IsNullOrEmpty(txtTelephoneNo.Text))
                    {
                        SetError(txtTelephoneNo, "寄件电话不能为空");
                        return null;
                    }
                    if (!ValidationHelper.ValidateTel(txtTelephoneNo.Text, ref information))
                    {
                        SetError(txtTelephoneNo, information);
                        return null;
                    }
                    if (string.IsNullOrEmpty(txtSelectDetail.Text))
                    {
                        SetError(txtSelectDetail, "申诉问题描述不能为空");
                        return null;
                    }
                    // Index 0 of each yes/no radio group means the option is selected. The
                    // matching detail field is then required.
                    if (Taobaoradio.SelectedIndex == 0)//包含淘宝
                    {
                        if (string.IsNullOrEmpty(txtBillNumber.Text))
                        {
                            SetError(txtBillNumber, "淘宝运单号不能为空");
                            return null;
                        }
                    }
                    if (Insuredradio.SelectedIndex == 0)//包含保价
                    {
                        if (string.IsNullOrEmpty(txtIsInsurance.Text))
                        {
                            SetError(txtIsInsurance, "保价金额不能为空");
                            return null;
                        }
                        double value = Convert.ToDouble(txtIsInsurance.Text);
                        if (value <= 0)
                        {
                            SetError(txtIsInsurance, "保价金额必须是一个正数");
                            return null;
                        }
                        if (value > 30000)
                        {
                            SetError(txtIsInsurance, "保价金额超出30000限制，找他人代寄请将保费发送给寄件人联系客户公司加价加保。");
                            return null;
                        }

                    }
                    if (Goodsradio.SelectedIndex == 0)//物品为贵重物品
                    {
                        if (string.IsNullOrEmpty(txtIsValuables.Text))
                        {
                            SetError(txtIsValuables, "贵重物品面单号不能为空");
                            return null;
                        }
                    }
                    // ComplaintType_TextChanged enables this combo only when the chosen complaint
                    // type loaded a sub-type. Only then is a sub-type required.
                    if (cbbSmallApplyType.Enabled)
                    {
                        if (string.IsNullOrEmpty(cbbSmallApplyType.Text))
                        {
                            SetError(cbbSmallApplyType, "小申诉类型不能为空");
                            return null;
                        }
                    }
                    // Both labels are visible together only after ComplaintType_TextChanged took
                    // its remark-is-zero branch. In that case the amount, cap, liability station
                    // and Alipay account are all checked. The else-if below covers a visible claim
                    // amount without the station label, and it requires only the amount.
                    if (lalClaimAmount.Visible && lalStation.Visible)//保险理赔(备注只有一个是不需要理赔)            
                    {
                        if (string.IsNullOrEmpty(txtClaimAmount.Text))
                        {
                            SetError(txtClaimAmount, "理赔金额不能为空");
                            return null;
                        }
                        // FindUpperValue returns a cap for the selected complaint type. An empty
                        // cap means no limit. The comparison is strict: with a cap of "500", a
                        // claim of 500 passes and 600 is rejected with the cap in the message.
                        string value = CommonDataService.FindUpperValue(ConvertToQuestionMark.ConvertEditValueToString(ComplaintType));
                        if (!string.IsNullOrEmpty(value) && Convert.ToDouble(value) < Convert.ToDouble(txtClaimAmount.Text))
                        {
                            SetError(txtClaimAmount, "理赔金额不能大于" + value);
                            return null;
                        }
                        if (string.IsNullOrEmpty(txtResponsStation.Text))
                        {
                            SetError(txtResponsStation, "责任承担网点不能为空");
                            return null;
                        }
                        // The account is trimmed before the check, so whitespace alone fails.
                        // GetAddProblemApplyInfo stores the trimmed text as well.
                        if (string.IsNullOrEmpty(txtAlipayAccount.Text.Trim()))
                        {
                            SetError(txtAlipayAccount, "申请人支付宝账号不能为空");
                            return null;
                        }
                    }
                    else if (lalClaimAmount.Visible && string.IsNullOrEmpty(txtClaimAmount.Text))
                    {
                        SetError(txtClaimAmount, "理赔金额不能为空");
                        return null;
                    }

                    // The form's own Validation() runs last, only after every field check above
                    // has passed.
                    if (!Validation())
                    {
                        return null;
                    }

                    return GetAddProblemApplyInfo();
                }
                catch (Exception ex)
                {
                    // Any exception is passed to HandleUIException, and the getter returns null
                    // just as a failed check does. This includes a conversion failure here or
                    // inside GetAddProblemApplyInfo.
                    CommonUI.HandleUIException(ex);
                    return null;
                }
            }
        }

        /// <summary>
        /// Backing field for Info. It stays null until a value is assigned through the setter.
        /// </summary>
        private ProblemApplyInfo m_Info = null;
        
        /// <summary>
        /// 对象信息
        /// </summary>
        public ProblemApplyInfo Info
        {
            get { return m_Info; }
            set { m_Info = value; }
        }

        /// <summary>
        /// Backing field for BillInputChectState, false until it is set.
        /// </summary>
        private bool m_BillInputChectState = false;

        /// <summary>
        /// 面单录入检查状态
        /// </summary>
        public bool BillInputChectState
        {
            get { return m_BillInputChectState; }
            set { m_BillInputChectState = value; }
        }
        /// <summary>
        /// Calls GetWaybillAllInfo through ServiceInvoker for the CRM module and deserializes the
        /// returned JSON into WaybillAllInfo. Any exception leaves the station fields as they were,
        /// including a service failure or a null result whose member access throws.
        /// </summary>
        private void InitStationInfo(string text)
        {
            try
            {
                WaybillAllInfo resultInfo = JsonConvert.DeserializeObject<WaybillAllInfo>(ServiceInvoker.Invoke<IInformationSearchService, string>(service => service.GetWaybillAllInfo(text), ModuleName.CRM));

                if (resultInfo.ExpMaterialInfo != null)
                {
                    // The lookup fills the send station when the station field is empty. On a new
                    // entry, it also replaces a typed station whenever the lookup has a non-empty
                    // code. On an update, an existing value is kept.
                    if (string.IsNullOrEmpty(txtSendStationCode.Text) || (!isUpdate && !string.IsNullOrEmpty(resultInfo.ExpMaterialInfo.SubscribeOrgCode)))
                    {
                        txtSendStationCode.Text = resultInfo.ExpMaterialInfo.SubscribeOrgCode;
                        txtSendStationName.Text = resultInfo.ExpMaterialInfo.SubscribeOrgName;
                    }
                }
            }
            catch (Exception)
            {
            }


        }
        /// <summary>
        /// Resets the lookup state on every edit, so a result for an earlier number cannot satisfy
        /// the getter's check. It also clears the insurance amount that the lookup may have filled.
        /// </summary>
        void txtWaybillNo_TextChanged(object sender, EventArgs e)
        {
            m_Retval = -1;
            m_BillInputRequestInfo = null;
            txtIsInsurance.Text = string.Empty;
        }
        /// <summary>
        /// 上传状态
        /// </summary>
        /// <param name="text"></param>
        private void InitBillInputInfo(string text)
        {
            // The result code follows the response. A null response sets -2. A missing or
            // non-positive GoodsValue sets -3, and both of these fall through to select the second
            // insured option. A positive GoodsValue sets 1, fills the form and returns early.
            var request = new BillInputRequestInfo()
            {
                waybillNo = text
            };

            BillInputResponseInfo resultInfo = ServiceInvoker.Invoke<IInsuredProblemService, BillInputResponseInfo>(service => service.FindBillInputInfo(request), ModuleName.CRM);
                // The response is logged before the null check. A null response is logged as
                // "null".
                Logger.Write(Newtonsoft.Json.JsonConvert.SerializeObject(resultInfo));
            if (resultInfo != null)
            {
                // Stored before the GoodsValue test, so the getter's -3 message can still read
                // GoodsValue.
                m_BillInputRequestInfo = resultInfo;

                if (resultInfo.GoodsValue.HasValue)
                {
                    if (resultInfo.GoodsValue.Value > 0)
                    {
                        m_Retval = 1;

                        Insuredradio.SelectedIndex = 0;
                        // The insurance amount comes from the waybill, for example GoodsValue 2000
                        // gives "2000". The box is disabled below so the looked-up amount is what
                        // gets saved.
                        txtIsInsurance.Text = resultInfo.GoodsValue.ToString();
                        goodValue = resultInfo.GoodsValue;
                        txtEndStationCode.Text = resultInfo.DesOrgCode;
                        txtEndStationName.Text = OrgDataService.FindOrgName(txtEndStationCode.Text);
                        txtSendPeople.Text = resultInfo.SenderName;
                        // The mobile number is preferred. The landline is used only when the
                        // mobile number is null or empty.
                        txtSendTelephoneNo.Text = !string.IsNullOrEmpty(resultInfo.SenderMobilePhone) ? resultInfo.SenderMobilePhone : (resultInfo.SenderTel); //固话
                        // Province, city, district and the detail text are joined with no
                        // separator between them.
                        txtSendAddress.Text = DistrictService.FindProvinceNameByCode(resultInfo.SenderProv) + DistrictService.FindCityNameByCode(resultInfo.SenderCity) + DistrictService.FindDistrictNameByCode(resultInfo.SenderTown) + resultInfo.SenderApp;

                        txtReceiverName.Text = resultInfo.ReceiverName;
                        txtReceiverAddress.Text = DistrictService.FindProvinceNameByCode(resultInfo.ReceiverProv) + DistrictService.FindCityNameByCode(resultInfo.ReceiverCity) + DistrictService.FindDistrictNameByCode(resultInfo.ReceiverTown) + resultInfo.ReceiverApp;

                        txtWeight.Text = resultInfo.InputWeight.ToString();
                        txtGoodsName.Text = resultInfo.Goods;
                        // SingleTime is taken from the waybill entry time, converted with
                        // Convert.ToDateTime.
                        SingleTime = Convert.ToDateTime(resultInfo.CreateTime);//时间为面单录入时间
                        txtIsInsurance.Enabled = false;

                        // The send station is filled from SourceOrgCode only when it is still
                        // empty, so a value from InitStationInfo or the user is kept. The name is
                        // written only when the org lookup returns one.
                        if (string.IsNullOrEmpty(txtSendStationCode.Text))
                        {
                            txtSendStationCode.Text = resultInfo.SourceOrgCode;
                            var name = OrgDataService.FindOrgName(txtSendStationCode.Text);
                            if (!string.IsNullOrEmpty(name))
                            {
                                txtSendStationName.Text = name;
                            }
                        }
                        // Returning here skips the final line, so the insured option stays at
                        // index 0 when a positive value was found.
                        return;
                    }
                    else
                    {
                        m_Retval = -3;
                    }
                }

                else
                {
                    m_Retval = -3;
                }
            }
            else
            {
                m_Retval = -2;
            }
            // Reached only for codes -2 and -3, which switch the form to the second insured
            // option.
            Insuredradio.SelectedIndex = 1;
        }
        /// <summary>
        /// Looks up a remark for the selected complaint type and sets which claim fields are
        /// visible. It then reloads the sub-type combo. The getter later reads these Visible and
        /// Enabled states to decide what is required.
        /// </summary>
        void ComplaintType_TextChanged(Object sender, EventArgs e)
        {
            string remark = CRM.Client.ArbitrationOffice.Business.Service.CommonDataService.FindApplyRemark(ConvertToQuestionMark.ConvertEditValueToString(ComplaintType));
            //物品保价时，备注(Remark)是采取这个判定方法(只要不是保险遗失或破损，备注里面就没有值。)           
            if (Insuredradio.SelectedIndex == 0)//包含保价
            {
                // With insurance selected, only the claim amount is shown, and only when
                // defaultAddress matches. The station and Alipay fields are left as they were.
                if (defaultAddress == "UploadTotalDropOutFrm")
                {
                    lalClaimAmount.Visible = true;
                    txtClaimAmount.Visible = true;
                }
            }
            else if (!string.IsNullOrEmpty(remark))
            {
                //判断保险理赔(备注只有一个是不需要理赔)
                //理赔金额显示的时候，责任网点必须显示
                if (Convert.ToInt32(remark) == 0 && Insuredradio.SelectedIndex == 1)//物品保险
                {
                    lalStation.Visible = true;
                    lalClaimAmount.Visible = true;
                    txtClaimAmount.Visible = true;

                    txtResponsStation.Visible = true;
                    txtResponsStationName.Visible = true;
                    lalAlipayAccount.Visible = true;
                    txtAlipayAccount.Visible = true;
                }
                else
                {
                    lalStation.Visible = false;
                    lalClaimAmount.Visible = false;
                    txtClaimAmount.Visible = false;
                    txtResponsStation.Visible = false;
                    txtResponsStationName.Visible = false;

                    // The texts are cleared as well as hidden. GetAddProblemApplyInfo copies
                    // txtClaimAmount whenever it is non-empty, so clearing keeps an old amount out
                    // of the saved record.
                    txtClaimAmount.Text = string.Empty;
                    txtResponsStation.Text = string.Empty;
                    txtResponsStationName.Text = string.Empty;
                    txtAlipayAccount.Text = string.Empty;
                    txtAlipayAccount.Visible = false;
                    lalAlipayAccount.Visible = false;
                }
            }

            // The sub-type list is reloaded for the new complaint type. A non-empty selection
            // enables the combo and turns its label red, which also makes it required in the
            // getter.
            ComBoxHelper.InitSmallApplyType(cbbSmallApplyType, ConvertToQuestionMark.ConvertEditValueToString(ComplaintType), false);
            if (!string.IsNullOrEmpty(cbbSmallApplyType.Text))
            {
                lalSmallType.ForeColor = Color.Red;
                cbbSmallApplyType.Enabled = true;
            }
            else
            {
                lalSmallType.ForeColor = Color.Black;
                cbbSmallApplyType.Enabled = false;
            }
        }

        /// <summary>
        /// 获取保存对象
        /// </summary> 
        private ProblemApplyInfo GetAddProblemApplyInfo()
        {
            // These two values are assigned to State below, depending on which branch the label
            // text selects.
            int divisionVal = 9;//事业部自己发起
            int ImasterVal = 11;//网点发起      
            ProblemApplyInfo Info = new ProblemApplyInfo();
            // New entries get a fresh GUID string. Updates reuse the id held in the Id control.
            if (!isUpdate)
            {
                Info.Id = Guid.NewGuid().ToString();
            }
            else
            {
                Info.Id = Id.Text;
            }
            Info.WaybillNo = txtWaybillNo.Text;//面单号
            Info.SendDate = Convert.ToDateTime(SendDate.DateTime);//寄件日期            
            Info.SendStationId = txtSendStationCode.Text;//寄件网点
            Info.SendStationName = txtSendStationName.Text;
            Info.DestinationId = txtEndStationCode.Text;//目的网点          
            Info.DestinationName = txtEndStationName.Text;
            Info.SenderName = txtSendPeople.Text;//寄件人姓名
            Info.SenderPhone = txtSendTelephoneNo.Text;//寄件人电话
            Info.SenderAddress = txtSendAddress.Text;//寄件人地址
            Info.SenderCompany = txtSendCompany.Text;//寄件公司
            Info.ReceiverName = txtReceiverName.Text;//收件人姓名
            Info.ReceiverPhone = txtReceiverPhone.Text;//收件人电话
            Info.ReceiverAddress = txtReceiverAddress.Text;//收件人地址
            Info.ReceiverCompany = txtReceiverCompany.Text;//收件公司
            Info.GoodsType = ConvertToQuestionMark.ConvertEditValueToString(GoodsTypeEdit);//物品类型
            Info.GoodsName = txtGoodsName.Text;//物品名称
            // These conversions rely on the getter's emptiness checks having run. A non-numeric
            // weight, count or worth throws to the getter's catch.
            Info.Weight = Convert.ToDouble(txtWeight.Text);//物品重量
            Info.Amount = Convert.ToDecimal(txtNo.Text);//物品数量
            Info.Worth = Convert.ToDouble(txtWorth.Text);//物品价值
            // The three optional copies below take any non-empty text, whatever the radio states.
            // When a radio selects its option, the later blocks set the flag and write the same
            // field again.
            if (!string.IsNullOrEmpty(txtBillNumber.Text))
            {
                Info.TaobaoBillNumber = txtBillNumber.Text;//淘宝运单号               
            }
            if (!string.IsNullOrEmpty(txtIsValuables.Text))
            {
                Info.ValuablesBillNumber = txtIsValuables.Text;//贵重物品面单号(此处与下面那个if不是冲突语句.)
            }

            if (!string.IsNullOrEmpty(txtIsInsurance.Text))
            {
                Info.InsuranceAmount = Convert.ToDouble(txtIsInsurance.Text);//保价金额               
            }
            // The branch is chosen by comparing the label text exactly. In the division branch,
            // the user's station becomes the operation station and its parent organisation becomes
            // the applying station.
            if (labelComplaint.Text == "由事业部发起问题件:")
            {
                Info.OperationStationCode = AuthManager.AuthUserInfo.StationId;//操作网点
                Info.OperationStationName = AuthManager.AuthUserInfo.StationName;
                Info.OperationUserName = AuthManager.AuthUserInfo.UserName;
                //得到上级机构信息
                string orgId = OrgDataService.FindParentOrgIdByCode(AuthManager.AuthUserInfo.StationId);
                if (!string.IsNullOrEmpty(orgId))
                {
                    var org = OrgDataService.FindOrgById(orgId);
                    // If the parent id is empty or the row has no data, ApplyerStationId and
                    // ApplyerStationName are left unset.
                    if (org.Row != null && org.Row.ItemArray.Length > 0)
                    {
                        Info.ApplyerStationId = org.Row["OrgCode"].ToString();
                        Info.ApplyerStationName = org.Row["ShortName"].ToString();
                    }
                }

                Info.State = divisionVal;
            }
            else
            {
                // In the station branch, the logged-in user's station and name are recorded as the
                // applicant.
                Info.ApplyerStationId = AuthManager.AuthUserInfo.StationId;//申诉网点
                Info.ApplyerStationName = AuthManager.AuthUserInfo.StationName;//申诉网点
                Info.ApplyerName = AuthManager.AuthUserInfo.UserName;//申诉人
                Info.State = ImasterVal;
            }
            Info.ApplyType = ConvertToQuestionMark.ConvertEditValueToInt(ComplaintType);//申诉类型
            Info.ApplyerPhone = txtTelephoneNo.Text;//申诉人电话
            Info.InquiryProcess = txtSelectDetail.Text;//申诉大概描述
            Info.Remark = txtRemarks.Text;//备注
            if (Taobaoradio.SelectedIndex == 0)//包含淘宝
            {
                Info.IsTaobao = true;//是否淘宝
                Info.TaobaoBillNumber = txtBillNumber.Text;//淘宝运单号
            }
            else
            {
                Info.IsTaobao = false;
            }
            if (Goodsradio.SelectedIndex == 0)//贵重物品
            {
                Info.IsValuables = true;
                Info.ValuablesBillNumber = txtIsValuables.Text;//贵重物品面单号               
            }
            else
            {
                Info.IsValuables = false;
            }
            if (Insuredradio.SelectedIndex == 0)//保险
            {
                Info.IsInsurance = true;
                // When index 0 is selected, the getter has already ensured this text is a number
                // above 0 and at most 30000.
                Info.InsuranceAmount = Convert.ToDouble(txtIsInsurance.Text);//保险金额               
            }
            else
            {
                Info.IsInsurance = false;
            }
            if (Accidentradio.SelectedIndex == 0)//包含事故件
            {
                Info.AccidentParts = true;
            }
            else
            {
                Info.AccidentParts = false;
            }
            // Contains is case-sensitive and matches anywhere in the number. For example,
            // "ABCFYT123" sets IsVip, but "fyt123" does not.
            if (Info.WaybillNo.Contains("FYT"))
            {
                Info.IsVip = true;
            }
            else
            {
                Info.IsVip = false;
            }
            // The claim amount is copied whenever its text is non-empty, even if the field is
            // hidden. ComplaintType_TextChanged clears it when hiding.
            if (!string.IsNullOrEmpty(txtClaimAmount.Text))
            {
                Info.ClaimAmount = Convert.ToDouble(txtClaimAmount.Text);
            }

            // This uses the same visibility pair as the getter's stricter branch, so the liability
            // station and Alipay account are saved only when they were required.
            if (lalStation.Visible && lalClaimAmount.Visible)
            {
                Info.LiabilityStationCode = txtResponsStation.Text;
                Info.LiabilityStationName = txtResponsStationName.Text;
                if (!string.IsNullOrEmpty(txtAlipayAccount.Text))
                {
                    Info.AlipayAccount = txtAlipayAccount.Text.Trim();
                }
            }
            // The apply date is taken from CoreTime.GetSystemTime, not from the local
            // DateTime.Now.
            Info.ApplyDate = Convert.ToDateTime(CoreTime.GetSystemTime);
            // GetDistrictAndUser supplies the district and handling department written on the next
            // lines.
            var pro = GetDistrictAndUser();
            Info.DistrictId = pro.DistrictId;
            Info.DistrictName = pro.DistrictName;
            Info.DealDepartmentId = pro.DealDepartmentId;
            Info.FilterRevoke = false;
            // The sub-type is converted even when the combo is disabled, using whatever value it
            // then holds.
            Info.SmallApplyType = ConvertToQuestionMark.ConvertEditValueToInt(cbbSmallApplyType);
            return Info;
        }

        /// <summary>
        /// 是否只读状态
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                // True only when editing an existing entry that does not allow adding pictures.
                // New entries are never read-only.
                return isUpdate && !isUpdateAllowAddPicture;
            }
        }
    }
}
