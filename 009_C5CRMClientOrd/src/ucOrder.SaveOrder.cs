/*
 * Gathers what the user typed into the order-entry control's sender, recipient, goods and remark
 * fields and turns it into CustomerInfo and OrderInfo objects for the CRM services. SaveOrder
 * drives the submission: it validates the input, drops the _isbnetOdrer/agingCode pair when no
 * accepting station is typed, builds the OrderInfo through the GetOrderInfo getter, converts it
 * with SetC5OrderInfo and sends it through ServiceInvoker, then clears and reinitialises the form.
 * The _isbnetOdrer and ck_Weipin states decide the order-number replacement and which organisation
 * code is recorded as modifier. RecipientEffective sets the IsSaveRecipientInfo flag as a side
 * effect, and GetCustomerInfo reads that flag, so a recipient is only included after that property
 * has been read. GoodsFeeMoney asks a search service for a fee based on the two cities and a
 * chargeable weight, and falls back to the fee passed in.
 */
using System;
using System.Collections.Generic;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Common;
using System.Windows.Forms;
using C5.Mdm.Service.Contract;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Client.Ord.Out_Service;
using C5.Common.Client;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.BaseConfig;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.FileHelper;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using C5.CRM.Service.Contract.OrderIn;
using C5.CRM.Service.Contract.OrderIn.Request;
using C5.Common;
using NORRAREL.Framework.DataAccess;
using C5.CRM.Service.Contract.Model.Request;
using C5.CRM.Service.Contract.IService;
using NORRAREL.Framework.Core.ComponentModel;

namespace C5.CRM.Client.Ord
{
    public partial class ucOrder :  NORRAREL.Framework.Client.CoreManager.UcBaseControl
    {
        /// <summary>
        /// Public entry point that runs the full SaveOrder sequence, including its validation;
        /// exceptions raised inside SaveOrder's try block are handed to HandleException rather than
        /// thrown to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SubmitOrder()
        {
            SaveOrder();
        }

        /// <summary>
        /// Clears the form through ClearControlValue only, without the re-initialisation that
        /// SaveOrder performs after a save (InitDisplayInfo, ShowValueAdded, recipient reset, focus
        /// move).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ResetOrder()
        {
            ClearControlValue();
        }

