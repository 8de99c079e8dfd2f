/*
 * Validates the problem-report form field by field and, only when every rule for the chosen case
 * passes, builds a ProblemApplyInfo through GetAddProblemApplyInfo. SetInfo runs in a fixed order.
 * It first checks the common required fields and the report-mode and VIP rules. It then takes one
 * of three self-contained branches that return early: small type 3307 or transfer-center users,
 * big type 3306, or big type 3302. Otherwise it follows a general path whose rules depend on the
 * department label LbDeptName. Each failure marks the offending control through SetError, or shows
 * a notice box, and returns null, so null is the single failure signal. The rules also read state
 * kept elsewhere in the class, such as AddType, VipResponse, formUrl, customerStarLevel, isUpdate
 * and InsuredradioInfo, which must be set before the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using CRM.Client.ArbitrationOffice.Business.Service;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Cef;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.CoreManager.Files;
using NORRAREL.Framework.Client.CoreManager.Files.Contract;
using NORRAREL.SecurityCenter.Core;
using System.Collections;
using System.Data;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class UcCAArbitrationOfficeAdd : UcBaseControl
    {
        /// <summary>
        /// Returns a filled ProblemApplyInfo when the form is valid and null otherwise. The caller
        /// gets no reason back, because the message goes to the control through SetError or to a
        /// notice box. Checks run top to bottom and the first failure wins, so the order below
        /// decides which message the user sees when several fields are wrong at once.
        /// </summary>
        public ProblemApplyInfo SetInfo()
        {
            // Any exception from a conversion, an index or a service call below reaches the outer
            // catch. That catch passes it to CommonUI.HandleUIException and returns null, so a
            // throw counts as a failed validation instead of reaching the caller.
            try
            {
                // Filled by ValidateTel_AO through ref with the text shown after the sender or
                // receiver prefix when a phone number is rejected; both phone checks share it.
                var phone = string.Empty;
                // The reporting station, the waybill number and both report types are required
                // before anything else; each failed test returns at once, so only the first
                // missing field is flagged.
                if (string.IsNullOrEmpty(this.autoSationCode.Text))
                {
                    this.SetError(this.autoSationCode, "上报网点不能为空，请选择！");
                    return null;
                }
                if (string.IsNullOrEmpty(this.txtWaybillNo.Text))
                {
                    this.SetError(this.txtWaybillNo, "运单号不能为空");
                    return null;
                }
                // After this check and the next one, both type editors hold a non-null value other
                // than "-1". That is why later code calls EditValue.ToString() on them without a
                // null test. A null EditValue and the "-1" placeholder both count as no selection.
                if (this.lpFYComplaintType.EditValue == null || (this.lpFYComplaintType.EditValue != null && this.lpFYComplaintType.EditValue.ToString() == "-1"))
                {
                    this.SetError(this.lpFYComplaintType, "请选择上报大类");
                    return null;
                }
                if (this.cbbSmallApplyType.EditValue == null || (this.cbbSmallApplyType.EditValue != null && this.cbbSmallApplyType.EditValue.ToString() == "-1"))
                {
                    this.SetError(this.cbbSmallApplyType, "请选择上报小类");
                    return null;
                }

                // AddType selects a transfer mode. "ToLost" requires the department label to read
                // 遗失组 and "ToDelay" requires 延误组; an empty or any other AddType skips both checks.
                // In both cases the message is attached to the big-type editor.
                if (!string.IsNullOrEmpty(this.AddType))
               {
                   if (this.AddType == "ToLost")
                   {
                       if (this.LbDeptName.Text != "遗失组")
                       {
                           this.SetError(this.lpFYComplaintType, "转遗失申报仅支持上报遗失大类");
                           return null;
                       
                       }
                   }
                }

                if (!string.IsNullOrEmpty(this.AddType))
                {
                    if (this.AddType == "ToDelay")
                    {
                        if (this.LbDeptName.Text != "延误组")
                        {
                            this.SetError(this.lpFYComplaintType, "转延误申报仅支持上报延误大类");
                            return null;

                        }
                    }
                }

                // Small type 664 requires textBox1 to be non-blank after trimming, and small type
                // 665 requires a choice in radioGroup1. SelectedIndex is negative when nothing is
                // chosen; in that case a notice box is shown and focus moves to the group instead
                // of using SetError.
                if (this.cbbSmallApplyType.EditValue != null)
                {
                    if (this.cbbSmallApplyType.EditValue.ToString() == "664")
                    {
                        if (string.IsNullOrEmpty(this.textBox1.Text.Trim()))
                        {
                            this.SetError(this.textBox1, "短少数量/重量必须填写");
                            return null;
                        }
                    }                
                }
                if (this.cbbSmallApplyType.EditValue != null)
                {
                    if (this.cbbSmallApplyType.EditValue.ToString() == "665")
                    {
                        if (this.radioGroup1.SelectedIndex < 0)
                        {
                            CommonUI.ShowNoticeMessageBox("请选择外包装类型！");
                            this.radioGroup1.Focus();
                            return null;
                        }
                   }
                }

                // VIP accurate-arrival rules. Stations of type MANAGE_AREA, REGION_MANAGE and HEAD
                // are exempt here and in the blocks below. For every other station the big and
                // small types must pair up: big type 2060 allows only small type 3349, and 2061
                // only 3350. Example: big type 2060 with small type 3350 is rejected, while 3349
                // passes on. Other big types are not restricted by this block.
                if (this.VipResponse != null && this.VipResponse.VipFlag && this.VipResponse.IsAccurateArrival)
                {
                    if (AuthManager.AuthUserInfo.StationType != C5.Common.StationType.MANAGE_AREA && AuthManager.AuthUserInfo.StationType != C5.Common.StationType.REGION_MANAGE && AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD)
                    {
                        if (this.lpFYComplaintType.EditValue.ToString() == "2060" && this.cbbSmallApplyType.EditValue.ToString() != "3349")
                        {
                            this.SetError(this.cbbSmallApplyType, "圆准达单号不允许上报此小类");
                            return null;
                        }
                        else if (this.lpFYComplaintType.EditValue.ToString() == "2061" && this.cbbSmallApplyType.EditValue.ToString() != "3350")
                        {
                            this.SetError(this.cbbSmallApplyType, "圆准达单号不允许上报此小类");
                            return null;
                        }
                    }
                }
                else
                {
                    // Reached when VipResponse is null or either flag is false. Outside the fee
                    // group (费用组), a non-management station may report a VIP waybill only when
                    // sWorryTo is "Worry". For a waybill that is neither VIP nor accurate-arrival,
                    // such a station cannot use small types 3349 or 3350 or any small type whose
                    // caption contains "VIP". With a null VipResponse, neither inner test applies.
                    if (this.LbDeptName.Text != "费用组")
                    {
                        if (this.VipResponse != null && this.VipResponse.VipFlag)
                        {
                            if (AuthManager.AuthUserInfo.StationType != C5.Common.StationType.MANAGE_AREA && AuthManager.AuthUserInfo.StationType != C5.Common.StationType.REGION_MANAGE && AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD && this.sWorryTo != "Worry")
                            {
                                this.SetError(this.cbbSmallApplyType, "当前组织无权上报此单号");
                                return null;
                            }
                        }
                        if (this.VipResponse != null && !this.VipResponse.VipFlag && !this.VipResponse.IsAccurateArrival)
                        {
                            if (AuthManager.AuthUserInfo.StationType != C5.Common.StationType.MANAGE_AREA && AuthManager.AuthUserInfo.StationType != C5.Common.StationType.REGION_MANAGE && AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD)
                            {
                                if (this.cbbSmallApplyType.EditValue.ToString() == "3349")
                                {
                                    this.SetError(this.cbbSmallApplyType, "该类型仅支持圆准达单号上报");
                                    return null;
                                }
                                if (this.cbbSmallApplyType.EditValue.ToString() == "3350")
                                {
                                    this.SetError(this.cbbSmallApplyType, "该类型仅支持圆准达单号上报");
                                    return null;
                                }

                                // Reads the editor's display text, not its value, so any small
                                // type whose caption contains the uppercase letters VIP is blocked
                                // for these stations.
                                if (this.cbbSmallApplyType.Text.Contains("VIP"))
                                {
                                    this.SetError(this.cbbSmallApplyType, "当前组织无权选择此类型");
                                    return null;
                                }

                            }
                        }
                    }

                    // Applies to every department, including the fee group. Because this sits on
                    // the else side of the combined test, a true IsAccurateArrival here means
                    // VipFlag is false. The same 2060/3349 and 2061/3350 pairing is enforced for
                    // non-management stations.
                    if (this.VipResponse != null && this.VipResponse.IsAccurateArrival)
                    {
                        if (AuthManager.AuthUserInfo.StationType != C5.Common.StationType.MANAGE_AREA && AuthManager.AuthUserInfo.StationType != C5.Common.StationType.REGION_MANAGE && AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD)
                        {
                            if (this.lpFYComplaintType.EditValue.ToString() == "2060" && this.cbbSmallApplyType.EditValue.ToString() != "3349")
                            {
                                this.SetError(this.cbbSmallApplyType, "圆准达单号不允许上报此小类");
                                return null;
                            }
                            else if (this.lpFYComplaintType.EditValue.ToString() == "2061" && this.cbbSmallApplyType.EditValue.ToString() != "3350")
                            {
                                this.SetError(this.cbbSmallApplyType, "圆准达单号不允许上报此小类");
                                return null;
                            }                     
                        }
                    }
                    else
                    {                      
                        // Covers a null VipResponse and any waybill without accurate arrival:
                        // non-management stations may not pick small type 3349 or 3350. Example: a
                        // station that is not a management type choosing 3350 with a null
                        // VipResponse is stopped here, even though the non-VIP test above was
                        // skipped.
                        if (AuthManager.AuthUserInfo.StationType != C5.Common.StationType.MANAGE_AREA && AuthManager.AuthUserInfo.StationType != C5.Common.StationType.REGION_MANAGE && AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD)
                        {
                            if (this.cbbSmallApplyType.EditValue.ToString() == "3349" )
                            {
                                this.SetError(this.cbbSmallApplyType, "该类型仅支持圆准达单号上报");
                                return null;
                            }
                            if (this.cbbSmallApplyType.EditValue.ToString() == "3350")
                            {
                                this.SetError(this.cbbSmallApplyType, "该类型仅支持圆准达单号上报");
                                return null;
                            }
                        }                       
                    }
                }



                

                // Self-contained branch, entered by any transfer-center user or by anyone who
                // picked small type 3307. The first test rejects a transfer-center user with any
                // other small type. A 3307 report from another station type goes straight on to
                // the chip, remark and responsible-station checks. On success it returns through
                // GetAddProblemApplyInfo and skips everything further down, including Validation()
                // and the sub-department test.
                if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.TRANSFER_CENTER || this.cbbSmallApplyType.EditValue.ToString() == "3307")
                {
                    if (this.cbbSmallApplyType.EditValue.ToString() != "3307")
                    {
                        this.SetError(this.cbbSmallApplyType, "中心只支持上报环保袋遗留件类型");
                        return null;
                    }

                    if (string.IsNullOrEmpty(this.txtChip.Text.Trim()))
                    {
                        this.SetError(this.txtChip, "芯片号不能为空");
                        return null;
                    }

                    // The chip number must be exactly sixteen digits after trimming.
                    // "1234567890123456" passes, while fifteen or seventeen digits, or any letter
                    // or inner space, fails.
                    if (!System.Text.RegularExpressions.Regex.IsMatch(this.txtChip.Text.Trim(), "^\\d{16}$"))
                    {
                        this.SetError(this.txtChip, "芯片号格式有误");
                        return null;
                    }


                    // The remark must be present and the responsible station filled before the
                    // remark length is measured, so a missing station is reported ahead of a
                    // too-short remark.
                    if (string.IsNullOrEmpty(this.txtRemarks.Text))
                    {
                        this.SetError(this.txtRemarks, "申报原因不能为空");
                        return null;
                    }

                    if (string.IsNullOrEmpty(this.txtResponsStation.Text))
                    {
                        this.SetError(this.txtResponsStation, "疑似责任网点不能为空");
                        return null;
                    }
                    // A station picker counts as filled only when its Tag holds a non-empty
                    // string. Text in the box with no string Tag is rejected as incorrect, and a
                    // Tag of any other type reads as null through the as cast and is rejected too.
                    if (this.txtResponsStation.Tag == null || string.IsNullOrEmpty(this.txtResponsStation.Tag as string))
                    {
                        this.SetError(this.txtResponsStation, "疑似责任网点输入不正确");
                        return null;
                    }

                    // The remark is measured after trimming and must be 20 to 2000 characters
                    // long. Example: 19 characters fails the lower bound. A remark of spaces only
                    // passes the emptiness test above, which uses the untrimmed text, but trims to
                    // length 0 and fails here.
                    if (this.txtRemarks.Text.Trim().Length > 2000)
                    {
                        this.SetError(this.txtReceiverName, "申报原因超出最大值，请重新输入");
                        return null;

                    }
                    if (this.txtRemarks.Text.Trim().Length < 20)
                    {
                        this.SetError(this.txtReceiverName, "申报原因不能少于20个汉字");
                        return null;
                    }

                    return this.GetAddProblemApplyInfo();
                }


                // Self-contained branch for big type 3306, returning early like the 3307 branch.
                // With small type 3308 a second waybill is involved: both pickers need a string
                // Tag, and textEdit3 must be filled and differ from the reported waybill after
                // trimming. Every 3306 report then needs a responsible station, a remark of 20 to
                // 2000 trimmed characters and at least one picture.
                if (this.lpFYComplaintType.EditValue != null && this.lpFYComplaintType.EditValue.ToString() == "3306")
                {
                    if (this.cbbSmallApplyType.EditValue != null && this.cbbSmallApplyType.EditValue.ToString() == "3308")
                    {
                        if (string.IsNullOrEmpty(this.autoCompleteTextBox1.Text))
                        {
                            this.SetError(this.txtResponsStation, "揽收/取件网点不能为空");
                            return null;
                        }
                        if (this.autoCompleteTextBox1.Tag == null || string.IsNullOrEmpty(this.autoCompleteTextBox1.Tag as string))
                        {
                            this.SetError(this.txtResponsStation, "揽收/取件网点输入不正确");
                            return null;
                        }

                        if (string.IsNullOrEmpty(this.textEdit3.Text))
                        {
                            this.SetError(this.txtResponsStation, "单号2不能为空");
                            return null;
                        }

                        // Both numbers are trimmed before comparing, so " A123" and "A123" count
                        // as the same waybill and are rejected; the comparison is case-sensitive,
                        // so "a123" differs.
                        if (this.textEdit3.Text.Trim() == this.txtWaybillNo.Text.Trim())
                        {
                            this.SetError(this.txtResponsStation, "当前上报单号不能与单号2相同，请重新填写");
                            return null;
                        }


                        if (string.IsNullOrEmpty(this.autoCompleteTextBox2.Text))
                        {
                            this.SetError(this.txtResponsStation, "单号2揽收/取件网点不能为空");
                            return null;
                        }
                        if (this.autoCompleteTextBox2.Tag == null || string.IsNullOrEmpty(this.autoCompleteTextBox2.Tag as string))
                        {
                            this.SetError(this.txtResponsStation, "单号2揽收/取件网点输入不正确");
                            return null;
                        }
                    }


                    if (string.IsNullOrEmpty(this.txtResponsStation.Text))
                    {
                        this.SetError(this.txtResponsStation, "疑似责任网点不能为空");
                        return null;
                    }
                    if (this.txtResponsStation.Tag == null || string.IsNullOrEmpty(this.txtResponsStation.Tag as string))
                    {
                        this.SetError(this.txtResponsStation, "疑似责任网点输入不正确");
                        return null;
                    }

                    if (string.IsNullOrEmpty(this.txtRemarks.Text))
                    {
                        this.SetError(this.txtRemarks, "申报原因不能为空");
                        return null;
                    }

                    // Pictures are counted in the first gallery group only. Groups[0] must exist;
                    // otherwise the index throws and the outer catch turns it into a null result.
                    if (this.galleryControl1.Gallery.Groups[0].Items.Count == 0)
                    {
                        this.SetError(this.galleryControl1, "运单或包裹图片不能为空");
                        return null;
                    }


                    if (this.txtRemarks.Text.Trim().Length > 2000)
                    {
                        this.SetError(this.txtReceiverName, "申报原因超出最大值，请重新输入");
                        return null;

                    }

                    if (this.txtRemarks.Text.Trim().Length < 20)
                    {
                        this.SetError(this.txtReceiverName, "申报原因不能少于20个汉字");
                        return null;
                    }
                    return this.GetAddProblemApplyInfo();
                }








                // Self-contained branch for big type 3302, also returning early. As the messages
                // state, txtGoodsName carries a quantity checked by IsNumberic and txtWorth an
                // actual weight checked by IsNumberOrDouble. The responsible-station, remark and
                // picture rules match the 3306 branch.
                if (this.lpFYComplaintType.EditValue != null && this.lpFYComplaintType.EditValue.ToString() == "3302")
                {
                    if (string.IsNullOrEmpty(this.txtGoodsName.Text))
                    {
                        this.SetError(this.txtGoodsName, "数量不能为空");
                        return null;
                    }

                    if (!IsNumberic(this.txtGoodsName.Text.Trim()))
                    {
                        this.SetError(this.txtReceiverPhone, "数量格式不对，只能输入数字");
                        return null;
                    }


                    if (string.IsNullOrEmpty(this.txtWorth.Text))
                    {
                        this.SetError(this.txtWorth, "实际重量不能为空");
                        return null;
                    }

                    if (!IsNumberOrDouble(txtWorth.Text.Trim()))
                    {
                        this.SetError(this.txtWorth, "实际重量格式不对，只能输入数字");
                        return null;
                    }

                    if (string.IsNullOrEmpty(this.txtResponsStation.Text))
                    {
                        this.SetError(this.txtResponsStation, "疑似责任网点不能为空");
                        return null;
                    }
                    if (this.txtResponsStation.Tag == null || string.IsNullOrEmpty(this.txtResponsStation.Tag as string))
                    {
                        this.SetError(this.txtResponsStation, "疑似责任网点输入不正确");
                        return null;
                    }

                    if (string.IsNullOrEmpty(this.txtRemarks.Text))
                    {
                        this.SetError(this.txtRemarks, "申报原因不能为空");
                        return null;
                    }

                    if (this.galleryControl1.Gallery.Groups[0].Items.Count == 0)
                    {
                        this.SetError(this.galleryControl1, "运单或包裹图片不能为空");
                        return null;
                    }


                    if (this.txtRemarks.Text.Trim().Length > 2000)
                    {
                        this.SetError(this.txtReceiverName, "申报原因超出最大值，请重新输入");
                        return null;

                    }

                    if (this.txtRemarks.Text.Trim().Length < 20)
                    {
                        this.SetError(this.txtReceiverName, "申报原因不能少于20个汉字");
                        return null;
                    }
                    return this.GetAddProblemApplyInfo();
             }




                //效验
                if (string.IsNullOrEmpty(this.txtSendPeople.Text))
                {
                    // From here the general path applies to every report not taken by the three
                    // early branches; the sender name is required first.
                    this.SetError(this.txtSendPeople, "寄件人不能为空");
                    return null;
                }

                // Phone numbers are checked only when formUrl is empty. A number containing an
                // asterisk skips the format check, so it passes on presence alone. Otherwise
                // ValidateTel_AO decides, and the message it returns through phone follows the
                // sender or receiver prefix.
                if (string.IsNullOrEmpty(this.formUrl))
                {
                    if (string.IsNullOrEmpty(this.txtSendTelephoneNo.Text)) 
                    {
                        this.SetError(this.txtSendTelephoneNo, "寄件人联系电话不能为空");
                        return null;
                    }
                    if (!this.txtSendTelephoneNo.Text.Trim().Contains("*"))
                    {
                        if (!ValidateTel_AO(this.txtSendTelephoneNo.Text, ref phone))
                        {
                            this.SetError(txtSendTelephoneNo, "寄件人" + phone);
                            return null;
                        }
                    }

                    if (string.IsNullOrEmpty(this.txtReceiverPhone.Text))
                    {
                        this.SetError(this.txtReceiverPhone, "收件人联系电话不能为空");
                        return null;
                    }
                    if (!this.txtReceiverPhone.Text.Trim().Contains("*"))
                    {
                        if (!ValidateTel_AO(this.txtReceiverPhone.Text, ref phone))
                        {
                            this.SetError(txtReceiverPhone, "收件人" + phone);
                            return null;
                        }
                    }
                }

                if (string.IsNullOrEmpty(this.txtReceiverName.Text))
                {
                    this.SetError(this.txtReceiverName, "收件人不能为空");
                    return null;
                }

                if (string.IsNullOrEmpty(this.txtReceiverAddress.Text))
                {
                    this.SetError(this.txtReceiverAddress, "收件地址不能为空");
                    return null;
                }
                // Tests the displayed text of the big-type editor, separately from the EditValue
                // tested at the start.
                if (string.IsNullOrEmpty(this.lpFYComplaintType.Text))
                {

                    this.SetError(this.lpFYComplaintType, "上报类型不能为空");
                    return null;

                }
                // Department-specific rules chosen by the LbDeptName label: the lost group (遗失组),
                // the fee group (费用组) and the delay group (延误组); any other label adds nothing
                // here. In the lost group, big types other than 2060 need a goods name and a goods
                // type other than the "--请选择--" placeholder.
                if (this.LbDeptName.Text == "遗失组")
                {
                    if (this.lpFYComplaintType.EditValue.ToString() != "2060")
                    {
                        if (string.IsNullOrEmpty(this.GoodsTypeEdit.Text) || this.GoodsTypeEdit.Text == "--请选择--")
                        {
                            this.SetError(this.GoodsTypeEdit, "请选择货物类型");
                            return null;
                        }

                        if (string.IsNullOrEmpty(this.txtGoodsName.Text))
                        {
                            this.SetError(this.txtGoodsName, "货物名称不能为空");
                            return null;
                        }
                    }
                    else
                    {                      
                        // Item rows for big type 2060 are checked only for new reports (isUpdate
                        // false) whose customerStarLevel is not 5. Up to five rows are checked,
                        // each only when its layout item is set to LayoutVisibility.Always; a
                        // hidden row is ignored even if it has content.
                        if (!this.isUpdate && this.customerStarLevel != 5)
                        {
                            // Row rules: the name must be present and at most 33 characters,
                            // counted untrimmed. The brand must be present and at most 10
                            // characters after trimming. Both item big and small type must be
                            // chosen, where null, "-1" and an empty string all mean no choice.
                            // Example: a brand of "  ABCDEFGHIJ  " trims to 10 characters and
                            // passes; an 11-character brand fails.
                            if (this.layoutControlItem36.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                            {
                                if (string.IsNullOrEmpty(this.autoTxtGoodsName1.Text))
                                {
                                    this.SetError(this.autoTxtGoodsName1, "物品名称不能为空");
                                    return null;
                                }
                                if (this.autoTxtGoodsName1.Text.Length > 33)
                                {
                                    this.SetError(this.autoTxtGoodsName1, "物品名称填写过长");
                                    return null;
                                }

                                if (string.IsNullOrEmpty(this.txtBrandName1.Text))
                                {
                                    this.SetError(this.txtBrandName1, "品牌不能为空");
                                    return null;
                                }

                                if (this.txtBrandName1.Text.Trim().Length > 10)
                                {
                                    this.SetError(this.txtBrandName1, "品牌最多10个字，请重新输入");
                                    return null;
                                }

                                if (this.LpGoodsBigType1.EditValue == null || (this.LpGoodsBigType1.EditValue != null && (this.LpGoodsBigType1.EditValue.ToString() == "-1" || this.LpGoodsBigType1.EditValue.ToString() == "")))
                                {
                                    this.SetError(this.txtGoodsName, "请选择物品大类");
                                    return null;
                                }

                                if (this.LpGoodsSmallType1.EditValue == null || (this.LpGoodsSmallType1.EditValue != null && (this.LpGoodsSmallType1.EditValue.ToString() == "-1" || this.LpGoodsSmallType1.EditValue.ToString() == "")))
                                {
                                    this.SetError(this.txtGoodsName, "请选择物品小类");
                                    return null;
                                }
                            }

                            // Rows two to five repeat the first row's rules on their own controls,
                            // each guarded by the visibility of its own layout item.
                            if (this.layoutControlItem38.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                            {
                                if (string.IsNullOrEmpty(this.autoTxtGoodsName2.Text))
                                {
                                    this.SetError(this.txtGoodsName, "物品名称不能为空");
                                    return null;
                                }

                                if (this.autoTxtGoodsName2.Text.Length > 33)
                                {
                                    this.SetError(this.autoTxtGoodsName2, "物品名称填写过长");
                                    return null;
                                }

                                if (string.IsNullOrEmpty(this.txtBrandName2.Text))
                                {
                                    this.SetError(this.txtGoodsName, "品牌不能为空");
                                    return null;
                                }

                                if (this.txtBrandName2.Text.Trim().Length > 10)
                                {
                                    this.SetError(this.txtBrandName2, "品牌最多10个字，请重新输入");
                                    return null;
                                }

                                if (this.LpGoodsBigType2.EditValue == null || (this.LpGoodsBigType2.EditValue != null && (this.LpGoodsBigType2.EditValue.ToString() == "-1" || this.LpGoodsBigType2.EditValue.ToString() == "")))
                                {
                                    this.SetError(this.txtGoodsName, "请选择物品大类");
                                    return null;
                                }

                                if (this.LpGoodsSmallType2.EditValue == null || (this.LpGoodsSmallType2.EditValue != null && (this.LpGoodsSmallType2.EditValue.ToString() == "-1" || this.LpGoodsSmallType2.EditValue.ToString() == "")))
                                {
                                    this.SetError(this.txtGoodsName, "请选择物品小类");
                                    return null;
                                }
                            }

                            if (this.layoutControlItem39.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                            {
                                if (string.IsNullOrEmpty(this.autoTxtGoodsName3.Text))
                                {
                                    this.SetError(this.txtGoodsName, "物品名称不能为空");
                                    return null;
                                }
                                if (this.autoTxtGoodsName3.Text.Length > 33)
                                {
                                    this.SetError(this.autoTxtGoodsName3, "物品名称填写过长");
                                    return null;
                                }

                                if (string.IsNullOrEmpty(this.txtBrandName3.Text))
                                {
                                    this.SetError(this.txtGoodsName, "品牌不能为空");
                                    return null;
                                }

                                if (this.txtBrandName3.Text.Trim().Length > 10)
                                {
                                    this.SetError(this.txtBrandName3, "品牌最多10个字，请重新输入");
                                    return null;
                                }

                                if (this.LpGoodsBigType3.EditValue == null || (this.LpGoodsBigType3.EditValue != null && (this.LpGoodsBigType3.EditValue.ToString() == "-1" || this.LpGoodsBigType3.EditValue.ToString() == "")))
                                {
                                    this.SetError(this.txtGoodsName, "请选择物品大类");
                                    return null;
                                }

                                if (this.LpGoodsSmallType3.EditValue == null || (this.LpGoodsSmallType3.EditValue != null && (this.LpGoodsSmallType3.EditValue.ToString() == "-1" || this.LpGoodsSmallType3.EditValue.ToString() == "")))
                                {
                                    this.SetError(this.txtGoodsName, "请选择物品小类");
                                    return null;
                                }
                            }


                            if (this.layoutControlItem44.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                            {
                                if (string.IsNullOrEmpty(this.autoTxtGoodsName4.Text))
                                {
                                    this.SetError(this.txtGoodsName, "物品名称不能为空");
                                    return null;
                                }
                                if (this.autoTxtGoodsName4.Text.Length > 33)
                                {
                                    this.SetError(this.autoTxtGoodsName4, "物品名称填写过长");
                                    return null;
                                }

                                if (string.IsNullOrEmpty(this.txtBrandName4.Text))
                                {
                                    this.SetError(this.txtGoodsName, "品牌不能为空");
                                    return null;
                                }

                                if (this.txtBrandName4.Text.Trim().Length > 10)
                                {
                                    this.SetError(this.txtBrandName4, "品牌最多10个字，请重新输入");
                                    return null;
                                }

                                if (this.LpGoodsBigType4.EditValue == null || (this.LpGoodsBigType4.EditValue != null && (this.LpGoodsBigType4.EditValue.ToString() == "-1" || this.LpGoodsBigType4.EditValue.ToString() == "")))
                                {
                                    this.SetError(this.txtGoodsName, "请选择物品大类");
                                    return null;
                                }

                                if (this.LpGoodsSmallType4.EditValue == null || (this.LpGoodsSmallType4.EditValue != null && (this.LpGoodsSmallType4.EditValue.ToString() == "-1" || this.LpGoodsSmallType4.EditValue.ToString() == "")))
                                {
                                    this.SetError(this.txtGoodsName, "请选择物品小类");
                                    return null;
                                }
                            }

                            if (this.layoutControlItem45.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                            {
                                if (string.IsNullOrEmpty(this.autoTxtGoodsName5.Text))
                                {
                                    this.SetError(this.txtGoodsName, "物品名称不能为空");
                                    return null;
                                }

                                if (this.autoTxtGoodsName5.Text.Length > 33)
                                {
                                    this.SetError(this.autoTxtGoodsName5, "物品名称填写过长");
                                    return null;
                                }
                                if (string.IsNullOrEmpty(this.txtBrandName5.Text))
                                {
                                    this.SetError(this.txtGoodsName, "品牌不能为空");
                                    return null;
                                }

                                if (this.txtBrandName5.Text.Trim().Length > 10)
                                {
                                    this.SetError(this.txtBrandName5, "品牌最多10个字，请重新输入");
                                    return null;
                                }

                                if (this.LpGoodsBigType5.EditValue == null || (this.LpGoodsBigType5.EditValue != null && (this.LpGoodsBigType5.EditValue.ToString() == "-1" || this.LpGoodsBigType5.EditValue.ToString() == "")))
                                {
                                    this.SetError(this.txtGoodsName, "请选择物品大类");
                                    return null;
                                }

                                if (this.LpGoodsSmallType5.EditValue == null || (this.LpGoodsSmallType5.EditValue != null && (this.LpGoodsSmallType5.EditValue.ToString() == "-1" || this.LpGoodsSmallType5.EditValue.ToString() == "")))
                                {
                                    this.SetError(this.txtGoodsName, "请选择物品小类");
                                    return null;
                                }
                            }
                            // CheckGoodsNew signals a duplicate among the filled rows by returning
                            // a non-empty string; null or empty means no duplicate. The returned
                            // text is not shown, only the fixed message.
                            string reslut = CheckGoodsNew();
                            if (!string.IsNullOrEmpty(reslut))
                            {
                                this.SetError(this.txtGoodsName, "已填写相同物品信息，请重新填写");
                                return null;
                            }
                        }                    


                        // The internal item count is required for big type 2060 whether or not the
                        // rows above were checked. The trimmed text goes through Convert.ToInt32;
                        // "0" is rejected, and text that is not an integer, such as "2.5", throws
                        // and ends in the outer catch with a null result.
                        if (string.IsNullOrEmpty(this.txtInternalsAmount.Text.Trim()))
                        {
                            this.SetError(this.txtGoodsName, "内件数量不能为空");
                            return null;
                        }

                        if (Convert.ToInt32(this.txtInternalsAmount.Text.Trim()) == 0)
                        {
                            this.SetError(this.txtGoodsName, "内件数量必须大于0");
                            return null;
                        }

                    }
                    // Also for the lost group, for any big type: a value is required in txtWorth.
                    // When CheckBuFa is ticked, both the logistics company and the logistics
                    // number must be filled.
                    if (this.LbDeptName.Text == "遗失组")
                    {
                        if (string.IsNullOrEmpty(this.txtWorth.Text))
                        {
                            this.SetError(this.txtWorth, "价值不能为空");
                            return null;
                        }
                        if (this.CheckBuFa.Checked)
                        {
                            if (string.IsNullOrEmpty(this.TxtLogisticsCompany.Text))
                            {
                                this.SetError(this.TxtLogisticsCompany, "当勾选补发时，补发物流公司不能为空");
                                return null;
                            }
                            if (string.IsNullOrEmpty(this.TxtLogisticsNo.Text))
                            {
                                this.SetError(this.TxtLogisticsNo, "当勾选补发时，补发物流单号不能为空");
                                return null;
                            }
                        }
                    }
                }
                else if (this.LbDeptName.Text == "费用组")
                {
                    // Fee group: size, quantity and actual weight are required, with the same
                    // control reuse as the 3302 branch. Unless the big type is 2065 or 2069,
                    // TxtLogisticsCompany holds a volume weight that must be present and pass
                    // IsNumberOrDouble. Example: big type 2065 with an empty TxtLogisticsCompany
                    // passes this block.
                    if (string.IsNullOrEmpty(this.TxtGoodsSize.Text))
                    {
                        this.SetError(this.TxtGoodsSize, "货物尺寸不能为空");
                        return null;
                    }

                    if (string.IsNullOrEmpty(this.txtGoodsName.Text))
                    {
                        this.SetError(this.txtGoodsName, "数量不能为空");
                        return null;
                    }

                    if (!IsNumberic(this.txtGoodsName.Text.Trim()))
                    {
                        this.SetError(this.txtReceiverPhone, "数量格式不对，只能输入数字");
                        return null;
                    }

                    if (string.IsNullOrEmpty(this.txtWorth.Text))
                    {
                        this.SetError(this.txtWorth, "实际重量不能为空");
                        return null;
                    }

                    if (!IsNumberOrDouble(txtWorth.Text.Trim()))
                    {
                        this.SetError(this.txtWorth, "实际重量格式不对，只能输入数字");
                        return null;
                    }
                    if (this.lpFYComplaintType.EditValue.ToString() != "2065" && this.lpFYComplaintType.EditValue.ToString() != "2069" )
                    {
                        if (string.IsNullOrEmpty(this.TxtLogisticsCompany.Text))
                        {
                            this.SetError(this.TxtLogisticsCompany, "体积重量不能为空");
                            return null;
                        }
                        if (!IsNumberOrDouble(TxtLogisticsCompany.Text.Trim()))
                        {
                            this.SetError(this.txtWorth, "体积重量格式不对，只能输入数字");
                            return null;
                        }
                     }


                }
                else if (this.LbDeptName.Text == "延误组")
                {
                    // Delay group. Unless the small type is 1982, 683 or 677, ClearImageDict is
                    // called before any other check, so it runs even when a later check fails.
                    // Those three small types are also the only delay cases that need a picture
                    // further down. Convert.ToInt32 on EditValue throws if the value is not an
                    // integer, and the outer catch handles that.
                    if (Convert.ToInt32(this.cbbSmallApplyType.EditValue) != 1982 && Convert.ToInt32(this.cbbSmallApplyType.EditValue) != 683 && (Convert.ToInt32(this.cbbSmallApplyType.EditValue) != 677))
                    {
                        this.ClearImageDict();
                    }

                    if (string.IsNullOrEmpty(this.txtGoodsName.Text))
                    {
                        this.SetError(txtGoodsName, "货物名称不能为空");
                        return null;
                    }

                    // The claim amount and payee account fields are always required in the delay
                    // group. The account type must be non-empty and must not still read "请选择".
                    // Because they are checked here, the later account checks that exclude this
                    // group do not repeat them.
                    if (string.IsNullOrEmpty(this.txtApplyerPrice.Text))
                    {
                        this.SetError(this.txtApplyerPrice, "索赔金额不能为空");
                        return null;
                    }

                    if (string.IsNullOrEmpty(this.lpAccountType.Text))
                    {
                        this.SetError(lpAccountType, "账户类型不能为空");
                        return null;
                    }
                    if (this.lpAccountType.Text == "请选择")
                    {
                        this.SetError(this.lpAccountType, "请选择账户类型");
                        return null;
                    }
                    if (string.IsNullOrEmpty(TxtApplyerName.Text))
                    {
                        this.SetError(this.TxtApplyerName, "账户姓名不能为空");
                        return null;
                    }

                    if (string.IsNullOrEmpty(this.txtAlipayAccount.Text))
                    {
                        this.SetError(txtAlipayAccount, "账户不能为空");
                        return null;
                    }

                    if (string.IsNullOrEmpty(this.TxtApplyerNamePhone.Text.Trim()))
                    {
                        this.SetError(txtAlipayAccount, "联系电话不能为空");
                        return null;
                    }

                        // Every small type except 682 needs a delay in days and a receive time.
                        // IsNumberic runs before Convert.ToInt32, and the parsed value must be at
                        // least 1: "0" fails and "3" passes. The message for a missing time takes
                        // its wording from the lciReciveTime label text.
                        if (this.cbbSmallApplyType.EditValue != null && this.cbbSmallApplyType.EditValue.ToString() != "682")
                        {
                            if (string.IsNullOrEmpty(this.txtDelayDay.Text))
                            {
                                this.SetError(this.txtDelayDay, "延误天数不能为空");
                                return null;
                            }

                            if (!IsNumberic(this.txtDelayDay.Text.Trim()))
                            {
                                this.SetError(this.txtDelayDay, "延误天数格式不对，只能输入数字");
                                return null;
                            }

                            if (Convert.ToInt32(this.txtDelayDay.Text.Trim()) <= 0)
                            {
                                this.SetError(this.txtDelayDay, "延误天数不能小于等于0，请重新输入");
                                return null;
                            }

                            if (string.IsNullOrEmpty(this.dtReciveTime.Text))
                            {
                                this.SetError(this.dtReciveTime, "请选择" + lciReciveTime.Text);
                                return null;

                            }
                        }
                }


                // The remark is required for every department on the general path; unlike the
                // early branches, no length bounds are applied to it here.
                if (string.IsNullOrEmpty(this.txtRemarks.Text))
                {
                    this.SetError(this.txtRemarks, "查询描述不能为空");
                    return null;
                }
                // Claim amount rules outside the delay group. The amount is required only while
                // txtApplyerPrice is enabled, so a disabled, empty editor passes.
                if (this.LbDeptName.Text != "延误组")
                {
                    if (string.IsNullOrEmpty(this.txtApplyerPrice.Text) && this.txtApplyerPrice.Enabled == true)
                    {
                        this.SetError(this.txtApplyerPrice, "索赔金额不能为空");
                        return null;
                    }
                    try
                    {
                        if (this.cbbSmallApplyType.EditValue != null && this.cbbSmallApplyType.EditValue.ToString() != "3349")
                        {

                            // The ceiling comes from the dictionary entries FindSmallType returns
                            // for the selected small type, a service call made on each validation.
                            // Only the first entry is used, and a missing Amercement means no
                            // ceiling; small type 3349 is never looked up. Example: with
                            // Amercement 500, a claim of 800 gives 500 < 800 and is rejected,
                            // while exactly 500 passes.
                            IList<AoDictInfo> dicts = new CommonDataService().FindSmallType(this.cbbSmallApplyType.EditValue.ToString());
                            if (dicts != null && dicts.Count > 0)
                            {
                                if (dicts[0].Amercement.HasValue)
                                {
                                    if (Convert.ToDouble(dicts[0].Amercement) < Convert.ToDouble(this.txtApplyerPrice.Text))
                                    {
                                        this.SetError(this.txtApplyerPrice, "当前类型索赔金额不能超过" + dicts[0].Amercement);
                                        return null;
                                    }
                                }
                            }

                        }

                        // Outside big type 2060 and small types 672 and 3349, a claim above 2000
                        // is rejected with a message pointing to the valuables route. Example:
                        // 2000 passes and 2000.01 fails; an empty amount is allowed here.
                        if (this.lpFYComplaintType.EditValue != null && this.lpFYComplaintType.EditValue.ToString() != "2060" )
                        {
                            if (this.cbbSmallApplyType.EditValue != null)
                            {
                                if (this.cbbSmallApplyType.EditValue.ToString() != "672" && this.cbbSmallApplyType.EditValue.ToString() != "3349")
                                {
                                    if (!string.IsNullOrEmpty(this.txtApplyerPrice.Text.Trim()) &&  Convert.ToDouble(this.txtApplyerPrice.Text.Trim()) > 2000)
                                    {
                                        this.SetError(this.txtApplyerPrice, "索赔金额＞2000，请上报贵重物品遗失。");
                                        return null;

                                    }
                                }
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        Logger.Write(ex);
                    }
                }
                // A non-empty InsuredradioInfo makes the payee account fields mandatory outside
                // the delay group, which checked them already. In every group it also requires a
                // responsible station picked with a string Tag.
                if (this.InsuredradioInfo != null && this.InsuredradioInfo.Count > 0)
                {
                    if (this.LbDeptName.Text != "延误组")
                    {
                        if (string.IsNullOrEmpty(this.lpAccountType.Text))
                        {
                            this.SetError(lpAccountType, "账户类型不能为空");
                            return null;
                        }
                        if (this.lpAccountType.Text == "请选择")
                        {
                            this.SetError(this.lpAccountType, "请选择账户类型");
                            return null;
                        }
                        if (string.IsNullOrEmpty(TxtApplyerName.Text))
                        {
                            this.SetError(this.TxtApplyerName, "账户姓名不能为空");
                            return null;
                        }

                        if (string.IsNullOrEmpty(this.txtAlipayAccount.Text))
                        {
                            this.SetError(txtAlipayAccount, "账户不能为空");
                            return null;
                        }
                    }
                    if (string.IsNullOrEmpty(this.txtResponsStation.Text))
                    {
                        this.SetError(this.txtResponsStation, "疑似责任网点不能为空");
                        return null;
                    }
                    if (this.txtResponsStation.Tag == null || string.IsNullOrEmpty(this.txtResponsStation.Tag as string))
                    {
                        this.SetError(this.txtResponsStation, "疑似责任网点输入不正确");
                        return null;
                    }
                }
                // When the account layout item is shown, the account fields are required whatever
                // the department, so these checks can repeat ones already passed.
                if (this.layoutControlItem1.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    if (string.IsNullOrEmpty(this.lpAccountType.Text))
                    {
                        this.SetError(lpAccountType, "账户类型不能为空");
                        return null;
                    }
                    if (this.lpAccountType.Text == "请选择")
                    {
                        this.SetError(this.lpAccountType, "请选择账户类型");
                        return null;
                    }
                    if (string.IsNullOrEmpty(TxtApplyerName.Text))
                    {
                        this.SetError(this.TxtApplyerName, "账户姓名不能为空");
                        return null;
                    }

                    if (string.IsNullOrEmpty(this.txtAlipayAccount.Text))
                    {
                        this.SetError(txtAlipayAccount, "账户不能为空");
                        return null;
                    }
                }


                string wanaybillno = this.txtWaybillNo.Text.Trim();
                // Picture rule outside the delay group: at least one picture is required unless
                // the customer's star level is 5 and the big type is 2060. The log entry records
                // the waybill, star level and big type before the decision is made.
                if (this.LbDeptName.Text != "延误组")
                {
                    Logger.Write("单号:" + this.txtWaybillNo.Text.Trim() + ",星级：" + this.customerStarLevel + ",大类:" + this.lpFYComplaintType.EditValue.ToString());
                    if (!(this.customerStarLevel == 5 && this.lpFYComplaintType.EditValue != null && this.lpFYComplaintType.EditValue.ToString() == "2060"))
                    {
                        if (this.galleryControl1.Gallery.Groups[0].Items.Count == 0)
                        {
                            this.SetError(this.galleryControl1, "运单或包裹图片不能为空");
                            return null;
                        }
                    }
                }
                else
                {
                    // In the delay group only small types 1982, 683 and 677 require a picture;
                    // these are the types for which ClearImageDict was not called above.
                    if (Convert.ToInt32(this.cbbSmallApplyType.EditValue) == 1982 || Convert.ToInt32(this.cbbSmallApplyType.EditValue) == 683 || (Convert.ToInt32(this.cbbSmallApplyType.EditValue) == 677))
                    {
                        if (this.galleryControl1.Gallery.Groups[0].Items.Count == 0)
                        {
                            this.SetError(this.galleryControl1, "运单或包裹图片不能为空");
                            return null;
                        }
                    }

                }


                // The reporting station's Tag is read as a DataRowView. A row whose TYPE column is
                // "SUB_DEPARTMENT" cannot be the reporting station, while a DBNull TYPE passes.
                if (this.autoSationCode.Tag != null)
                {
                    DataRowView autoSationCodeRow = this.autoSationCode.Tag as DataRowView;

                    if (autoSationCodeRow["TYPE"] != DBNull.Value && Convert.ToString(autoSationCodeRow["TYPE"]) == "SUB_DEPARTMENT")
                    {
                        this.SetError(this.autoSationCode, "当前选择的上报网点不能为分部");
                        return null;
                    }
                }

                // The responsible station's code, kept in its Tag, is compared with the reporting
                // station's displayed text. If they are equal the report is rejected, except in
                // the fee group, where the two may match.
                if (this.txtResponsStation.Tag != null && !string.IsNullOrEmpty(this.txtResponsStation.Tag as string))
                {
                    string responseStationCode = this.txtResponsStation.Tag as string;
                    if (!string.IsNullOrEmpty(this.autoSationCode.Text) && responseStationCode == this.autoSationCode.Text && this.LbDeptName.Text != "费用组")
                    {
                        this.SetError(this.txtResponsStation, "疑似责任网点不能是上报网点");
                        return null;
                    }
                }

                // Validation() runs after every field rule above. A false result ends with null
                // and no message is set here; only when it passes is GetAddProblemApplyInfo asked
                // to build the result.
                if (!this.Validation())
                {
                    return null;
                }

                return this.GetAddProblemApplyInfo();
            }
            catch (Exception ex)
            {
                // Any unexpected exception is reported through CommonUI.HandleUIException and
                // becomes the same null result as a failed check.
                CommonUI.HandleUIException(ex);
                return null;
            }
        }
    }
}
