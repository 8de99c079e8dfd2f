/*
 * Validates the arbitration problem-report form held by this user control and, when every check
 * passes, builds the request object through GetAddProblemApplyInfo. SetInfo runs shared checks
 * first: waybill number, big and small report types, the AddType redirect, and the VIP and
 * accurate-arrival pairing. It then takes one of three early-return paths for small type "3307" or
 * big types "3306" and "3302", each with its own required fields. All other reports go through
 * sender and receiver fields, a block chosen by the department label LbDeptName.Text, claim and
 * account fields, the responsible station, images, and finally Validation(). Each failed check
 * calls SetError on a control and returns null.
 */
using CRM.Client.ArbitrationOffice.Business.Service;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using C5.Common;

namespace CRM.Client.ArbitrationOffice.UI
{

    /// <summary>
    /// 警务室新增
    /// </summary>
    public partial class UcArbitrationOfficeAdd : UcBaseControl
    {
        /// <summary>
        /// Returns null when a check fails or an exception is caught, so callers must treat null as
        /// "do not submit". The checks read many controls and the fields VipResponse, AddType,
        /// formUrl, customerStarLevel, isUpdate and sWorryTo, so these must be set before this
        /// runs. The ClearImageDict call in the delay-group path changes form state even if a later
        /// check then fails and null is returned.
        /// </summary>
        public CRM.Service.ArbitrationOffice.Contract.ProblemApplyInfo SetInfo()
        {
            // The outer try covers every conversion below, such as Convert.ToInt32 on a typed
            // count or Groups[0] on a gallery with no groups; any such exception goes to
            // CommonUI.HandleUIException and the method returns null.
            try
            {
                // Receives the message from ValidateTel_AO; the same variable is reused for the
                // sender and receiver phone checks, and the returned text is prefixed with the
                // party name before display.
                string ret = string.Empty;
                // The value is trimmed first, so a waybill number made only of spaces counts as
                // empty.
                if (string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
                {
                    this.SetError(txtWaybillNo, "运单号不能为空");
                    return null;
                }
                // "-1" is treated as the no-selection value of the big-type lookup, the same as a
                // null EditValue. Once this and the next check pass, both EditValues are non-null,
                // which the later ToString calls on them rely on.
                if (lpFYComplaintType.EditValue == null || (lpFYComplaintType.EditValue != null && lpFYComplaintType.EditValue.ToString() == "-1"))
                {
                    this.SetError(lpFYComplaintType, "请选择上报大类");
                    return null;
                }

                if (cbbSmallApplyType.EditValue == null || (this.cbbSmallApplyType.EditValue != null && this.cbbSmallApplyType.EditValue.ToString() == "-1"))
                {
                    this.SetError(cbbSmallApplyType, "请选择上报小类");
                    return null;
                }
                // AddType redirects the report into one department: "ToLost" requires the
                // department label to read the loss group and "ToDelay" the delay group. The test
                // reads LbDeptName.Text but attaches the error to the big-type lookup, whose
                // message asks for a matching big type.
                if (!string.IsNullOrEmpty(AddType) && AddType == "ToLost")
                {
                    if (LbDeptName.Text != "遗失组")
                    {
                        this.SetError(lpFYComplaintType, "转遗失申报仅支持上报遗失大类");
                        return null;
                    }
                }
                if (!string.IsNullOrEmpty(AddType) && AddType == "ToDelay")
                {
                    if (LbDeptName.Text != "延误组")
                    {
                        this.SetError(lpFYComplaintType, "转延误申报仅支持上报延误大类");
                        return null;
                    }
                }

                // Small type "664" also needs the short quantity/weight box filled; only emptiness
                // after trimming is tested here, not the number format.
                if ((cbbSmallApplyType.EditValue != null) && (cbbSmallApplyType.EditValue.ToString() == "664"))
                {
                    if (string.IsNullOrEmpty(txtShortWeightAmount.Text.Trim()))
                    {
                        this.SetError(txtShortWeightAmount, "短少数量/重量必须填写");
                        return null;
                    }
                }

                // VIP and accurate-arrival waybills may use big types "2060" and "2061" only with
                // their paired small types: "2060" needs "3349" and "2061" needs "3350". For
                // example, big "2060" with small "3350" is refused, while any other big type
                // passes this block untouched. VipResponse must be non-null for this block to run.
                if (VipResponse != null && VipResponse.VipFlag && VipResponse.IsAccurateArrival)
                {
                    if (lpFYComplaintType.EditValue.ToString() == "2060" && cbbSmallApplyType.EditValue.ToString() != "3349")
                    {
                        this.SetError(cbbSmallApplyType, "圆准达单号不允许上报此小类");
                        return null;
                    }
                    if (lpFYComplaintType.EditValue.ToString() =="2061" && cbbSmallApplyType.EditValue.ToString() != "3350")
                    {
                        this.SetError(cbbSmallApplyType, "圆准达单号不允许上报此小类");
                        return null;
                    }
                }
                else
                {
                    // Reached when VipResponse is null or the waybill is not both VIP and
                    // accurate-arrival. Outside the fee group, a VIP waybill may be reported only
                    // by a user whose StationType is MANAGE_AREA, REGION_MANAGE or HEAD, unless
                    // sWorryTo equals "Worry", which lifts that restriction.
                    if (LbDeptName.Text != "费用组" )
                    {


                        if (VipResponse != null && VipResponse.VipFlag)
                        {
                            if (AuthManager.AuthUserInfo.StationType != StationType.MANAGE_AREA &&
                                 AuthManager.AuthUserInfo.StationType != StationType.REGION_MANAGE &&
                                 AuthManager.AuthUserInfo.StationType != StationType.HEAD && sWorryTo != "Worry")
                            {
                                this.SetError(cbbSmallApplyType, "当前组织无权上报此单号");
                                return null;
                            }
                        }

                        // For a known non-VIP, non-accurate-arrival waybill, small types "3349"
                        // and "3350" are refused, and a small type whose display text contains
                        // "VIP" needs the same three station types as above, with no sWorryTo
                        // exception here.
                        if (VipResponse != null && !VipResponse.VipFlag && !VipResponse.IsAccurateArrival)
                        {
                            if (cbbSmallApplyType.EditValue.ToString() == "3349")
                            {
                                this.SetError(cbbSmallApplyType, "该类型仅支持圆准达单号上报");
                                return null;
                            }
                            if (cbbSmallApplyType.EditValue.ToString() == "3350")
                            {
                                this.SetError(cbbSmallApplyType, "该类型仅支持圆准达单号上报");
                                return null;
                            }

                            if (cbbSmallApplyType.Text.Contains("VIP") && AuthManager.AuthUserInfo.StationType != StationType.MANAGE_AREA &&
                             AuthManager.AuthUserInfo.StationType != StationType.REGION_MANAGE &&
                             AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                            {
                                this.SetError(cbbSmallApplyType, "当前组织无权选择此类型");
                                return null;
                            }
                        }
                    }


                    // This block runs for every department, including the fee group skipped above.
                    // With IsAccurateArrival true but VipFlag false, the big/small pairing rule
                    // applies here. When VipResponse is null or the waybill is not
                    // accurate-arrival, "3349" and "3350" are refused, so a null VipResponse still
                    // blocks those two small types.
                    if (VipResponse != null && VipResponse.IsAccurateArrival)
                    {
                        if (lpFYComplaintType.EditValue.ToString() == "2060" && cbbSmallApplyType.EditValue.ToString() != "3349")
                        {
                            this.SetError(cbbSmallApplyType, "圆准达单号不允许上报此小类");
                            return null;
                        }
                        if (lpFYComplaintType.EditValue.ToString() == "2061" && cbbSmallApplyType.EditValue.ToString() != "3350")
                        {
                            this.SetError(cbbSmallApplyType, "圆准达单号不允许上报此小类");
                            return null;
                        }
                    }
                    else
                    {
                        if (cbbSmallApplyType.EditValue.ToString() == "3349")
                        {
                            this.SetError(cbbSmallApplyType, "该类型仅支持圆准达单号上报");
                            return null;
                        }
                        if (cbbSmallApplyType.EditValue.ToString() == "3350")
                        {
                            this.SetError(cbbSmallApplyType, "该类型仅支持圆准达单号上报");
                            return null;
                        }
                    }
                }

                // Small type "3307" takes its own path: a 16-digit chip number, remarks, a
                // responsible station with a non-empty Tag, and a trimmed remark length between 20
                // and 2000 characters. It then returns the built request at once, so sender,
                // receiver, account, image and Validation() checks never run for it.
                if (cbbSmallApplyType.EditValue.ToString() == "3307")
                {
                    if (string.IsNullOrEmpty(txtChip.Text.Trim()))
                    {
                        this.SetError(txtChip, "芯片号不能为空");
                        return null;
                    }
                    // Anchored at both ends, so exactly sixteen digits pass: a 16-digit string
                    // matches, while 15 digits or a trailing letter fail. In .NET, \d also matches
                    // non-ASCII Unicode decimal digits.
                    if (!System.Text.RegularExpressions.Regex.IsMatch(txtChip.Text.Trim(), @"^\d{16}$"))
                    {
                        this.SetError(txtChip, "芯片号格式有误");
                        return null;
                    }
                    if (string.IsNullOrEmpty(txtRemarks.Text))
                    {
                        SetError(txtRemarks, "申报原因不能为空");
                        return null;
                    }
                    if (string.IsNullOrEmpty(txtResponsStation.Text))
                    {
                        SetError(txtResponsStation, "疑似责任网点不能为空");
                        return null;
                    }
                    // Typed text alone is not enough: Tag must hold a non-empty string. A Tag of
                    // another type becomes null through the as cast and is refused the same way.
                    if (txtResponsStation.Tag == null || string.IsNullOrEmpty(txtResponsStation.Tag as string))
                    {
                        SetError(txtResponsStation, "疑似责任网点输入不正确");
                        return null;
                    }
                    // Lengths count trimmed UTF-16 characters of any kind, so the lower bound of
                    // 20 is met by 20 letters or digits as well as by 20 Chinese characters.
                    if (txtRemarks.Text.Trim().Length > 2000)
                    {
                        SetError(txtReceiverName, "申报原因超出最大值，请重新输入");
                        return null;
                    }
                    if (txtRemarks.Text.Trim().Length < 20)
                    {
                        SetError(txtReceiverName, "申报原因不能少于20个汉字");
                        return null;
                    }
                    return GetAddProblemApplyInfo();
                }

                #region 二次转运
                // Big type "3306" has its own required set and returns early like the "3307" path.
                // Its small type "3308" also needs a pickup station, a second waybill number that
                // differs from the first, and a pickup station for that second number, each picker
                // needing a non-empty string Tag. Every message in that sub-block is attached to
                // txtResponsStation, whichever field failed.
                if (lpFYComplaintType.EditValue != null && lpFYComplaintType.EditValue.ToString() == "3306")
                {
                    if (cbbSmallApplyType.EditValue != null && cbbSmallApplyType.EditValue.ToString() == "3308")
                    {
                        if (string.IsNullOrEmpty(autoCompleteTextBox1.Text.Trim()))
                        {
                            SetError(txtResponsStation, "揽收/取件网点不能为空");
                            return null;
                        }
                        if (autoCompleteTextBox1.Tag == null || string.IsNullOrEmpty(autoCompleteTextBox1.Tag as string))
                        {
                            SetError(txtResponsStation, "揽收/取件网点输入不正确");
                            return null;
                        }
                        if (string.IsNullOrEmpty(textEdit3.Text.Trim()))
                        {
                            SetError(txtResponsStation, "单号2不能为空");
                            return null;
                        }
                        // Both sides are trimmed before comparing, so "123 " and "123" count as
                        // the same waybill; the comparison is case-sensitive.
                        if (textEdit3.Text.Trim() == txtWaybillNo.Text.Trim())
                        {
                            SetError(txtResponsStation, "当前上报单号不能与单号2相同，请重新填写");
                            return null;
                        }
                        if (string.IsNullOrEmpty(autoCompleteTextBox2.Text.Trim()))
                        {
                            SetError(txtResponsStation, "单号2揽收/取件网点不能为空");
                            return null;
                        }
                        if (autoCompleteTextBox2.Tag == null || string.IsNullOrEmpty(autoCompleteTextBox2.Tag as string))
                        {
                            SetError(txtResponsStation, "单号2揽收/取件网点输入不正确");
                            return null;
                        }
                    }
                    if (string.IsNullOrEmpty(txtResponsStation.Text))
                    {
                        SetError(txtResponsStation, "疑似责任网点不能为空");
                        return null;
                    }
                    if (txtResponsStation.Tag == null || string.IsNullOrEmpty(txtResponsStation.Tag as string))
                    {
                        SetError(txtResponsStation, "疑似责任网点输入不正确");
                        return null;
                    }
                    if (string.IsNullOrEmpty(txtRemarks.Text))
                    {
                        SetError(txtRemarks, "申报原因不能为空");
                        return null;
                    }
                    // Only the first gallery group is counted; a gallery with no groups at all
                    // throws here and ends in the outer catch.
                    if (this.galleryControl1.Gallery.Groups[0].Items.Count==0) 
                    {
                        SetError(galleryControl1, "运单或包裹图片不能为空");
                        return null;
                    }
                    // These are the same 2000 and 20 bounds as on the "3307" path, applied to the
                    // trimmed remark after the image check.
                    if (txtRemarks.Text.Trim().Length > 2000)
                    {
                        SetError(txtReceiverName, "申报原因超出最大值，请重新输入");
                        return null;
                    }
                    if (txtRemarks.Text.Trim().Length < 20)
                    {
                        SetError(txtReceiverName, "申报原因不能少于20个汉字");
                        return null;
                    }

                    return GetAddProblemApplyInfo();
                }
                #endregion

                #region 重货上报
                // Big type "3302" gives general-purpose boxes other meanings: txtGoodsName holds a
                // count that must pass IsNumberic, and txtWorth holds an actual weight that must
                // pass IsNumberOrDouble. Station, remarks, at least one image and the remark
                // length bounds follow, then the request is built without the later checks.
                if (lpFYComplaintType.EditValue != null && lpFYComplaintType.EditValue.ToString() == "3302")
                {
                    if (string.IsNullOrEmpty(txtGoodsName.Text))
                    {
                        SetError(txtGoodsName, "数量不能为空");
                        return null;
                    }

                    if (!IsNumberic(txtGoodsName.Text.Trim()))
                    {
                        SetError(txtReceiverPhone, "数量格式不对，只能输入数字");
                        return null;
                    }

                    if (string.IsNullOrEmpty(txtWorth.Text))
                    {
                        SetError(txtWorth, "实际重量不能为空");
                        return null;
                    }

                    if (!IsNumberOrDouble(txtWorth.Text.Trim()))
                    {
                        SetError(txtWorth, "实际重量格式不对，只能输入数字");
                        return null;
                    }
                    if (string.IsNullOrEmpty(txtResponsStation.Text))
                    {
                        SetError(txtResponsStation, "疑似责任网点不能为空");
                        return null;
                    }

                    if (txtResponsStation.Tag == null || string.IsNullOrEmpty(txtResponsStation.Tag as string))
                    {
                        SetError(txtResponsStation, "疑似责任网点输入不正确");
                        return null;
                    }

                    if (string.IsNullOrEmpty(txtRemarks.Text))
                    {
                        SetError(txtRemarks, "申报原因不能为空");
                        return null;
                    }
                    if (this.galleryControl1.Gallery.Groups[0].Items.Count == 0)
                    {
                        SetError(galleryControl1, "运单或包裹图片不能为空");
                        return null;
                    }
                    if (txtRemarks.Text.Trim().Length > 2000)
                    {
                        SetError(txtReceiverName, "申报原因超出最大值，请重新输入");
                        return null;
                    }
                    if (txtRemarks.Text.Trim().Length < 20)
                    {
                        SetError(txtReceiverName, "申报原因不能少于20个汉字");
                        return null;
                    }

                    return GetAddProblemApplyInfo();
                }
                #endregion

                #region
                // From here on, the general path applies to every report not handled by the three
                // early branches.
                if (string.IsNullOrEmpty(txtSendPeople.Text.Trim()))
                {
                    this.SetError(txtSendPeople, "寄件人不能为空");
                    return null;
                }

                // A phone number is format-checked only when it is non-blank and has no "*"; a
                // masked value containing "****" skips ValidateTel_AO entirely. The untrimmed text
                // is what gets passed to the validator.
                if (!string.IsNullOrEmpty(txtSendTelephoneNo.Text.Trim()))
                {
                    if (!txtSendTelephoneNo.Text.Trim().Contains("*"))
                    {
                        if (!ValidateTel_AO(txtSendTelephoneNo.Text, ref ret))
                        {
                            SetError(txtSendTelephoneNo, "寄件人" + ret);
                            return null;
                        }
                    }
                }

                // The receiver's phone follows the same rule, with the validator's message
                // prefixed by the receiver label.
                if (!string.IsNullOrEmpty(txtReceiverPhone.Text.Trim()))
                {
                    if (!txtReceiverPhone.Text.Trim().Contains("*"))
                    {
                        if (!ValidateTel_AO(txtReceiverPhone.Text, ref ret))
                        {
                            SetError(txtReceiverPhone, "收件人" + ret);
                            return null;
                        }
                    }
                }

                //今日达/精准达运单联系电话可以为空
                if (string.IsNullOrEmpty(formUrl))
                {
                    if (string.IsNullOrEmpty(this.txtSendTelephoneNo.Text))
                    {
                        this.SetError(txtSendTelephoneNo, "寄件人联系电话不能为空");
                        return null;
                    }

                    if (string.IsNullOrEmpty(this.txtReceiverPhone.Text))
                    {
                        this.SetError(txtReceiverPhone, "收件人联系电话不能为空");
                        return null;
                    }
                }

                // Receiver name and address are tested untrimmed, so a value made of spaces
                // passes.
                if (string.IsNullOrEmpty(this.txtReceiverName.Text))
                {
                    this.SetError(txtReceiverName, "收件人不能为空");
                    return null;
                }

                if (string.IsNullOrEmpty(this.txtReceiverAddress.Text))
                {
                    this.SetError(txtReceiverAddress, "收件地址不能为空");
                    return null;
                }

                // Tests the lookup's display text, which is a separate property from the EditValue
                // checked at the start.
                if (string.IsNullOrEmpty(this.lpFYComplaintType.Text))
                {
                    this.SetError(lpFYComplaintType, "上报类型不能为空");
                    return null;
                }

                // Loss-group reports split on big type. Any type other than "2060" needs a goods
                // type not left at its "--请选择--" prompt, plus a goods name. "2060" needs item rows
                // and an internal count instead.
                if (LbDeptName.Text == "遗失组")
                {
                    if (lpFYComplaintType.EditValue.ToString() != "2060")
                    {
                        if (string.IsNullOrEmpty(GoodsTypeEdit.Text) || GoodsTypeEdit.Text == "--请选择--")
                        {
                            this.SetError(GoodsTypeEdit, "请选择货物类型");
                            return null;
                        }
                        if (string.IsNullOrEmpty(this.txtGoodsName.Text))
                        {
                            this.SetError(txtGoodsName, "货物名称不能为空");
                            return null;
                        }
                    }
                    else
                    {
                        //物品信息非潜在满意客户逻辑
                        if (!isUpdate && customerStarLevel != 5)
                        {
                            //物品1
                            if (layoutControlItem34.Visibility == LayoutVisibility.Always)
                            {
                                // Item rows are checked only for a new record (isUpdate false)
                                // whose customerStarLevel is not 5, and each row only while its
                                // layout item is set to Always. A shown row needs a name of at
                                // most 33 characters, a brand of at most 10 trimmed characters,
                                // and chosen big and small item types.
                                if (string.IsNullOrEmpty(autoTxtGoodsName1.Text))
                                {
                                    this.SetError(autoTxtGoodsName1, "物品名称不能为空");
                                    return null;
                                }
                                // The name length uses the untrimmed text, while the brand length
                                // below is measured after trimming.
                                if (autoTxtGoodsName1.Text.Length > 33)
                                {
                                    this.SetError(autoTxtGoodsName1, "物品名称填写过长");
                                    return null;
                                }
                                if (string.IsNullOrEmpty(txtBrandName1.Text))
                                {
                                    this.SetError(txtBrandName1, "品牌不能为空");
                                    return null;
                                }

                                if (txtBrandName1.Text.Trim().Length > 10)
                                {
                                    SetError(txtBrandName1, "品牌最多10个字，请重新输入");
                                    return null;
                                }

                                // Null, "-1" and an empty string all count as no selection for the
                                // item-type lookups.
                                if ((this.LpGoodsBigType1.EditValue == null) ||
                                    (this.LpGoodsBigType1.EditValue != null && (this.LpGoodsBigType1.EditValue.ToString() == "-1" || this.LpGoodsBigType1.EditValue.ToString() == "")))
                                {
                                    this.SetError(txtGoodsName, "请选择物品大类");
                                    return null;
                                }

                                if ((this.LpGoodsSmallType1.EditValue == null) ||
                                    (this.LpGoodsSmallType1.EditValue != null && (this.LpGoodsSmallType1.EditValue.ToString() == "-1" || this.LpGoodsSmallType1.EditValue.ToString() == "")))
                                {
                                    this.SetError(txtGoodsName, "请选择物品小类");
                                    return null;
                                }
                            }
                            //物品2

                            if (layoutControlItem36.Visibility == LayoutVisibility.Always)
                            {
                                // Rows 2 to 5 repeat row 1's rules; several of their messages are
                                // attached to txtGoodsName rather than the row's own control.
                                if (string.IsNullOrEmpty(autoTxtGoodsName2.Text))
                                {
                                    this.SetError(txtGoodsName, "物品名称不能为空");
                                    return null;
                                }
                                if (autoTxtGoodsName2.Text.Length > 33)
                                {
                                    this.SetError(autoTxtGoodsName2, "物品名称填写过长");
                                    return null;
                                }
                                if (string.IsNullOrEmpty(txtBrandName2.Text))
                                {
                                    this.SetError(txtGoodsName, "品牌不能为空");
                                    return null;
                                }
                                if (txtBrandName2.Text.Trim().Length > 10)
                                {
                                    SetError(txtBrandName2, "品牌最多10个字，请重新输入");
                                    return null;
                                }

                                if ((this.LpGoodsBigType2.EditValue == null) ||
                                    (this.LpGoodsBigType2.EditValue != null && (this.LpGoodsBigType2.EditValue.ToString() == "-1" || this.LpGoodsBigType2.EditValue.ToString() == "")))
                                {
                                    this.SetError(txtGoodsName, "请选择物品大类");
                                    return null;
                                }

                                if ((this.LpGoodsSmallType2.EditValue == null) ||
                                    (this.LpGoodsSmallType2.EditValue != null && (this.LpGoodsSmallType2.EditValue.ToString() == "-1" || this.LpGoodsSmallType2.EditValue.ToString() == "")))
                                {
                                    this.SetError(txtGoodsName, "请选择物品小类");
                                    return null;
                                }
                            }
                            //物品3
                            if (layoutControlItem38.Visibility == LayoutVisibility.Always)
                            {
                                if (string.IsNullOrEmpty(autoTxtGoodsName3.Text))
                                {
                                    this.SetError(txtGoodsName, "物品名称不能为空");
                                    return null;
                                }
                                if (autoTxtGoodsName3.Text.Length > 33)
                                {
                                    this.SetError(autoTxtGoodsName3, "物品名称填写过长");
                                    return null;
                                }
                                if (string.IsNullOrEmpty(txtBrandName3.Text))
                                {
                                    this.SetError(txtGoodsName, "品牌不能为空");
                                    return null;
                                }
                                if (txtBrandName3.Text.Trim().Length > 10)
                                {
                                    SetError(txtBrandName3, "品牌最多10个字，请重新输入");
                                    return null;
                                }

                                if ((this.LpGoodsBigType3.EditValue == null) ||
                                    (this.LpGoodsBigType3.EditValue != null && (this.LpGoodsBigType3.EditValue.ToString() == "-1" || this.LpGoodsBigType3.EditValue.ToString() == "")))
                                {
                                    this.SetError(txtGoodsName, "请选择物品大类");
                                    return null;
                                }

                                if ((this.LpGoodsSmallType3.EditValue == null) ||
                                    (this.LpGoodsSmallType3.EditValue != null && (this.LpGoodsSmallType3.EditValue.ToString() == "-1" || this.LpGoodsSmallType3.EditValue.ToString() == "")))
                                {
                                    this.SetError(txtGoodsName, "请选择物品小类");
                                    return null;
                                }
                            }
                            //物品4
                            if (layoutControlItem39.Visibility == LayoutVisibility.Always)
                            {
                                if (string.IsNullOrEmpty(autoTxtGoodsName4.Text))
                                {
                                    this.SetError(txtGoodsName, "物品名称不能为空");
                                    return null;
                                }
                                if (autoTxtGoodsName4.Text.Length > 33)
                                {
                                    this.SetError(autoTxtGoodsName4, "物品名称填写过长");
                                    return null;
                                }
                                if (string.IsNullOrEmpty(txtBrandName4.Text))
                                {
                                    this.SetError(txtGoodsName, "品牌不能为空");
                                    return null;
                                }

                                if (txtBrandName4.Text.Trim().Length > 10)
                                {
                                    SetError(txtBrandName4, "品牌最多10个字，请重新输入");
                                    return null;
                                }

                                if ((this.LpGoodsBigType4.EditValue == null) ||
                                    (this.LpGoodsBigType4.EditValue != null && (this.LpGoodsBigType4.EditValue.ToString() == "-1" || this.LpGoodsBigType4.EditValue.ToString() == "")))
                                {
                                    this.SetError(txtGoodsName, "请选择物品大类");
                                    return null;
                                }

                                if ((this.LpGoodsSmallType4.EditValue == null) ||
                                    (this.LpGoodsSmallType4.EditValue != null && (this.LpGoodsSmallType4.EditValue.ToString() == "-1" || this.LpGoodsSmallType4.EditValue.ToString() == "")))
                                {
                                    this.SetError(txtGoodsName, "请选择物品小类");
                                    return null;
                                }
                            }
                            //物品5
                            if (layoutControlItem44.Visibility == LayoutVisibility.Always)
                            {
                                if (string.IsNullOrEmpty(autoTxtGoodsName5.Text))
                                {
                                    this.SetError(txtGoodsName, "物品名称不能为空");
                                    return null;
                                }
                                if (autoTxtGoodsName5.Text.Length > 33)
                                {
                                    this.SetError(autoTxtGoodsName5, "物品名称填写过长");
                                    return null;
                                }
                                if (string.IsNullOrEmpty(txtBrandName5.Text))
                                {
                                    this.SetError(txtGoodsName, "品牌不能为空");
                                    return null;
                                }

                                if (txtBrandName5.Text.Trim().Length > 10)
                                {
                                    SetError(txtBrandName5, "品牌最多10个字，请重新输入");
                                    return null;
                                }

                                if ((this.LpGoodsBigType5.EditValue == null) ||
                                    (this.LpGoodsBigType5.EditValue != null && (this.LpGoodsBigType5.EditValue.ToString() == "-1" || this.LpGoodsBigType5.EditValue.ToString() == "")))
                                {
                                    this.SetError(txtGoodsName, "请选择物品大类");
                                    return null;
                                }

                                if ((this.LpGoodsSmallType5.EditValue == null) ||
                                    (this.LpGoodsSmallType5.EditValue != null && (this.LpGoodsSmallType5.EditValue.ToString() == "-1" || this.LpGoodsSmallType5.EditValue.ToString() == "")))
                                {
                                    this.SetError(txtGoodsName, "请选择物品小类");
                                    return null;
                                }
                            }

                            #region 重复物品讲判断
                            // Runs after all visible rows pass. Any non-empty result from
                            // CheckGoodsNew counts as a duplicate; its text is not shown, only a
                            // fixed message.
                            string repeatInfo = CheckGoodsNew();

                            if (!string.IsNullOrEmpty(repeatInfo))
                            {
                                this.SetError(this.txtGoodsName, "已填写相同物品,请重新填写");
                                return null;
                            }
                            #endregion
                        }

                        // The internal count is required for every "2060" loss report, even when
                        // the item-row checks were skipped for an update or a star level of 5.
                        if (string.IsNullOrEmpty(this.txtInternalsAmount.Text.Trim()))
                        {
                            this.SetError(txtGoodsName, "内件数量不能为空");
                            return null;
                        }

                        // A non-numeric count makes Convert.ToInt32 throw, which the outer catch
                        // hands to HandleUIException; "0" is refused here with its own message.
                        if (Convert.ToInt32(this.txtInternalsAmount.Text.Trim()) == 0)
                        {
                            this.SetError(txtGoodsName, "内件数量必须大于0");
                            return null;
                        }
                    }

                    // This condition is always true inside the loss-group branch, so the worth and
                    // reissue checks run for every loss report, whatever the big type.
                    if (LbDeptName.Text == "遗失组")
                    {
                        if (string.IsNullOrEmpty(this.txtWorth.Text))
                        {
                            this.SetError(txtWorth, "价值不能为空");
                            return null;
                        }
                        // When the reissue box is checked, both the reissue logistics company and
                        // the reissue number are required; when it is unchecked, neither is looked
                        // at.
                        if (this.CheckBuFa.Checked)
                        {
                            if (string.IsNullOrEmpty(this.TxtLogisticsCompany.Text))
                            {
                                this.SetError(TxtLogisticsCompany, "当勾选补发时，补发物流公司不能为空");
                                return null;
                            }
                            if (string.IsNullOrEmpty(this.TxtLogisticsNo.Text))
                            {
                                this.SetError(TxtLogisticsNo, "当勾选补发时，补发物流单号不能为空");
                                return null;
                            }
                        }
                    }
                }
                else if (LbDeptName.Text == "费用组")
                {
                    // Fee-group reports give boxes other meanings: TxtLogisticsCompany holds the
                    // volume weight, txtGoodsName a count, and txtWorth the actual weight, each
                    // checked for presence and number format.
                    if (string.IsNullOrEmpty(this.TxtGoodsSize.Text))
                    {
                        this.SetError(TxtGoodsSize, "货物尺寸不能为空");
                        return null;
                    }

                    // Big types "2065" and "2069" skip the volume-weight check. For example, big
                    // "2065" with an empty TxtLogisticsCompany passes, while any other fee-group
                    // big type needs a number there.
                    if (lpFYComplaintType.EditValue.ToString() != "2065"
                        && lpFYComplaintType.EditValue.ToString() != "2069")
                    {
                        if (string.IsNullOrEmpty(this.TxtLogisticsCompany.Text))
                        {
                            this.SetError(TxtLogisticsCompany, "体积重量不能为空");
                            return null;
                        }

                        if (!IsNumberOrDouble(TxtLogisticsCompany.Text.Trim()))
                        {
                            this.SetError(txtWorth, "体积重量格式不对，只能输入数字");
                            return null;
                        }
                    }
                    if (string.IsNullOrEmpty(this.txtGoodsName.Text))
                    {
                        this.SetError(txtGoodsName, "数量不能为空");
                        return null;
                    }

                    if (!IsNumberic(this.txtGoodsName.Text.Trim()))
                    {
                        this.SetError(txtReceiverPhone, "数量格式不对，只能输入数字");
                        return null;
                    }

                    if (string.IsNullOrEmpty(this.txtWorth.Text))
                    {
                        this.SetError(txtWorth, "实际重量不能为空");
                        return null;
                    }

                    if (!IsNumberOrDouble(this.txtWorth.Text.Trim()))
                    {
                        this.SetError(txtWorth, "实际重量格式不对，只能输入数字");
                        return null;
                    }
                }
                else if (LbDeptName.Text == "延误组")
                {
                    // For delay-group small types other than 1982, 683 and 677, the attached
                    // images are cleared before any further check, and the image requirement near
                    // the end applies only to those three. Convert.ToInt32 on a non-numeric
                    // EditValue throws into the outer catch.
                    if (Convert.ToInt32(cbbSmallApplyType.EditValue) != 1982 &&
                        Convert.ToInt32(cbbSmallApplyType.EditValue) != 683 &&
                        Convert.ToInt32(cbbSmallApplyType.EditValue) != 677)
                    {
                        // The clearing is not undone if a later check fails and the method returns
                        // null.
                        ClearImageDict();
                    }
                    if (string.IsNullOrEmpty(this.txtGoodsName.Text))
                    {
                        this.SetError(txtGoodsName, "货物名称不能为空");
                        return null;
                    }
                    // The delay group checks claim amount and account fields here, in this order;
                    // the shared account checks further down are skipped for it.
                    if (string.IsNullOrEmpty(this.txtApplyerPrice.Text))
                    {
                        this.SetError(txtApplyerPrice, "索赔金额不能为空");
                        return null;
                    }
                    if (string.IsNullOrEmpty(this.lpAccountType.Text))
                    {
                        this.SetError(lpAccountType, "账户类型不能为空");
                        return null;
                    }
                    if (this.lpAccountType.Text == "请选择")
                    {
                        this.SetError(lpAccountType, "请选择账户类型");
                        return null;
                    }
                    if (string.IsNullOrEmpty(this.TxtApplyerName.Text))
                    {
                        this.SetError(TxtApplyerName, "账户姓名不能为空");
                        return null;
                    }
                    if (string.IsNullOrEmpty(this.txtAlipayAccount.Text))
                    {
                        this.SetError(txtAlipayAccount, "账户不能为空");
                        return null;
                    }
                    // The phone number is trimmed before the emptiness test, unlike the account
                    // fields above, and its message is attached to the account box.
                    if (string.IsNullOrEmpty(this.TxtApplyerNamePhone.Text.Trim()))
                    {
                        this.SetError(txtAlipayAccount, "联系电话不能为空");
                        return null;
                    }

                    // Every delay small type except "682" needs a positive whole number of delay
                    // days and a chosen receive time. For example, "0" is refused and "3" passes;
                    // a non-numeric value is stopped by IsNumberic before the Convert.ToInt32
                    // call.
                    if (cbbSmallApplyType.EditValue != null && cbbSmallApplyType.EditValue.ToString() != "682")
                    {
                        if (string.IsNullOrEmpty(this.txtDelayDay.Text))
                        {
                            this.SetError(txtDelayDay, "延误天数不能为空");
                            return null;
                        }

                        if (!IsNumberic(this.txtDelayDay.Text.Trim()))
                        {
                            this.SetError(txtDelayDay, "延误天数格式不对，只能输入数字");
                            return null;
                        }

                        if (Convert.ToInt32(this.txtDelayDay.Text.Trim()) <= 0)
                        {
                            this.SetError(txtDelayDay, "延误天数不能小于等于0，请重新输入");
                            return null;
                        }
                        if (string.IsNullOrEmpty(this.dtReciveTime.Text))
                        {
                            // The message is built from the layout item's caption, so it follows
                            // whatever text lciReciveTime currently shows.
                            this.SetError(dtReciveTime, "请选择" + this.lciReciveTime.Text);
                            return null;
                        }
                    }
                }
                // The general path needs a description but applies no length bounds to it, unlike
                // the three early branches.
                if (string.IsNullOrEmpty(this.txtRemarks.Text))
                {
                    this.SetError(txtRemarks, "查询描述不能为空");
                    return null;
                }
                if (LbDeptName.Text != "延误组")
                {
                    // A claim amount is needed only while the box is enabled; a disabled, empty
                    // box passes here.
                    if (string.IsNullOrEmpty(this.txtApplyerPrice.Text) && this.txtApplyerPrice.Enabled)
                    {
                        this.SetError(txtApplyerPrice, "索赔金额不能为空");
                        return null;
                    }
                    try
                    {
                        if (this.cbbSmallApplyType.EditValue != null && this.cbbSmallApplyType.EditValue.ToString() != "3349")
                        {
                            // Looks up the small type through CommonDataService and treats the
                            // first entry's Amercement, when set, as the claim cap. With a cap of
                            // 500, a claim of 600 is refused and 500 passes. Small type "3349"
                            // skips the lookup.
                            IList<CRM.Service.ArbitrationOffice.Contract.AoDictInfo> list = new CommonDataService().FindSmallType(cbbSmallApplyType.EditValue.ToString());
                            if (list != null && list.Count > 0)
                            {
                                if (list[0].Amercement != null)
                                {
                                    if (Convert.ToDouble(list[0].Amercement) < Convert.ToDouble(txtApplyerPrice.Text))
                                    {
                                        this.SetError(txtApplyerPrice, "当前类型索赔金额不能超过" + list[0].Amercement);
                                        return null;
                                    }
                                }
                            }
                        }

                        // Outside big type "2060", and for small types other than "672" and
                        // "3349", a claim above 2000 is refused and the user is pointed to the
                        // valuables-loss report: 2000 passes, 2000.01 fails.
                        if (this.lpFYComplaintType.EditValue != null && this.lpFYComplaintType.EditValue.ToString() != "2060")
                        {
                            if (this.cbbSmallApplyType.EditValue != null && this.cbbSmallApplyType.EditValue.ToString() != "672" && this.cbbSmallApplyType.EditValue.ToString() != "3349")
                            {
                                if (!string.IsNullOrEmpty(this.txtApplyerPrice.Text.Trim()) && Convert.ToDouble(this.txtApplyerPrice.Text.Trim()) > 2000)
                                {
                                    this.SetError(txtApplyerPrice, "索赔金额＞2000，请上报贵重物品遗失。");
                                    return null;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Write(ex);
                    }
                }

                // Account type, holder name and account are checked for non-delay departments; the
                // delay group checked the same fields in its own branch. "请选择" is the lookup's
                // prompt text and counts as no choice.
                if (LbDeptName.Text != "延误组")
                {
                    if (string.IsNullOrEmpty(this.lpAccountType.Text))
                    {
                        this.SetError(lpAccountType, "账户类型不能为空");
                        return null;
                    }
                    if (this.lpAccountType.Text == "请选择")
                    {
                        this.SetError(lpAccountType, "请选择账户类型");
                        return null;
                    }
                    if (string.IsNullOrEmpty(this.TxtApplyerName.Text))
                    {
                        this.SetError(TxtApplyerName, "账户姓名不能为空");
                        return null;
                    }
                    if (string.IsNullOrEmpty(this.txtAlipayAccount.Text))
                    {
                        this.SetError(txtAlipayAccount, "账户不能为空");
                        return null;
                    }
                }

                // Every department on the general path needs a responsible station whose Tag is a
                // non-empty string.
                if (string.IsNullOrEmpty(this.txtResponsStation.Text))
                {
                    this.SetError(this.txtResponsStation, "疑似责任网点不能为空");
                    return null;
                }

                if (txtResponsStation.Tag == null || string.IsNullOrEmpty(txtResponsStation.Tag as string))
                {
                    this.SetError(this.txtResponsStation, "疑似责任网点输入不正确");
                    return null;
                }

                // Outside the delay group at least one image is required. The exception is
                // customerStarLevel 5 with big type "2060", which the empty first branch lets
                // through.
                if (LbDeptName.Text != "延误组")
                {
                    string waybillNo = txtWaybillNo.Text.Trim();
                    if (customerStarLevel == 5  && lpFYComplaintType.EditValue != null && lpFYComplaintType.EditValue.ToString() == "2060")
                    {
                    }
                    else
                    {
                        if (galleryControl1.Gallery.Groups[0].Items.Count == 0)
                        {
                            SetError(galleryControl1, "运单或包裹图片不能为空");
                            return null;
                        }
                    }
                }
                else
                {
                    // The condition reduces to small type 1982, 683 or 677, the same three whose
                    // images were kept earlier; only these need at least one image in the delay
                    // group.
                    if (!(Convert.ToInt32(cbbSmallApplyType.EditValue) != 1982 &&
                    Convert.ToInt32(cbbSmallApplyType.EditValue) != 683) || Convert.ToInt32(cbbSmallApplyType.EditValue) == 677)
                    {
                        if (galleryControl1.Gallery.Groups[0].Items.Count == 0)
                        {
                            SetError(galleryControl1, "运单或包裹图片不能为空");
                            return null;
                        }
                    }
                }
                #endregion

                // The Tag is known to be a non-empty string here, because the earlier check
                // returned otherwise. Outside the fee group, the responsible station may not be
                // the reporter's own station, compared against AuthManager.AuthUserInfo.StationId.
                if (txtResponsStation.Tag != null && !string.IsNullOrEmpty(txtResponsStation.Tag as string))
                {
                    var dematMentID = txtResponsStation.Tag as string;
                    if (LbDeptName.Text != "费用组")
                    {
                        if (dematMentID == AuthManager.AuthUserInfo.StationId)
                        {
                            SetError(this.txtResponsStation, "疑似责任网点不能是上报网点");
                            return null;
                        }
                    }
                }

                // Validation() runs last, after every inline check; on false this method returns
                // null without setting an error of its own.
                if (!Validation())
                {
                    return null;
                }
                // Reached only when every applicable check passed; the three early branches return
                // the same builder without calling Validation().
                return GetAddProblemApplyInfo();
            }
            catch (Exception ex)
            {
                // Any exception from the checks above is passed to HandleUIException and reaches
                // the caller as null. This includes a failed conversion or a service error outside
                // the inner try.
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
    }
}