        /// <summary>
        /// Moves focus to the sender mobile box and selects its text so that typing replaces the
        /// current value; the F4 and F5 methods do the same for the recipient mobile and goods name
        /// boxes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetF3FocusJump()
        {
            s_acp_phone.Focus();
            s_acp_phone.SelectAll();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetF4FocusJump()
        {
            r_acp_phone.Focus();
            r_acp_phone.SelectAll();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetF5FocusJump()
        {
            order_txt_name.Focus();
            order_txt_name.SelectAll();
        }
        /// <summary>
        /// The F6 and F7 methods only focus their checkboxes and select nothing, since a checkbox
        /// has no text to select.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetF6FocusJump()
        {
            oth_ck_isDingShi.Focus();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetF7FocusJump()
        {
            sv_ck_isDaofu.Focus();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetF8Method()
        {
            // Flips ck_isReceive on each call; setting Checked raises the checkbox's
            // CheckedChanged event when the value changes, so any handler attached to it runs as
            // well.
            if (ck_isReceive.Checked)
            {
                ck_isReceive.Checked = false;
            }
            else
            {
                ck_isReceive.Checked = true;
            }
        }

        /// <summary>
        /// 寄件人信息
        /// </summary>
        private CustomerInfo GetCustomerInfo
        {
            // Builds a fresh CustomerInfo from the sender fields on every read, with exactly one
            // address and one contact whose name repeats the sender name. The recipient list is
            // added only when IsSaveRecipientInfo is true, which holds whatever RecipientEffective
            // or a direct set last stored.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                CustomerInfo customerInfo = new CustomerInfo();
                customerInfo.Name = s_txt_name.Text;
                // A null salesman Tag leaves DispathEmpId null instead of throwing.
                customerInfo.DispathEmpId = s_acp_saleMan.Tag == null ? null : s_acp_saleMan.Tag.ToString();
                List<CustomerAddressInfo> customerAddressInfos = new List<CustomerAddressInfo>();
                CustomerAddressInfo customerAddressInfo = new CustomerAddressInfo();
                customerAddressInfo.Address = s_txt_address.Text;
                customerAddressInfo.ProvinceId = this.SendProvinceId;
                // The as-cast gives null when the Tag is not a string, so CityId stays null rather
                // than throwing; CountId is only assigned when the area Tag is set.
                customerAddressInfo.CityId = s_acp_city.Tag as string;
                if (s_acp_area.Tag != null)
                {
                    customerAddressInfo.CountId = s_acp_area.Tag as string;
                }
                customerAddressInfos.Add(customerAddressInfo);

                List<CustomerContactInfo> customerContactInfos = new List<CustomerContactInfo>();
                CustomerContactInfo customerContactInfo = new CustomerContactInfo();
                customerContactInfo.Name = s_txt_name.Text;
                customerContactInfo.Mobilephone = s_acp_phone.Text;
                customerContactInfo.Phone = s_acp_otherPhone.Text;
                customerContactInfos.Add(customerContactInfo);

                if (IsSaveRecipientInfo)
                {
                    List<RecipientInfo> recipientInfos = new List<RecipientInfo>();
                    RecipientInfo recipientInfo = new RecipientInfo();
                    recipientInfo.Name = r_txt_name.Text;
                    recipientInfo.Mobilephone = r_acp_phone.Text;
                    recipientInfo.Phone = r_acp_otherPhone.Text;
                    recipientInfo.Address = r_txt_address.Text;
                    recipientInfo.ProvId = RecProvinceId;
                    recipientInfo.CityId = r_acp_city.Tag as string;
                    if (r_acp_area != null)
                    {
                        recipientInfo.CountId = r_acp_area.Tag as string;
                    }
                    recipientInfos.Add(recipientInfo);
                    customerInfo.RecipientInfos = recipientInfos;
                }

                customerInfo.CustomerAddresses = customerAddressInfos;
                customerInfo.CustomerContacts = customerContactInfos;
                return customerInfo;
            }
        }

        /// <summary>
        /// 订单信息
        /// </summary>
        private OrderInfo GetOrderInfo
        {
            // Builds a new OrderInfo on every read, so each read draws a new number from
            // UtilityHelper.GetOrderNo and stamps new times.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                OrderInfo orderInfo = new OrderInfo();
                orderInfo.Id = NORRAREL.Framework.Client.CoreManager.UtilityHelper.GetOrderNo();
                // ck_Weipin outranks _isbnetOdrer: when both are set the number gets "9999" in
                // place of "1010", and ModifyOrgCode is later set to the station code. Replace
                // changes every occurrence of "1010" in the generated number, not only a prefix.
                if (ck_Weipin.Checked)
                {
                    orderInfo.Id = orderInfo.Id.Replace("1010", "9999");
                }
                else if (_isbnetOdrer)
                {
                    // Only the _isbnetOdrer path sets ModifyOrgCode here, and the assignment near
                    // the end of the getter leaves it in place.
                    orderInfo.ModifyOrgCode = this.agingCode;
                    orderInfo.Id = orderInfo.Id.Replace("1010", "8888");

                }
                orderInfo.SenderName = s_txt_name.Text;
                if (!string.IsNullOrEmpty(orderInfo.SenderName))
                {
                    orderInfo.SenderName = orderInfo.SenderName.Trim();
                }
                orderInfo.SenderMobile = s_acp_phone.Text;
                orderInfo.SenderPhone = s_acp_otherPhone.Text;
                orderInfo.SenderProvId = SendProvinceId;
                orderInfo.SenderProvName = SendProvinceName;
                // The sender city Tag must be set here; a null Tag throws NullReferenceException,
                // which SaveOrder's catch passes to HandleException, so no order is sent.
                orderInfo.SenderCityId = s_acp_city.Tag.ToString();
                orderInfo.SenderCityName = s_acp_city.Text;
                // Sender county fields stay unset when the area Tag is null or empty, unlike the
                // recipient county below, which is copied even when blank (null Id, possibly empty
                // name).
                if (s_acp_area.Tag != null && s_acp_area.Tag.ToString() != "")
                {
                    orderInfo.SenderCountyId = s_acp_area.Tag.ToString();
                    orderInfo.SenderCountyName = s_acp_area.Text;
                }
                orderInfo.SenderAddress = s_txt_address.Text;
                if (!string.IsNullOrEmpty(orderInfo.SenderAddress))
                {
                    orderInfo.SenderAddress = orderInfo.SenderAddress.Trim();
                }
                orderInfo.AcceptEmpCode = this.SaleManCode;
                orderInfo.AcceptEmpName = s_acp_saleMan.Text;
                // The logged-in user's station takes precedence over the typed accepting station;
                // with neither, AcceptOrgCode and AcceptOrgName are left unset.
                if (chkStationOrder.Checked)
                {
                    orderInfo.AcceptOrgCode = AuthManager.AuthUserInfo.StationId;
                    orderInfo.AcceptOrgName = AuthManager.AuthUserInfo.StationName;
                }
                else if (!string.IsNullOrEmpty(atxtAcceptStation.Tag as string))
                {
                    orderInfo.AcceptOrgCode = atxtAcceptStation.Tag as string;
                    orderInfo.AcceptOrgName = atxtAcceptStation.Text;
                }

                orderInfo.RecipientName = r_txt_name.Text;
                if (!string.IsNullOrEmpty(orderInfo.RecipientName))
                {
                    orderInfo.RecipientName = orderInfo.RecipientName.Trim();
                }
                orderInfo.RecipientMobile = r_acp_phone.Text;
                orderInfo.RecipientPhone = r_acp_otherPhone.Text;
                orderInfo.RecipientProvId = RecProvinceId;
                orderInfo.RecipientProvName = RecProvinceName;
                orderInfo.RecipientCityId = r_acp_city.Tag == null ? null : r_acp_city.Tag.ToString();
                orderInfo.RecipientCityName = r_acp_city.Text;
                orderInfo.RecipientCountyId = r_acp_area.Tag == null ? null : r_acp_area.Tag.ToString();
                orderInfo.RecipientCountyName = r_acp_area.Text;
                orderInfo.RecipientAddress = r_txt_address.Text;
                if (!string.IsNullOrEmpty(orderInfo.RecipientAddress))
                {
                    orderInfo.RecipientAddress = orderInfo.RecipientAddress.Trim();
                }

                orderInfo.GoodsName = order_txt_name.Text;
                if (!string.IsNullOrEmpty(orderInfo.GoodsName))
                {
                    orderInfo.GoodsName = orderInfo.GoodsName.Trim();
                }
                // Empty weight and quantity become null rather than empty strings; otherwise the
                // text is passed on as typed, without parsing.
                orderInfo.GoodsWeight = (string.IsNullOrEmpty(order_txt_weigth.Text)) ? null : order_txt_weigth.Text;
                orderInfo.GoodsQty = (string.IsNullOrEmpty(order_txt_number.Text)) ? null : order_txt_number.Text;
                // Dimensions are divided by 100 as decimals, e.g. a length of "150" becomes "1.5"
                // and "35" becomes "0.35". Non-numeric text makes decimal.Parse throw
                // FormatException, which ends SaveOrder in its catch block.
                orderInfo.GoodsLength = (string.IsNullOrEmpty(order_txt_length.Text)) ? null : (decimal.Parse(order_txt_length.Text) / 100).ToString();
                orderInfo.GoodsWidth = (string.IsNullOrEmpty(order_txt_width.Text)) ? null : (decimal.Parse(order_txt_width.Text) / 100).ToString();
                orderInfo.GoodsHeight = (string.IsNullOrEmpty(order_txt_heigth.Text)) ? null : (decimal.Parse(order_txt_heigth.Text) / 100).ToString();

                orderInfo.Remark = oth_txt_remark.Text;
                // The second remark box is appended with no separator, e.g. "fragile" and "call
                // first" give "fragilecall first"; only the ends of the combined text are trimmed.
                orderInfo.Remark += oth_txt_remark2.Text;
                if (!string.IsNullOrEmpty(orderInfo.Remark))
                {
                    orderInfo.Remark = orderInfo.Remark.Trim();
                }
                // CallId is null when there is no customerCallInfo or its CallId is empty.
                orderInfo.CallId = (customerCallInfo == null || string.IsNullOrEmpty(customerCallInfo.CallId)) ? null : customerCallInfo.CallId;

                /*状态等价息*/
                orderInfo.QualityState = 10;
                // Creation and modification times come from two separate DateTime.Now calls in
                // local time, so they can differ by a few ticks.
                orderInfo.OrderCreateTime = DateTime.Now;
                orderInfo.ModifyTime = DateTime.Now;
                // Outside the _isbnetOdrer-only case the modifier organisation is the user's
                // station code, replacing anything set above.
                if (ck_Weipin.Checked || !_isbnetOdrer)
                {
                    orderInfo.ModifyOrgCode = AuthManager.AuthUserInfo.StationCode;
                }
                orderInfo.ModifyUserCode = AuthManager.AuthUserInfo.LoginName;
                return orderInfo;
            }
        }

        /// <summary>
        /// 处理订单体积
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string GoodsFeeMoney(string goodsFee)
        {
            //下单起始地和结束地
            string goodsWeight = this.order_txt_weigth.Text.Trim();
            // Trimmed copies are used for the emptiness checks and the arithmetic, while the IsInt
            // checks below read the untrimmed text.
            string goodsLength = this.order_txt_length.Text.Trim();
            string goodsWidth = this.order_txt_width.Text.Trim();
            string goodsHeight = this.order_txt_heigth.Text.Trim();
            // goodsFee is returned unchanged whenever a quote cannot be requested: either city is
            // missing its text or Tag, no weight or size is typed, only some of the three
            // dimensions are typed, or a number fails validation.
            if (string.IsNullOrEmpty(this.s_acp_city.Text) || this.s_acp_city.Tag == null)
            {
                return goodsFee;
            }

            if (string.IsNullOrEmpty(this.r_acp_city.Text) || this.r_acp_city.Tag == null)
            {
                return goodsFee;
            }

            if (goodsWeight == "" && goodsLength == "" && goodsWidth == "" && goodsHeight == "")
            {
                return goodsFee;
            }

            // Dimensions are all-or-nothing: a length of 30 with width and height blank returns
            // the input fee without calling the service.
            if (goodsLength != "" || goodsWidth != "" || goodsHeight != "")
            {
                if (goodsLength == "" || goodsWidth == "" || goodsHeight == "")
                {
                    return goodsFee;
                }
            }

            string strVolumeFee;
            int strWeight;

            if (goodsLength != "" && goodsWidth != "" && goodsHeight != "")
            {
                if (!string.IsNullOrEmpty(this.order_txt_length.Text))
                {
                    if (!NORRAREL.Framework.Client.CoreManager.UtilityHelper.IsInt(this.order_txt_length.Text))
                    {
                        return goodsFee;
                    }
                }
                if (!string.IsNullOrEmpty(this.order_txt_width.Text))
                {
                    if (!NORRAREL.Framework.Client.CoreManager.UtilityHelper.IsInt(this.order_txt_width.Text))
                    {
                        return goodsFee;
                    }
                }

                if (!string.IsNullOrEmpty(this.order_txt_heigth.Text))
                {
                    if (!NORRAREL.Framework.Client.CoreManager.UtilityHelper.IsInt(this.order_txt_heigth.Text))
                    {
                        return goodsFee;
                    }
                }
                //根据体积重量计算的重量
                int weightWeigth = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(goodsLength) * Convert.ToDouble(goodsWidth) * Convert.ToDouble(goodsHeight) / 6000));

                //如果手输重量不为空
                if (goodsWeight != "")
                {
                    if (!NORRAREL.Framework.Client.CoreManager.UtilityHelper.IsFloat(goodsWeight))
                    {
                        return goodsFee;
                    }
                    // The larger of the volumetric and typed weights is charged, with the typed
                    // weight rounded up: typed 2.5 against volumetric 3 gives 3, and typed 4.2
                    // against 3 gives 5.
                    if (Convert.ToDouble(weightWeigth) > Convert.ToDouble(goodsWeight))
                    {
                        strWeight = weightWeigth;
                    }
                    else
                    {
                        strWeight = Convert.ToInt32((Math.Ceiling(Convert.ToDouble(goodsWeight))));

                    }
                }
                else
                {
                    strWeight = weightWeigth;

                }
            }
            else
            {
                if (!NORRAREL.Framework.Client.CoreManager.UtilityHelper.IsFloat(this.order_txt_weigth.Text))
                {
                    return goodsFee;
                }
                // With no dimensions the typed weight alone is used, rounded up, so 0.3 becomes 1.
                strWeight = Convert.ToInt32((Math.Ceiling(Convert.ToDouble(goodsWeight))));

            }
            strVolumeFee = null;

            // The quote is requested from the two city Tags and the whole-number weight, with the
            // remaining arguments fixed.
            strVolumeFee = ServiceInvoker.Invoke<IInformationSearchService, string>(
                    a => a.GetDamageFee((int)ResOrdType.ORD, (int)DeliverSeekEnum.GSI, 0, this.s_acp_city.Tag.ToString(), this.r_acp_city.Tag.ToString(), strWeight, Convert.ToInt16(CV.PickUpType1), ""), ModuleName.CRM);

            // CV.ScopeTooLarge and CV.RequestTimeOut come back as strings in place of a fee;
            // either one keeps the fee passed in, and any other reply replaces it.
            if (strVolumeFee != CV.ScopeTooLarge && strVolumeFee != CV.RequestTimeOut)
            {
                goodsFee = strVolumeFee;
            }
            else
            {
                return goodsFee;
            }

            return goodsFee;
        }
        /// <summary>
        /// Backing store for IsSaveRecipientInfo, written through that property by every read of
        /// RecipientEffective.
        /// </summary>
        private bool gt;

