/*
 * Validates the order-entry form of ucOrder and resets it after an order is placed. Verify checks
 * the sender, recipient, goods and receiving-station fields in a fixed order. At the first failing
 * field it shows a notice tied to that control and returns false. Which recipient and goods checks
 * run depends on shared state (RecipientEffective, canInputRecevie, _isbnetOdrer, OrderEffective,
 * labNetType, chkStationOrder). ClearControlValue blanks the inputs inside group panels and the
 * cached province, salesman and customer values. It then sets a few defaults, and reloads
 * recipient info when canInputRecevie is "1".
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using C5.Mdm.Client.Service;

namespace C5.CRM.Client.Ord
{
    public partial class ucOrder : UcBaseControl
    {
        #region 校验

        /// <summary>
        /// Checks stop at the first failure, so only one message appears per call. For example,
        /// with an empty sender phone and an empty sender name, only the phone message is shown and
        /// the name is never checked.
        /// </summary>
        private bool Verify()
        {
            #region 发件人信息校验
            //发件人手机号
            if (string.IsNullOrEmpty(s_acp_phone.Text))
            {
                CommonUI.ShowNoticeMessageBox("[发件人手机号]不能为空！", s_acp_phone);
                return false;
            }
            // errorMsg is passed by ref to ValidateTel, which fills it with the reason shown when
            // the number is rejected. The same variable is reused for the sender landline below.
            string errorMsg = string.Empty;
            if (!ValidationHelper.ValidateTel(s_acp_phone.Text, ref errorMsg))
            {
                CommonUI.ShowNoticeMessageBox(errorMsg, s_acp_phone);
                return false;
            }

            //发件人座机号
            string resu2 = UtilityHelper.IsUsableJson(s_acp_otherPhone.Text);
            // IsUsableJson returns a non-empty string when the text has characters it rejects, and
            // that string is appended to the notice. This runs before the emptiness test below, so
            // an empty landline is still passed through it.
            if (!string.IsNullOrEmpty(resu2))
            {


                CommonUI.ShowNoticeMessageBox("[发件人座机号] 存在非法字符" + resu2, s_acp_otherPhone);
                return false;

            }

            // The landline is optional: the phone-number rule is applied only when something was
            // typed.
            if (!string.IsNullOrEmpty(s_acp_otherPhone.Text))
            {
                if (!ValidationHelper.ValidateTel(s_acp_otherPhone.Text, ref errorMsg))
                {
                    CommonUI.ShowNoticeMessageBox(errorMsg, s_acp_otherPhone);
                    return false;
                }
            }

            //发件人
            if (string.IsNullOrEmpty(s_txt_name.Text))
            {
                CommonUI.ShowNoticeMessageBox("[发件人姓名]不能为空！", s_txt_name);
                return false;
            }

            string resu0 = UtilityHelper.IsUsableJson(s_txt_name.Text);
            if (!string.IsNullOrEmpty(resu0))
            {


                CommonUI.ShowNoticeMessageBox("[发件人姓名]存在非法字符" + resu0, s_txt_name);
                return false;

            }

            // The sender name limit uses string.Length, while the recipient name below uses
            // UtilityHelper.CheckCharLength, so the two limits are measured by different code.
            if (s_txt_name.Text.Length > 10)
            {
                CommonUI.ShowNoticeMessageBox("[发件人姓名]长度不能超过1O个字符！", s_txt_name);
                return false;
            }



            //发件人公司
            string resu3 = UtilityHelper.IsUsableJson(s_acp_customerCode.Text);
            if (!string.IsNullOrEmpty(resu3))
            {


                CommonUI.ShowNoticeMessageBox("[发件人公司]存在非法字符" + resu3, s_acp_customerCode);
                return false;

            }


            //发件人地址
            if (string.IsNullOrEmpty(s_acp_city.Text) || s_acp_city.Tag == null)
            {
                CommonUI.ShowNoticeMessageBox("[发件人地址]必须为有效地址，请选择！", s_acp_city);
                return false;
            }
            // A city is valid only with both text and a Tag, so typed text that was never picked
            // from the list fails. The area Tag is required only when CityIsHaveCountry reports
            // that the chosen city has subdivisions. The city Tag is non-null here because of the
            // check above.
            if (string.IsNullOrEmpty((s_acp_area.Text)) || s_acp_area.Tag == null)
            {
                if (DistrictService.CityIsHaveCountry(s_acp_city.Tag.ToString()))
                {
                    CommonUI.ShowNoticeMessageBox("[发件人地址]必须为有效地址，请选择！", s_acp_area);
                    return false;
                }
            }
            
            if (string.IsNullOrEmpty(s_txt_address.Text))
            {
                CommonUI.ShowNoticeMessageBox("[发件人详细地址]不能为空！", s_txt_address);
                return false;
            }

            string resu7 = UtilityHelper.IsUsableJson(s_txt_address.Text);
            if (!string.IsNullOrEmpty(resu7))
            {


                CommonUI.ShowNoticeMessageBox("[发件人详细地址]存在非法字符" + resu7, s_txt_address);
                return false;

            }

            // The salesman is optional, but text without a Tag (typed rather than chosen from the
            // dropdown) is rejected.
            if (!string.IsNullOrEmpty(s_acp_saleMan.Text) && s_acp_saleMan.Tag == null)
            {
                CommonUI.ShowNoticeMessageBox("[发件人业务员]请在下拉列表中选择数据！", s_acp_saleMan);
                return false;
            }
            #endregion

            #region 收件人校验

            // The recipient address is checked when any one of these three conditions holds. Name,
            // phone and company are checked only in the narrower self-pickup case nested below.
            if (RecipientEffective || canInputRecevie == "0" || _isbnetOdrer)
            {
                //收件人地址
                if (string.IsNullOrEmpty(r_acp_city.Text) || r_acp_city.Tag == null)
                {
                    CommonUI.ShowNoticeMessageBox("[收件人市/区]必须为有效地址，请选择！", r_acp_city);
                    return false;
                }
                if (string.IsNullOrEmpty(r_acp_area.Text) || r_acp_area.Tag == null)
                {
                    // The Tag is converted with "as string" here, unlike ToString on the sender
                    // side, so a non-string Tag reaches CityIsHaveCountry as null.
                    if (DistrictService.CityIsHaveCountry(r_acp_city.Tag as string))
                    {
                        CommonUI.ShowNoticeMessageBox("[收件人市/区]必须为有效地址，请选择！", r_acp_area);
                        return false;
                    }
                }

                //收件人地址
                if (string.IsNullOrEmpty(r_txt_address.Text))
                {
                    CommonUI.ShowNoticeMessageBox("[收件人详细地址]不能为空！", r_txt_address);
                    return false;
                }
                string resu4 = UtilityHelper.IsUsableJson(r_txt_address.Text);
                if (!string.IsNullOrEmpty(resu4))
                {


                    CommonUI.ShowNoticeMessageBox("[收件人详细地址]存在非法字符" + resu4, r_txt_address);
                    return false;

                }
                // Recipient contact fields are required only for the "网点自提" net type when the
                // station-order box is unchecked and _isbnetOdrer is set. Otherwise the recipient
                // phone and name may stay empty.
                if (labNetType.Text == "网点自提" && !chkStationOrder.Checked && _isbnetOdrer)
                {
                    if (string.IsNullOrEmpty(r_acp_phone.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("[收件人手机号]不能为空！", r_acp_phone);
                        return false;
                    }
                    // The recipient landline is only scanned for rejected characters. Unlike the
                    // sender landline, it does not go through ValidateTel.
                    string errorMsg2 = string.Empty;
                    if (!ValidationHelper.ValidateTel(r_acp_phone.Text, ref errorMsg2))
                    {
                        CommonUI.ShowNoticeMessageBox(errorMsg2, r_acp_phone);
                        return false;
                    }
                    string resu5 = UtilityHelper.IsUsableJson(r_acp_otherPhone.Text);
                    if (!string.IsNullOrEmpty(resu5))
                    {


                        CommonUI.ShowNoticeMessageBox("[收件人座机号]存在非法字符" + resu5, r_acp_otherPhone);
                        return false;

                    }

                    if (string.IsNullOrEmpty(r_txt_name.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("[收件人姓名]不能为空！", r_txt_name);
                        return false;
                    }
                    string resu6 = UtilityHelper.IsUsableJson(r_txt_name.Text);
                    if (!string.IsNullOrEmpty(resu6))
                    {


                        CommonUI.ShowNoticeMessageBox("[收件人姓名]存在非法字符" + resu6, r_txt_name);
                        return false;

                    }
                    if (!UtilityHelper.CheckCharLength(r_txt_name.Text, 10))
                    {
                        CommonUI.ShowNoticeMessageBox("[收件人姓名]长度不能超过1O个字符！", r_txt_name);
                        return false;
                    }
                    string resu8 = UtilityHelper.IsUsableJson(r_acp_customerCode.Text);
                    if (!string.IsNullOrEmpty(resu8))
                    {


                        CommonUI.ShowNoticeMessageBox("[收件人公司]存在非法字符" + resu8, r_acp_customerCode);
                        return false;
                    }
                }

            }


            #endregion

            #region 商品校验

            // Goods checks run only when OrderEffective is true. Weight is optional but must pass
            // IsFloat. Count is required and checked with IsFloat, not IsInt. Length, width and
            // height are optional but must be integers, so "12.5" passes as a weight but fails as
            // a length.
            if (OrderEffective)
            {
                if (string.IsNullOrEmpty(order_txt_name.Text))
                {
                    CommonUI.ShowNoticeMessageBox("[货物名称]不能为空！", order_txt_name);
                    return false;
                }
                string resu9 = UtilityHelper.IsUsableJson(order_txt_name.Text);
                if (!string.IsNullOrEmpty(resu9))
                {
                    CommonUI.ShowNoticeMessageBox("[货物名称]存在非法字符" + resu9, order_txt_name);
                    return false;
                }

                if (!string.IsNullOrEmpty(order_txt_weigth.Text) && !UtilityHelper.IsFloat(order_txt_weigth.Text))
                {
                    CommonUI.ShowNoticeMessageBox("[重量]格式不正确！", order_txt_weigth);
                    return false;
                }
                if (string.IsNullOrEmpty(order_txt_number.Text))
                {
                    CommonUI.ShowNoticeMessageBox("[件数]不能为空！", order_txt_number);
                    return false;
                }
                if (!UtilityHelper.IsFloat(order_txt_number.Text))
                {
                    CommonUI.ShowNoticeMessageBox("[件数]格式不正确！", order_txt_number);
                    return false;
                }
                if (!string.IsNullOrEmpty(order_txt_length.Text) && !UtilityHelper.IsInt(order_txt_length.Text))
                {
                    CommonUI.ShowNoticeMessageBox("[长]格式不正确！", order_txt_length);
                    return false;
                }
                if (!string.IsNullOrEmpty(order_txt_width.Text) && !UtilityHelper.IsInt(order_txt_width.Text))
                {
                    CommonUI.ShowNoticeMessageBox("[宽]格式不正确！", order_txt_width);
                    return false;
                }
                if (!string.IsNullOrEmpty(order_txt_heigth.Text) && !UtilityHelper.IsInt(order_txt_heigth.Text))
                {
                    CommonUI.ShowNoticeMessageBox("[高]格式不正确！", order_txt_heigth);
                    return false;
                }
                

            }

            #endregion

            //收件部门
            if (atxtAcceptStation.Enabled)
            {
                // The text is trimmed, so a station made only of spaces counts as empty. The check
                // runs only while the control is enabled.
                var station = atxtAcceptStation.Text.Trim();
                if (string.IsNullOrEmpty(station))
                {
                    CommonUI.ShowNoticeMessageBox("收件部门不能为空！", atxtAcceptStation);
                    return false;
                }
            }
            // This is reached only after every check that applies to the current state has passed.
            return true;
        }

        #endregion

        #region 下单后清空
        /// <summary>
        /// Resets the form so the next order starts empty. The region name ties this to the moment
        /// after an order has been placed.
        /// </summary>
        private void ClearControlValue()
        {
            this.priceRemark = String.Empty;
            labelControl5.Text = "";
            labelControl6.Text = "";
            labelControl9.Text = "";
            // Only GroupControl panels that are direct children of this control are scanned, and
            // only their direct children are reset. Controls nested deeper, or placed outside a
            // group, are left untouched by this loop.
            foreach (var item in this.Controls)
            {
                if (item is GroupControl)
                {
                    foreach (var ctr in ((GroupControl)item).Controls)
                    {
                        // AutoCompleteTextBox is tested first so that its Tag is also cleared.
                        // Verify treats a null Tag as "not selected", so a stale Tag would let old
                        // city or salesman selections pass for an empty box.
                        if (ctr is AutoCompleteTextBox)
                        {
                            ((AutoCompleteTextBox)ctr).Text = string.Empty;
                            ((AutoCompleteTextBox)ctr).Tag = null;
                        }
                        else if (ctr is TextEdit)
                        {
                            ((TextEdit)ctr).Text = string.Empty;
                        }
                        else if (ctr is CheckEdit)
                        {
                            ((CheckEdit)ctr).Checked = false;
                        }
                    }
                }
            }
            // These controls are reset one by one; SelectedIndex -1 leaves the dropdown with no
            // selection.
            oth_cbb_qujianDuan.SelectedIndex = -1;
            oth_de_takeTime.Text = string.Empty;
            // Cached province, salesman and customer values are cleared so they do not carry over
            // into the next order.
            SendProvinceId = string.Empty;
            SendProvinceName = string.Empty;
            RecProvinceId = string.Empty;
            RecProvinceName = string.Empty;
            SaleManCode = string.Empty;
            CustomerId = string.Empty;
            lblNetType.Text = string.Empty;

            // Count and weight are set to "0" after the loop has blanked them, so the next order
            // starts with these fields filled rather than empty.
            order_txt_number.Text = "0";
            order_txt_weigth.Text = "0";
            // The call option is set to checked as the default for a new order. This runs after
            // the loop, so it overrides any false set there.
            oth_ck_isCall.Checked = true;
            if (canInputRecevie == "1")
            {
                // When canInputRecevie is "1", recipient fields are refilled through
                // InitRecevieInfo instead of being left blank.
                InitRecevieInfo("1");
            }
        }
        #endregion
    }
}
