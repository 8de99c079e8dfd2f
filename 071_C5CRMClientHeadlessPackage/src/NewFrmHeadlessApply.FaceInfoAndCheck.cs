/*
 * Gathers and checks the input of the headless package application form. getSingleFaceInfo
 * flattens the label number, eighteen bill boxes, four groups of three segment boxes and the
 * sender and receiver blocks into one SingleFaceInfo, writing a comma for each blank box. Check
 * walks the form's rules in a fixed order and stops at the first failure; it relies on
 * IsValidateTagnumber and CheckPhoneOrMobile for the format rules. The four EditValueChanged
 * handlers form two province-to-city-to-town cascades that fetch child areas through
 * headlessNetHelper.getDistrict and prepend a "-1" placeholder row, while
 * txtCreateStation_ItemSelected copies a picked lookup row into the station box.
 */
#pragma warning disable 1591

namespace C5.CRM.Client.HeadlessPackage
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Card;
    using DevExpress.XtraGrid.Views.Card.ViewInfo;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraSplashScreen;
    using C5.CRM.Client.Common;
    using C5.CRM.Service.Contract;
    using NORRAREL.Framework.Client.CoreManager;
    using Newtonsoft.Json;
    using C5.Mdm.Service.Contract;
    using C5.Mdm.Client.Service;
    using System.Text.RegularExpressions;

    public partial class NewFrmHeadlessApply : FrmBase
    {
        #region
        /// <summary>
        /// Reads the controls as they stand and validates nothing, so every value is taken exactly
        /// as typed, untrimmed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SingleFaceInfo getSingleFaceInfo()
        {
            // Any property not assigned below keeps whatever default SingleFaceInfo gives it.
            SingleFaceInfo singleFaceInfo = new SingleFaceInfo();
            // The label number is copied only for the first radio choice. With any other choice
            // tagNumber stays unset, and txtCat2Label is not read here at all.
            if (this.radioGroup1.SelectedIndex == 0)
            {
                singleFaceInfo.tagNumber = this.txtCat1Label.Text;
            }

            // Each of the 18 bill boxes adds either its text or a single comma, and no separator
            // follows a filled box. For example, txtBill1 "A1", txtBill2 empty, txtBill3 "B2" and
            // the rest empty gives "A1,B2" followed by fifteen commas. All boxes empty gives
            // eighteen commas.
            string residualWaybillNo = string.Empty;
            if (string.IsNullOrEmpty(this.txtBill1.Text))
            {
                residualWaybillNo += ",";
            }
            else
            {
                residualWaybillNo += this.txtBill1.Text;
            }

            if (string.IsNullOrEmpty(this.txtBill2.Text))
            {
                residualWaybillNo += ",";
            }
            else
            {
                residualWaybillNo += this.txtBill2.Text;
            }

            if (string.IsNullOrEmpty(this.txtBill3.Text))
            {
                residualWaybillNo += ",";
            }
            else
            {
                residualWaybillNo += this.txtBill3.Text;
            }

            if (string.IsNullOrEmpty(this.txtBill4.Text))
            {
                residualWaybillNo += ",";
            }
            else
            {
                residualWaybillNo += this.txtBill4.Text;
            }

            if (string.IsNullOrEmpty(this.txtBill5.Text))
            {
                residualWaybillNo += ",";
            }
            else
            {
                residualWaybillNo += this.txtBill5.Text;
            }

            if (string.IsNullOrEmpty(this.txtBill6.Text))
            {
                residualWaybillNo += ",";
            }
            else
            {
                residualWaybillNo += this.txtBill6.Text;
            }

            if (string.IsNullOrEmpty(this.txtBill7.Text))
            {
                residualWaybillNo += ",";
            }
            else
            {
                residualWaybillNo += this.txtBill7.Text;
            }

            if (string.IsNullOrEmpty(this.txtBill8.Text))
            {
                residualWaybillNo += ",";
            }
            else
            {
                residualWaybillNo += this.txtBill8.Text;
            }

            if (string.IsNullOrEmpty(this.txtBill9.Text))
            {
                residualWaybillNo += ",";
            }
            else
            {
                residualWaybillNo += this.txtBill9.Text;
            }

            if (string.IsNullOrEmpty(this.txtBill10.Text))
            {
                residualWaybillNo += ",";
            }
            else
            {
                residualWaybillNo += this.txtBill10.Text;
            }

            if (string.IsNullOrEmpty(this.txtBill11.Text))
            {
                residualWaybillNo += ",";
            }
            else
            {
                residualWaybillNo += this.txtBill11.Text;
            }

            if (string.IsNullOrEmpty(this.txtBill12.Text))
            {
                residualWaybillNo += ",";
            }
            else
            {
                residualWaybillNo += this.txtBill12.Text;
            }

            if (string.IsNullOrEmpty(this.txtBill13.Text))
            {
                residualWaybillNo += ",";
            }
            else
            {
                residualWaybillNo += this.txtBill13.Text;
            }

            if (string.IsNullOrEmpty(this.txtBill14.Text))
            {
                residualWaybillNo += ",";
            }
            else
            {
                residualWaybillNo += this.txtBill14.Text;
            }

            if (string.IsNullOrEmpty(this.txtBill15.Text))
            {
                residualWaybillNo += ",";
            }
            else
            {
                residualWaybillNo += this.txtBill15.Text;
            }

            if (string.IsNullOrEmpty(this.txtBill16.Text))
            {
                residualWaybillNo += ",";
            }
            else
            {
                residualWaybillNo += this.txtBill16.Text;
            }

            if (string.IsNullOrEmpty(this.txtBill17.Text))
            {
                residualWaybillNo += ",";
            }
            else
            {
                residualWaybillNo += this.txtBill17.Text;
            }

            if (string.IsNullOrEmpty(this.txtBill18.Text))
            {
                residualWaybillNo += ",";
            }
            else
            {
                residualWaybillNo += this.txtBill18.Text;
            }

            // The same blank-as-comma rule covers the twelve segment boxes, taken as four groups
            // of three with "|" written between groups. All-empty input therefore yields
            // ",,,|,,,|,,,|,,,".
            string threeCode = string.Empty;
            if (!string.IsNullOrEmpty(this.txtOneSegment1.Text))
            {
                threeCode += this.txtOneSegment1.Text;
            }
            else
            {
                threeCode += ",";
            }

            if (!string.IsNullOrEmpty(this.txtOneSegment2.Text))
            {
                threeCode += this.txtOneSegment2.Text;
            }
            else
            {
                threeCode += ",";
            }

            if (!string.IsNullOrEmpty(this.txtOneSegment3.Text))
            {
                threeCode += this.txtOneSegment3.Text;
            }
            else
            {
                threeCode += ",";
            }

            threeCode += "|";

            if (!string.IsNullOrEmpty(this.txtTwoSegment1.Text))
            {
                threeCode += this.txtTwoSegment1.Text;
            }
            else
            {
                threeCode += ",";
            }

            if (!string.IsNullOrEmpty(this.txtTwoSegment2.Text))
            {
                threeCode += this.txtTwoSegment2.Text;
            }
            else
            {
                threeCode += ",";
            }

            if (!string.IsNullOrEmpty(this.txtTwoSegment3.Text))
            {
                threeCode += this.txtTwoSegment3.Text;
            }
            else
            {
                threeCode += ",";
            }

            threeCode += "|";

            if (!string.IsNullOrEmpty(this.txtThreeSegment1.Text))
            {
                threeCode += this.txtThreeSegment1.Text;
            }
            else
            {
                threeCode += ",";
            }

            if (!string.IsNullOrEmpty(this.txtThreeSegment2.Text))
            {
                threeCode += this.txtThreeSegment2.Text;
            }
            else
            {
                threeCode += ",";
            }

            if (!string.IsNullOrEmpty(this.txtThreeSegment3.Text))
            {
                threeCode += this.txtThreeSegment3.Text;
            }
            else
            {
                threeCode += ",";
            }

            threeCode += "|";

            if (!string.IsNullOrEmpty(this.txtFourSegment1.Text))
            {
                threeCode += this.txtFourSegment1.Text;
            }
            else
            {
                threeCode += ",";
            }

            if (!string.IsNullOrEmpty(this.txtFourSegment2.Text))
            {
                threeCode += this.txtFourSegment2.Text;
            }
            else
            {
                threeCode += ",";
            }

            if (!string.IsNullOrEmpty(this.txtFourSegment3.Text))
            {
                threeCode += this.txtFourSegment3.Text;
            }
            else
            {
                threeCode += ",";
            }

            singleFaceInfo.threeCode = threeCode;
            singleFaceInfo.residualWaybillNo = residualWaybillNo;

            // Sender and receiver values are copied only when non-empty, so a blank box leaves the
            // property at its default rather than setting an empty string.
            if (!string.IsNullOrEmpty(txtSenderName.Text))
            {
                singleFaceInfo.senderName = txtSenderName.Text;
            }

            if (!string.IsNullOrEmpty(txtSenderTel.Text))
            {
                singleFaceInfo.senderPhone = txtSenderTel.Text;
            }

            // Province, city and area are read from each editor's Text. This is not the EditValue
            // that the cascade handlers below treat as the area code.
            if (!string.IsNullOrEmpty(ccbSendProv.Text))
            {
                singleFaceInfo.senderProvince = ccbSendProv.Text;
            }

            if (!string.IsNullOrEmpty(ccbSendCity.Text))
            {
                singleFaceInfo.senderCity = ccbSendCity.Text;
            }

            if (!string.IsNullOrEmpty(ccbSendTown.Text))
            {
                singleFaceInfo.senderArea = ccbSendTown.Text;
            }

            if (!string.IsNullOrEmpty(txtSendAddress.Text))
            {
                singleFaceInfo.senderAddress = txtSendAddress.Text;
            }

            if (!string.IsNullOrEmpty(txtReciverName.Text))
            {
                singleFaceInfo.receiverName = txtReciverName.Text;
            }

            if (!string.IsNullOrEmpty(txtReciverTel.Text))
            {
                singleFaceInfo.receiverPhone = txtReciverTel.Text;
            }

            if (!string.IsNullOrEmpty(ccbReciveProv.Text))
            {
                singleFaceInfo.receiverProvince = ccbReciveProv.Text;
            }

            if (!string.IsNullOrEmpty(ccbReciveCity.Text))
            {
                singleFaceInfo.receiverCity = ccbReciveCity.Text;
            }

            if (!string.IsNullOrEmpty(ccbReciveTown.Text))
            {
                singleFaceInfo.receiverArea = ccbReciveTown.Text;
            }

            if (!string.IsNullOrEmpty(txtReciveAddress.Text))
            {
                singleFaceInfo.receiverAddress = txtReciveAddress.Text;
            }

            return singleFaceInfo;
        }

        /// <summary>
        /// Trims the input, then accepts three layouts. The first is twelve characters: "0", three
        /// digits, one uppercase A–Z letter and seven digits. The second is eleven digits starting
        /// with "0", and the third is exactly ten digits. The argument must not be null, because
        /// the first Trim call dereferences it before the null-conditional forms are reached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsValidateTagnumber(string tagnumber)
        {
            // Example: "0123A4567890" passes the first pattern (0, 123, A, 4567890), "01234567890"
            // passes the second and "1234567890" the third. A lowercase letter in the fifth
            // position fails all three.
            if (Regex.IsMatch(tagnumber.Trim(), @"^0[0-9][0-9][0-9][A-Z][0-9][0-9][0-9][0-9][0-9][0-9][0-9]$")
                || Regex.IsMatch(tagnumber?.Trim(), @"^0[0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9]$")
            || Regex.IsMatch(tagnumber?.Trim(), @"^[0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9]$"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure shows a message box, focuses the
        /// offending control where there is one, and returns false. Weight, quantity, creator
        /// phone, remark, at least one image and, for the first radio choice, the label are
        /// required. The other phones and txtCat2Label are checked only when filled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Check()
        {
            // The emptiness test uses the raw text, so whitespace-only input passes this branch
            // and then fails TryParse below with the zero message.
            if (string.IsNullOrEmpty(this.txtWeight.Text))
            {
                CommonUI.ShowMessageBox("请输入空包毛重。");
                this.txtWeight.Focus();
                return false;
            }
            else
            {
                // Non-digit text or values outside Int32 fail to parse and, like zero and
                // negative weights, get the "不能为0" message.
                int weight;
                if (!int.TryParse(this.txtWeight.Text.Trim(), out weight) || weight <= 0)
                {
                    CommonUI.ShowMessageBox("空包毛重不能为0。");
                    this.txtWeight.Focus();
                    return false;
                }
            }
            // Unlike the weight, the quantity is trimmed before the emptiness test, so
            // whitespace-only input gets the "please enter" message instead.
            if (string.IsNullOrEmpty(this.txtNumber.Text.Trim()))
            {
                CommonUI.ShowMessageBox("请输入头程数量。");
                this.txtNumber.Focus();
                return false;
            }
            else
            {
                int number;
                // The same positive Int32 rule as the weight applies: "0", "-3", "1.5" and
                // "3000000000" all get the zero message.
                if (!int.TryParse(this.txtNumber.Text.Trim(), out number) || number <= 0)
                {
                    CommonUI.ShowMessageBox("头程数量不能为0。");
                    this.txtNumber.Focus();
                    return false;
                }
            }

            // The creator phone is mandatory and passed untrimmed. A leading or trailing space
            // fails CheckPhoneOrMobile because its patterns are anchored.
            if (string.IsNullOrEmpty(this.txtCreateUserTel.Text))
            {
                CommonUI.ShowMessageBox("请输入创建人电话号码。");
                this.txtCreateUserTel.Focus();
                return false;
            }
            else
            {
                if (!CheckPhoneOrMobile(txtCreateUserTel.Text))
                {
                    CommonUI.ShowMessageBox("创建人电话号码格式不正确。");
                    this.txtCreateUserTel.Focus();
                    return false;
                }
            }
            // The radio choice decides which label box is checked. Index 0 makes txtCat1Label
            // required and format-checked, while any other index makes txtCat2Label optional.
            if (this.radioGroup1.SelectedIndex == 0)
            {
                // Only exactly empty text counts as missing. A whitespace-only label reaches
                // IsValidateTagnumber, which trims it and rejects it with the format message.
                if (this.txtCat1Label.Text == "")
                {
                    CommonUI.ShowMessageBox("请输入头程标签货物面单号。");
                    this.txtCat1Label.Focus();
                    return false;
                }
                if (!IsValidateTagnumber(this.txtCat1Label.Text.Trim()))
                {
                    CommonUI.ShowMessageBox("头程标签货物面单格式不正确。");
                    this.txtCat1Label.Focus();
                    return false;
                }
            }
            else
            {
                // An empty or blank txtCat2Label skips both checks. A filled one is tested for
                // length before format, so a 31-character value gets the length message rather
                // than the format message.
                if (!string.IsNullOrEmpty(this.txtCat2Label.Text.Trim()))
                {
                    if (this.txtCat2Label.Text.Trim().Length > 30)
                    {
                        CommonUI.ShowMessageBox("头程汇总入口联号长度不能超过30！");
                        this.txtCat2Label.Focus();
                        return false;
                    }

                    if (!IsValidateTagnumber(this.txtCat2Label.Text.Trim()))
                    {
                        CommonUI.ShowMessageBox("头程标签货物面单格式不正确。");
                        this.txtCat2Label.Focus();
                        return false;
                    }
                }
            }

            // The remark is required, and whitespace-only text counts as missing because it is
            // trimmed first.
            if (string.IsNullOrEmpty(this.txtRemark.Text.Trim()))
            {
                CommonUI.ShowMessageBox("请输入备注。");
                this.txtRemark.Focus();
                return false;
            }
            // At least one entry in m_HeadlessPackageImage is required. There is no control to
            // focus here, so only the message is shown.
            if (m_HeadlessPackageImage.Count == 0)
            {
                CommonUI.ShowMessageBox("此空包不能申请，因为没有上传照片说明。");
                return false;
            }

            // The remaining phones are optional and are validated only when their raw text is
            // non-empty, in the order sender, receiver, outbound call, inbound call.
            if (!string.IsNullOrEmpty(txtSenderTel.Text))
            {
                if (!CheckPhoneOrMobile(txtSenderTel.Text))
                {
                    CommonUI.ShowMessageBox("寄件人电话号码格式不正确。");
                    this.txtSenderTel.Focus();
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(txtReciverTel.Text))
            {
                if (!CheckPhoneOrMobile(txtReciverTel.Text))
                {
                    CommonUI.ShowMessageBox("收件人电话号码格式不正确。");
                    this.txtReciverTel.Focus();
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(txtOutTel.Text))
            {
                if (!CheckPhoneOrMobile(txtOutTel.Text))
                {
                    CommonUI.ShowMessageBox("外呼电话号码格式不正确。");
                    this.txtOutTel.Focus();
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(this.txtInTel.Text))
            {
                if (!CheckPhoneOrMobile(txtInTel.Text))
                {
                    CommonUI.ShowMessageBox("来电电话号码格式不正确。");
                    this.txtInTel.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true when the whole input matches any of six anchored patterns. No trimming or
        /// stripping of separators is done, so "138 1234 5678" and "021-12345678" both fail. Input
        /// must not be null, since Regex.IsMatch throws on null; the callers in Check only pass
        /// non-empty Text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckPhoneOrMobile(string input)
        {
            // Eleven-digit mobile numbers whose second digit is 3, 4, 5, 7 or 8, e.g.
            // "13812345678".
            string pattern1 = @"^1(3|4|5|7|8)\d{9}$";
            // Landlines whose area code has no separate leading zero. The code is "010", a
            // two-digit code starting with 2, or a three-digit code starting 3–9, followed by 7 or
            // 8 digits. For example, "2112345678" is 21 plus eight digits.
            string pattern2 = @"^(^010|^2\d{1}|^[3-9]\d{2})\d{7,8}$";
            // The same shape with a leading zero: "0", then "10", "2x" or a three-digit code
            // starting 3–9, then 7 or 8 digits, e.g. "02112345678" or "0101234567".
            string pattern3 = @"^0(10|2\d{1}|[3-9]\d{2})\d{7,8}$";
            // This and the next two patterns accept bare local numbers of seven, eight or nine
            // digits with no area code.
            string pattern4 = @"^\d{7}$";
            string pattern5 = @"^\d{8}$";
            string pattern6 = @"^\d{9}$";
            return Regex.IsMatch(input, pattern1) || Regex.IsMatch(input, pattern2) || Regex.IsMatch(input, pattern3) || 
                Regex.IsMatch(input, pattern4) || Regex.IsMatch(input, pattern5) || Regex.IsMatch(input, pattern6);
        }

        /// <summary>
        /// Handles a lookup selection. Only a DataRowView is used, and any other object is ignored.
        /// The row's CODE goes to Tag and NAME to the visible Text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtCreateStation_ItemSelected(object obj)
        {
            var rowView = obj as DataRowView;
            if (rowView != null)
            {
                this.txtCreateStation.TriggersEnabled = false;   // 禁用回调
                // The "as string" casts leave Tag or Text null when the column value is not a
                // string, such as DBNull.
                txtCreateStation.Tag = rowView["CODE"] as string;
                txtCreateStation.Text = rowView["NAME"] as string;
                this.txtCreateStation.TriggersEnabled = true;    // 恢复触发，这样用户可以看到下拉
            }
        }

        /// <summary>
        /// 寄件人省份改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ccbSendProv_EditValueChanged(object sender, EventArgs e)
        {
            // Cascades a sender province change to the city list. A null or empty value does
            // nothing, and the "-1" placeholder resets the city editor to just the placeholder.
            // Any other value is sent as the area code to getDistrict.
            if (this.ccbSendProv.EditValue != null && !string.IsNullOrEmpty(this.ccbSendProv.EditValue.ToString()))
            {
                if ("-1".Equals(this.ccbSendProv.EditValue.ToString()))
                {

                    MdmComBoxHelper.InitCity(this.ccbSendCity, new string[] { "-1", "==请选择==" }, true);
                    return;
                }
                // The lookup key is "proCode" here and in the city handler, where it carries a
                // city code instead.
                Dictionary<string, Object> queryInfo = new Dictionary<string, Object>()
                {
                    {"proCode", this.ccbSendProv.EditValue.ToString()}
                 };
                IList<AreaInfo> lstArea = headlessNetHelper.getDistrict(queryInfo);

                // When the service returns null or no rows, the city editor keeps its previous
                // list unchanged.
                if (lstArea != null && lstArea.Count > 0)
                {
                    // The placeholder is inserted at index 0, so the first row carries CODE "-1",
                    // the same value the reset branch above tests for.
                    lstArea.Insert(0, new AreaInfo { CODE = "-1", NAME = "==请选择==" });
                    ControlBindHelper.InitLookUpControl(this.ccbSendCity, lstArea, new string[] { "CODE", "NAME" }, false);
                }
            }
           
        }
        /// <summary>
        /// 寄件人城市改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ccbSendCity_EditValueChanged(object sender, EventArgs e)
        {
            // A sender city change feeds the town editor the same way. "-1" resets the town editor
            // to the placeholder, and another code loads that city's districts with the
            // placeholder prepended. A null or empty result leaves the town list as it was.
            if (this.ccbSendCity.EditValue != null && !string.IsNullOrEmpty(this.ccbSendCity.EditValue.ToString()))
            {
                if ("-1".Equals(this.ccbSendCity.EditValue.ToString()))
                    MdmComBoxHelper.InitTown(this.ccbSendTown, new string[] { "-1", "==请选择==" }, true);
                else
                {
                    Dictionary<string, Object> queryInfo = new Dictionary<string, Object>()
                {
                    {"proCode",this.ccbSendCity.EditValue.ToString()}

                 };
                    IList<AreaInfo> lstArea = headlessNetHelper.getDistrict(queryInfo);

                    if (lstArea != null && lstArea.Count > 0)
                    {
                      lstArea.Insert(0, new AreaInfo { CODE = "-1", NAME = "==请选择==" });
                        ControlBindHelper.InitLookUpControl(this.ccbSendTown, lstArea, new string[] { "CODE", "NAME" }, false);
                    }
                }
               
            }
            
        }
        /// <summary>
        /// 收件人省份改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ccbReciveProv_EditValueChanged(object sender, EventArgs e)
        {
            // Receiver-side counterpart of the sender province handler: it drives ccbReciveCity
            // from ccbReciveProv with the same placeholder and reset rules.
            if (this.ccbReciveProv.EditValue != null && !string.IsNullOrEmpty(this.ccbReciveProv.EditValue.ToString()))
            {
                if ("-1".Equals(this.ccbReciveProv.EditValue.ToString()))
                {
                    MdmComBoxHelper.InitCity(this.ccbReciveCity, new string[] { "-1", "==请选择==" }, true);
                    return;
                }
                Dictionary<string, Object> queryInfo = new Dictionary<string, Object>()
                {
                    {"proCode", this.ccbReciveProv.EditValue.ToString()}
                 };
                IList<AreaInfo> lstArea = headlessNetHelper.getDistrict(queryInfo);

                if (lstArea != null && lstArea.Count > 0)
                {
                    lstArea.Insert(0, new AreaInfo { CODE = "-1", NAME = "==请选择==" });
                    ControlBindHelper.InitLookUpControl(this.ccbReciveCity, lstArea, new string[] { "CODE", "NAME" }, false);
                }
            }

        }
        /// <summary>
        /// 收件人城市改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ccbReciveCity_EditValueChanged(object sender, EventArgs e)
        {
            // Receiver-side counterpart of the sender city handler: it drives ccbReciveTown from
            // ccbReciveCity, and a null or empty service result leaves the town list untouched.
            if (this.ccbReciveCity.EditValue != null && !string.IsNullOrEmpty(this.ccbReciveCity.EditValue.ToString()))
            {
                if ("-1".Equals(this.ccbReciveCity.EditValue.ToString()))
                    MdmComBoxHelper.InitTown(this.ccbReciveTown, new string[] { "-1", "==请选择==" }, true);
                else
                {
                    Dictionary<string, Object> queryInfo = new Dictionary<string, Object>()
                    {
                        {"proCode", this.ccbReciveCity.EditValue.ToString()}

                    };
                    IList<AreaInfo> lstArea = headlessNetHelper.getDistrict(queryInfo);

                    if (lstArea != null && lstArea.Count > 0)
                    {
                        lstArea.Insert(0, new AreaInfo { CODE = "-1", NAME = "==请选择==" });
                        ControlBindHelper.InitLookUpControl(this.ccbReciveTown, lstArea, new string[] { "CODE", "NAME" }, false);
                    }

                }

               
            }
           

        }
        #endregion
    }

}