        /// <summary>
        /// Backing store for IsSaveRecipientAddress.
        /// </summary>
        private bool gu;

        /// <summary>
        /// 是否保存收件人信息
        /// </summary>
        protected bool IsSaveRecipientInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return gt; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { gt = value; }
        }


        /// <summary>
        /// 是否保存收件人地址
        /// </summary>
        protected bool IsSaveRecipientAddress
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return gu; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { gu = value; }
        }

        /// <summary>
        /// 里面是否包含了任何一个有效的，如果收件人信息为无效信息，则为false
        /// </summary>
        private bool RecipientEffective
        {
            // Reading this property has a side effect: it sets IsSaveRecipientInfo to the value
            // returned, so GetCustomerInfo includes a recipient only after this has been read with
            // some recipient field filled.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // A single filled field is enough; for example, only the city box being set gives
                // true. r_acp_customerCode counts here even though GetCustomerInfo does not copy
                // it, and whitespace-only text counts as filled because only null or empty is
                // tested.
                bool isIneffective = string.IsNullOrEmpty(r_txt_name.Text) && string.IsNullOrEmpty(r_txt_address.Text) && string.IsNullOrEmpty(r_acp_phone.Text) && string.IsNullOrEmpty(r_acp_otherPhone.Text) && string.IsNullOrEmpty(r_acp_customerCode.Text) && string.IsNullOrEmpty(r_acp_city.Text) && string.IsNullOrEmpty(r_acp_area.Text);
                if (isIneffective)
                {
                    IsSaveRecipientInfo = false;
                    return false;
                }
                IsSaveRecipientInfo = true;
                return true;
            }
        }

        /// <summary>
        /// 判断订单货物信息有效,只要其中一个有效就返回true
        /// </summary>
        private bool OrderEffective
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Any one of the six goods boxes being non-empty gives true; a box holding only
                // spaces counts as non-empty.
                if (string.IsNullOrEmpty(this.order_txt_name.Text)
                    && string.IsNullOrEmpty(this.order_txt_weigth.Text)
                    && string.IsNullOrEmpty(this.order_txt_number.Text)
                        && string.IsNullOrEmpty(this.order_txt_length.Text)
                        && string.IsNullOrEmpty(this.order_txt_width.Text)
                        && string.IsNullOrEmpty(this.order_txt_heigth.Text))
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 保存订单
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveOrder()
        {
            // Steps run in a fixed order: Verify, sender-province check, JSON check of the second
            // remark, accepting-station reset, then build, convert and submit. Every return and
            // exception still reaches the finally block, which hides the progress indicator.
            try
            {
                if (!Verify())
                {
                    return;
                }

                if (String.IsNullOrEmpty(SendProvinceId) || string.IsNullOrEmpty(this.SendProvinceName))
                {
                    CommonUI.ShowNoticeMessageBox("请选择寄件人的省份");
                    return;
                }

                //js转义符校验
                if (oth_txt_remark2.Text.Trim() != "")
                {
                    // IsUsableJson returns an empty string for acceptable text and a message
                    // otherwise; the message is shown and nothing is saved.
                    string result = NORRAREL.Framework.Client.CoreManager.UtilityHelper.IsUsableJson(this.oth_txt_remark2.Text);
                    if (!string.IsNullOrEmpty(result))
                    {
                        CommonUI.ShowNoticeMessageBox("输入备注信息格式有误：" + result);
                        return;
                    }
                }

                // With no accepting station typed, the _isbnetOdrer state is dropped before
                // GetOrderInfo runs, so the number takes the default branch and ModifyOrgCode
                // comes from the user's station.
                if (this.atxtAcceptStation.Text.Trim() == string.Empty)
                {
                    this._isbnetOdrer = false;
                    agingCode = string.Empty;
                }

                ShowProgress("正在保存订单,请稍等...");

                //构建备注
                BuilderRemarkInfo();
                //构建订单数据
                OrderInfo orderInfo = GetOrderInfo;
                // An order numbered with the "8888" replacement needs a non-empty agingCode as its
                // ModifyOrgCode; without one the save stops before anything is sent.
                if (string.IsNullOrEmpty(GetOrderInfo.ModifyOrgCode) && GetOrderInfo.Id.StartsWith("8888"))
                {
                    CommonUI.ShowNoticeMessageBox("落地网点编码为空，不能下单");
                    return;
                }
                C5OrderInfo rdoOrder = SetC5OrderInfo(orderInfo);//C5数据
                //提交订单
                ServiceInvoker.Invoke<ICalderenOrderService>(a => a.SaveOrder(rdoOrder, AuthManager.CurrentUser.EmpCode), ModuleName.CRM);
                //清除客户资料
                ClearControlValue();
                // Hiding the progress indicator before the success box keeps it from staying up
                // while the message waits for the user; the finally block calls HideProgress
                // again.
                HideProgress();
                CommonUI.ShowNoticeMessageBox("保存订单成功");

                // The _isbnetOdrer state and agingCode apply to one order only and are reset after
                // a successful save.
                if (this._isbnetOdrer)
                {
                    this._isbnetOdrer = false;
                    agingCode = string.Empty;
                }

                priceRemark = "";
                // When canInputRecevie is "3", the recipient area is reinitialised with that same
                // value after clearing.
                if (canInputRecevie == "3")
                {
                    this.InitRecevieInfo("3");
                }
                s_acp_phone.Focus();


                this.InitDisplayInfo();
                ShowValueAdded();


            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);
            }
            finally
            {
                HideProgress();
                // Application.DoEvents processes pending window messages so that the hidden
                // progress indicator and other UI updates are drawn before control returns.
                Application.DoEvents();
            }
        }
    }
}
