/*
 * Handles autocomplete picks and Enter-key navigation for the order entry control's sender, sales
 * agent, recipient, goods and extra-option fields. A pick arrives as a DataRowView. Its columns
 * are copied into the boxes' Text and Tag and into shared fields such as CustomerId, SaleManCode,
 * the province and city names and the city and area codes, with autocomplete triggers switched off
 * while that happens. CustomerId set by a sender pick is then used to rebuild the recipient phone
 * lookups, and a recipient city pick rebuilds the recipient area lookup, so sender picks should
 * come before recipient entry. On Return, each KeyDown handler checks its field and moves focus
 * along a fixed chain: sender phone, sender name, city and address, then sales agent, recipient
 * fields, goods name, weight, count and size, and finally the option checkboxes. A failed check
 * shows a notice and returns before the focus jump, so the user stays on the bad field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using NORRAREL.Framework.Core.Server.SM;
using C5.Mdm.Client.Service;
using C5.CRM.Client.Common;
using C5.CRM.Client.Common.LocalData;
using C5.CRM.Client.BaseData.BaseData;
using C5.CRM.Client.Stock.Stock;
using NORRAREL.Framework.Client.DataAccess.Client;
using C5.CRM.Client.Clean.View;
using C5.CRM.Client.Change.Controls;
using C5.CRM.Common;
using C5.CRM.Common.Stock;
using C5.CRM.Client.Common.log;
using NORRAREL.BaseConfig.Client.BaseConfig;
using NORRAREL.Framework.Client.Net;
using System.Net.Sockets;
using NORRAREL.Framework.Client.AllInOneClientSDK;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using C5.Mdm.Client.Service.SuccRate;
namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 运单录入
    /// </summary>
    public partial class ucOrder : NORRAREL.Framework.Client.CoreManager.UcBaseControl
    {
        #region 发件人信息

        /// <summary>
        /// Fills the whole sender block from one picked row. It also fills the sales agent when
        /// that box is empty and points the recipient phone lookups at the picked customer. A null
        /// or non-DataRowView argument does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetSendInfo(object obj)
        {
            // The `as` casts yield null instead of throwing, so a wrong object type or a DBNull
            // column value leaves the target text null rather than failing the pick.
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                // Triggers stay off while the boxes are written in code and are switched back on
                // only after every field below is filled, just before focus moves.
                SetAutoCompleteTriggersEnabled(false);
                //获取电话，内线，客户编码，地址，姓名

                s_acp_phone.Text = drv[FormTextHelper.SRCUSTOMERPHONE] as string;
                s_acp_otherPhone.Text = drv[FormTextHelper.SRCUSTOMEROTHERPHONE] as string;
                s_acp_customerCode.Text = drv[FormTextHelper.SRCUSTOMERCODE] as string;
                s_txt_address.Text = drv[FormTextHelper.SRCUSTOMERADDRESS] as string;
                s_txt_name.Text = drv[FormTextHelper.SRCUSTOMERNAME] as string;
                // CustomerId is read again further down to build the recipient phone lookups, so
                // it must be set before those are created.
                CustomerId = drv[FormTextHelper.SDID] as string;
                //获取城市
                System.Data.DataRow cityDrv = DistrictService.FindCityName(drv[FormTextHelper.SWCITYID] as string);
                // The city id from the customer row is resolved to a district row. When no city
                // row comes back, the sender city box, its Tag, s_acp_city_code and the send
                // province and city fields keep whatever they held before.
                if (cityDrv != null)
                {
                    // Text gets the short name for display, and Tag keeps the row's id so the id,
                    // not the typed text, identifies the chosen city.
                    s_acp_city.Text = cityDrv[FormTextHelper.SDSHORTNAME] as string;
                    s_acp_city.Tag = cityDrv[FormTextHelper.SDID] as string;
                    // The city code is the row's parent id column, not its own id. Tag and
                    // s_acp_city_code therefore hold two different values from the same row.
                    s_acp_city_code = cityDrv[FormTextHelper.SDPARENTID] as string;
                    SendProvinceId = cityDrv[FormTextHelper.SDBMPROVINCEALIAS] as string;
                    SendProvinceName = cityDrv[FormTextHelper.SDNAME] as string;
                    SendCityName = cityDrv[FormTextHelper.SDSHORTNAME] as string;
                    // The colour update is given the city's short name just set in the box, so it
                    // runs only when a city row was found.
                    ChangeReceiveInfoColor(s_acp_city.Text);
                }
                //获取区域
                System.Data.DataRow districtDrv = DistrictService.FindDistrictName(drv[FormTextHelper.SWDISTRICTID] as string);
                // The area is looked up the same way as the city. A missing row leaves the area
                // Text, Tag, s_acp_area_code and SendTownName unchanged.
                if (districtDrv != null)
                {
                    s_acp_area.Text = districtDrv[FormTextHelper.SDSHORTNAME] as string;
                    s_acp_area.Tag = districtDrv[FormTextHelper.SDID] as string;
                    // As with the city, the area code is the parent id column, while the Tag holds
                    // the row's own id.
                    s_acp_area_code = districtDrv[FormTextHelper.SDPARENTID] as string;

                    // SendTownName repeats the area's short name, so it always matches the area
                    // box after a successful lookup.
                    SendTownName = districtDrv[FormTextHelper.SDSHORTNAME] as string;

                }
                //获取营业员，客户营业部
                if (string.IsNullOrEmpty(s_acp_saleMan.Text))
                {
                    // The sales agent is looked up only when the agent box is empty, so an agent
                    // already chosen is kept after a pick.
                    DataRow userDataRow = UserDataService.FindUserById(drv[FormTextHelper.SROPENEMPLOYEECODE] as string);
                    // When the opening employee code on the customer row resolves to a user, the
                    // station-order box is ticked and the agent's name, id and code are filled.
                    // When it does not resolve, the box and agent fields are left as they were.
                    if (userDataRow != null)
                    {
                        chkStationOrder.Checked = true;//揽件员存在客户营业部
                        s_acp_saleMan.Text = userDataRow[FormTextHelper.SDSHORTNAME] as string;
                        s_acp_saleMan.Tag = userDataRow[FormTextHelper.SDID] as string;
                        // SaleManCode comes from the user row's parent id, the same column layout
                        // used for the city and area rows.
                        SaleManCode = userDataRow[FormTextHelper.SDPARENTID] as string;
                    }
                }


                // Both recipient phone boxes get a fresh lookup object keyed by the sender's
                // CustomerId, so recipient suggestions follow the customer just picked. Each pick
                // replaces the previous lookup objects.
                r_acp_phone.AutoCompleteGetData = new C5.Mdm.Client.Service.AutoCompleteData.ReceiveAutoCompleteGetDataByPhone(CustomerId);
                r_acp_otherPhone.AutoCompleteGetData = new C5.Mdm.Client.Service.AutoCompleteData.ReceiveAutoCompleteGetDataByPhone(CustomerId);
                SetAutoCompleteTriggersEnabled(true);
                // After a pick, focus goes to the sender name, past the customer code box the pick
                // has already filled.
                JumpFocus(s_txt_name);


            }

        }

        /// <summary>
        /// 电话改变获取发件人信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void s_acp_phone_ItemSelected(object obj)
        {
            // All three sender pickers share GetSendInfo, so a pick from the phone, second phone
            // or customer code box fills the same set of fields.
            GetSendInfo(obj);
        }
        /// <summary>
        /// 电话改变获取发件人信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void s_acp_otherPhone_ItemSelected(object obj)
        {
            GetSendInfo(obj);
        }

        /// <summary>
        /// 客户编码改变获取发件人信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void s_acp_customerCode_ItemSelected(object obj)
        {
            GetSendInfo(obj);
        }

        #endregion
        #region 营业员
        /// <summary>
        /// 户营业部改变
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void s_acp_saleMan_ItemSelected(object obj)
        {

            // A sales agent pick writes the same three values that GetSendInfo fills from a user
            // row: short name as Text, id as Tag, parent id as SaleManCode.
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                SetAutoCompleteTriggersEnabled(false);
                s_acp_saleMan.Text = drv[FormTextHelper.SDSHORTNAME] as string;
                s_acp_saleMan.Tag = drv[FormTextHelper.SDID] as string;
                SaleManCode = drv[FormTextHelper.SDPARENTID] as string;
                // Here focus moves to the recipient phone before triggers are switched back on,
                // the reverse of the order in GetSendInfo.
                JumpFocus(r_acp_phone);
                SetAutoCompleteTriggersEnabled(true);

            }

        }
        #endregion
        #region 收件人信息

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetRecipientInfo(object obj)
        {


        }
        /// <summary>
        /// 收件人电话改变
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void r_acp_phone_ItemSelected(object obj)
        {
            GetRecipientInfo(obj);
        }
        /// <summary>
        /// 收件人电话2改变
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void r_acp_otherPhone_ItemSelected(object obj)
        {
            GetRecipientInfo(obj);
        }

        /// <summary>
        /// 收件人城市改变
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void r_acp_city_ItemSelected(object obj)
        {

            // A recipient city pick stores the city and its province, then narrows the area lookup
            // to that city.
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                SetAutoCompleteTriggersEnabled(false);
                r_acp_city.Text = drv[FormTextHelper.SDSHORTNAME] as string;
                r_acp_city.Tag = drv[FormTextHelper.SDID] as string;
                // The province id comes from the province alias column and the province name from
                // the name column, as in the sender city lookup.
                RecProvinceId = drv[FormTextHelper.SDBMPROVINCEALIAS] as string;
                RecProvinceName = drv[FormTextHelper.SDNAME] as string;
                // The area lookup is rebuilt with the district search type and the picked city's
                // id, so area suggestions are limited to that city. Picking another city replaces
                // it again.
                r_acp_area.AutoCompleteGetData = new C5.Mdm.Client.Service.AutoCompleteData.AreaAutoCompleteGetData(C5.Mdm.Client.Service.AutoCompleteData.AreaAutoCompleteGetData.SearchType.district,
                    drv[FormTextHelper.SDID] as string);
                JumpFocus(r_acp_area);
                SetAutoCompleteTriggersEnabled(true);
                // The city code is stored only after focus has moved and triggers are back on. As
                // on the sender side, it is the parent id, not the Tag id.
                r_acp_city_code = drv[FormTextHelper.SDPARENTID] as string;

            }
        }
        #endregion
        #region 其他信息
        /// <summary>
        /// 收件区域改变
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void r_acp_area_ItemSelected(object obj)
        {
            // A recipient area pick mirrors the city pick: short name as Text, id as Tag, parent
            // id as r_acp_area_code, then focus to the address box.
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                SetAutoCompleteTriggersEnabled(false);
                r_acp_area.Text = drv[FormTextHelper.SDSHORTNAME] as string;
                r_acp_area.Tag = drv[FormTextHelper.SDID] as string;
                JumpFocus(r_txt_address);
                SetAutoCompleteTriggersEnabled(true);
                r_acp_area_code = drv[FormTextHelper.SDPARENTID] as string;
            }
        }

        #endregion

        #region 其他信息回车事件

        #region 定时

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void oth_ck_isDingShi_KeyDown(object sender, KeyEventArgs e)
        {
            // Return toggles this box instead of moving focus, so pressing it twice restores the
            // original state and focus stays on the box.
            if (e.KeyCode == Keys.Return)
            {
                oth_ck_isDingShi.Checked = !oth_ck_isDingShi.Checked;

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void oth_ck_isDingShi_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking fills the take date with CoreTime.SystemTime and selects the first time-slot
            // entry. Unticking blanks the date and sets index -1, which leaves no slot selected.
            if (oth_ck_isDingShi.Checked)
            {
                oth_de_takeTime.DateTime = CoreTime.SystemTime;
                // Text is set after DateTime so that the box shows the date alone in
                // year-month-day form, with no time part.
                oth_de_takeTime.Text = CoreTime.SystemTime.ToString("yyyy-MM-dd");
                oth_cbb_qujianDuan.SelectedIndex = 0;
            }
            else
            {
                oth_de_takeTime.Text = "";
                oth_cbb_qujianDuan.SelectedIndex = -1;


            }
        }
        /// <summary>
        /// Return on the date box goes to the time-slot combo through a plain Focus call, not
        /// JumpFocus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void oth_de_takeTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                oth_cbb_qujianDuan.Focus();


            }
        }

        /// <summary>
        /// Return on the time-slot combo moves to the phone-notice box, closing the timed-pickup
        /// group.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void oth_cbb_qujianDuan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                oth_ck_isCall.Focus();


            }
        }
        #endregion
        #region 电话通知
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void oth_ck_isCall_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                // As with the other option boxes, Return only flips the check and leaves focus
                // where it is.
                oth_ck_isCall.Checked = !oth_ck_isCall.Checked;

            }
        }

        #endregion
        #region 指旱
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void oth_ck_isZhiHe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return flips this box, and focus does not move to the next option.
                oth_ck_isZhiHe.Checked = !oth_ck_isZhiHe.Checked;

            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void oth_ck_isCar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return flips this box, and focus does not move to the next option.
                oth_ck_isCar.Checked = !oth_ck_isCar.Checked;

            }
        }
        #endregion
        #region 到目的地面单
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void oth_ck_isDaoMiandan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                oth_ck_isDaoMiandan.Checked = !oth_ck_isDaoMiandan.Checked;

            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void oth_ck_isDaoMiandan_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking puts "1/1" in the count box. Unticking sets null, which empties the box, so
            // any count typed earlier is lost on untick.
            oth_txt_miandanNumber.Text = oth_ck_isDaoMiandan.Checked ? "1/1" : null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void oth_txt_miandanNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return in the count box skips forward to the next option checkbox.
                oth_ck_isTalbeVelDai.Focus();
            }
        }
        #endregion
        #region 原通联
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void oth_ck_isTalbeVelDai_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                oth_ck_isTalbeVelDai.Checked = !oth_ck_isTalbeVelDai.Checked;

            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void oth_ck_isTalbeVelDai_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the other count boxes: "1/1" on tick, emptied on untick.
            oth_txt_daiziNumber.Text = oth_ck_isTalbeVelDai.Checked ? "1/1" : null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void oth_txt_daiziNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return in this count box moves on to the next option checkbox.
                oth_ck_isXinfeng.Focus();
            }
        }
        #endregion

        #region 信封
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void oth_ck_isXinfeng_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                oth_ck_isXinfeng.Checked = !oth_ck_isXinfeng.Checked;

            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void oth_ck_isXinfeng_CheckedChanged(object sender, EventArgs e)
        {
            // Same tick and untick rule as the other count boxes.
            oth_txt_xinfengNumber.Text = oth_ck_isXinfeng.Checked ? "1/1" : null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void oth_txt_xinfengNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The remark box is the last stop in this chain.
                oth_txt_remark.Focus();
            }
        }
        #endregion

        #endregion

        #region 运单录入 回车事件
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void order_txt_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The goods name is never checked, so Return always moves on to the weight.
                JumpFocus(order_txt_weigth);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void order_txt_weigth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty weight is allowed and skips the check. A non-empty value that IsFloat
                // rejects shows the notice and returns, so focus stays on the weight box.
                if (!string.IsNullOrEmpty(order_txt_weigth.Text))
                {
                    if (!UtilityHelper.IsFloat(order_txt_weigth.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("物品重量不是正确的浮点类型,如(0.5,1.6,12,1,44)!", order_txt_weigth);
                        return;
                    }
                }
                JumpFocus(order_txt_number);

            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void order_txt_number_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The count uses the same float check as the weight, so an empty value passes and
                // a rejected one keeps focus here.
                if (!string.IsNullOrEmpty(order_txt_number.Text))
                {
                    if (!UtilityHelper.IsFloat(order_txt_number.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("物品数量不是正确的浮点类型,如(2,2.6,23.6,3.0,13)!", order_txt_number);
                        return;
                    }

                }
                JumpFocus(order_txt_length);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void order_txt_length_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Length, width and height are checked with IsInt rather than IsFloat. Each may
                // still be left empty.
                if (!string.IsNullOrEmpty(order_txt_length.Text))
                {
                    if (!UtilityHelper.IsInt(order_txt_length.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("物品长度不是正确的整数,如(23,42,55,66,4)!", order_txt_length);
                        return;
                    }
                }
                JumpFocus(order_txt_width);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void order_txt_width_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                // The width rule is the same as for length: empty passes, and a value IsInt
                // rejects stops here.
                if (!string.IsNullOrEmpty(order_txt_width.Text))
                {
                    if (!UtilityHelper.IsInt(order_txt_width.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("物品宽度不是正确的整数,如(23,42,55,66,4)!", order_txt_width);
                        return;
                    }
                }
                JumpFocus(order_txt_heigth);
               

            }

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void order_txt_heigth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The height rule is the same as for length. A valid or empty height moves focus
                // out of the goods block to the first option checkbox.
                if (!string.IsNullOrEmpty(order_txt_heigth.Text))
                {
                    if (!UtilityHelper.IsInt(order_txt_heigth.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("物品高度不是正确的整数,如(23,42,55,66,4)!", order_txt_heigth);
                        return;
                    }
                }
                JumpFocus(oth_ck_isDingShi);

            }
        }
        #endregion
        #region 收件人信息

        /// <summary>
        /// 收件人电话回车
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void r_acp_phone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The recipient phone is optional. Only a non-empty value is passed to
                // ValidateTel, which returns false and fills errorMsg through the ref argument,
                // and that text is then shown as the notice.
                if (!string.IsNullOrEmpty(r_acp_phone.Text))
                {

                    string errorMsg = string.Empty;
                    if (!ValidationHelper.ValidateTel(r_acp_phone.Text, ref errorMsg))
                    {
                        CommonUI.ShowNoticeMessageBox(errorMsg, r_acp_phone);
                        return;
                    }

                }
                JumpFocus(r_acp_otherPhone);
            }
        }
        /// <summary>
        /// 收件人电话2回车
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void r_acp_otherPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The second recipient phone follows the same rule: an empty value skips the
                // check, and a bad value keeps focus here.
                if (!string.IsNullOrEmpty(r_acp_otherPhone.Text))
                {
                    
                    string errorMsg = string.Empty;
                    if (!ValidationHelper.ValidateTel(r_acp_otherPhone.Text, ref errorMsg))
                    {
                        CommonUI.ShowNoticeMessageBox(errorMsg, r_acp_otherPhone);
                        return;
                    }

                }
                JumpFocus(r_txt_name);
            }
        }
        /// <summary>
        /// 收件人姓名回车
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void r_txt_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The recipient name is not required, so Return always moves on to the customer
                // code.
                JumpFocus(r_acp_customerCode);
            }
        }
        /// <summary>
        /// 收件人编码回车
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void r_acp_customerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The recipient code box has no check, and Return goes straight to the city box.
                JumpFocus(r_acp_city);
            }
        }
        /// <summary>
        /// 收件人城市回车
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void r_acp_city_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// 收件人县
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void r_acp_area_KeyDown(object sender, KeyEventArgs e)
        {
            // The recipient area has no required check, unlike the sender area.
            if (e.KeyCode == Keys.Return)
            {
                JumpFocus(r_txt_address);
            }
        }

        /// <summary>
        /// 收件人地址
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void r_txt_address_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Leaving the recipient address moves into the goods block, starting at the goods
                // name.
                JumpFocus(order_txt_name);
            }
        }
        #endregion
        #region 发件人信息

        /// <summary>
        /// 发件人电话
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void s_acp_phone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The sender phone is required. An empty box shows the notice and stops before any
                // format check, and a non-empty one must also pass ValidateTel.
                if (string.IsNullOrEmpty(s_acp_phone.Text))
                {
                    CommonUI.ShowNoticeMessageBox("发件人电话不能为空！", s_acp_phone);
                    return;
                }
                if (!string.IsNullOrEmpty(s_acp_phone.Text))
                {

                    string errorMsg = string.Empty;
                    if (!ValidationHelper.ValidateTel(s_acp_phone.Text, ref errorMsg))
                    {
                        CommonUI.ShowNoticeMessageBox(errorMsg, s_acp_phone);
                        return;
                    }

                }
                JumpFocus(s_acp_otherPhone);
            }
        }
        /// <summary>
        /// 发件人电话2
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void s_acp_otherPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The second sender phone is optional. Only a non-empty value is format-checked.
                if (!string.IsNullOrEmpty(s_acp_otherPhone.Text))
                {
                    string errorMsg = string.Empty;
                    if (!ValidationHelper.ValidateTel(s_acp_otherPhone.Text, ref errorMsg))
                    {
                        CommonUI.ShowNoticeMessageBox(errorMsg, s_acp_otherPhone);
                        return;
                    }

                }
                JumpFocus(s_txt_name);
            }
        }
        /// <summary>
        /// 发件人姓名
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void s_txt_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The sender name is required. An empty name keeps focus here on Return.
                if (string.IsNullOrEmpty(s_txt_name.Text))
                {
                    CommonUI.ShowNoticeMessageBox("发件人姓名不能为空！", s_txt_name);
                    return;
                }
                JumpFocus(s_acp_customerCode);
            }
        }
        /// <summary>
        /// 发件人编码
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void s_acp_customerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                JumpFocus(s_acp_city);
            }
        }
        /// <summary>
        /// 发件人城市
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void s_acp_city_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                // Only the city text is tested for emptiness. Tag and s_acp_city_code are not
                // looked at here.
                if (string.IsNullOrEmpty(s_acp_city.Text))
                {
                    CommonUI.ShowNoticeMessageBox("发件人城市不能为空", s_acp_city);
                    return;
                }
                JumpFocus(s_acp_area);
            }
        }
        /// <summary>
        /// 发件人区县
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void s_acp_area_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The sender area is required by text alone, in the same way as the sender city.
                if (string.IsNullOrEmpty(s_acp_area.Text))
                {
                    CommonUI.ShowNoticeMessageBox("发件人区域不能为空", s_acp_area);
                    return;
                }
                JumpFocus(s_txt_address);
            }
        }

        /// <summary>
        /// 发件人地址
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void s_txt_address_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The sender address is the last required sender field before the sales agent.
                if (string.IsNullOrEmpty(s_txt_address.Text))
                {
                    CommonUI.ShowNoticeMessageBox("发件人地址不能为空！", s_txt_address);
                    return;
                }
                JumpFocus(s_acp_saleMan);
            }
        }
        #endregion

        #region 营业部
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void s_acp_saleMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The sales agent box is not checked on Return, so it may be left empty. Focus
                // crosses to the recipient block.
                JumpFocus(r_acp_phone);
            }

        }
        #endregion

    }

}
