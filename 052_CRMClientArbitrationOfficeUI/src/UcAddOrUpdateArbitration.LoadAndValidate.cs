/*
 * Loads an existing ProblemApplyInfo into the arbitration form for editing, resets the form for
 * the next entry, works out which district handles a complaint, checks phone and free-text input,
 * and reacts to a scanned waybill or package number. SetValue puts the control into update mode,
 * and ClearValue returns it to a blank entry state while keeping fields locked by the two check
 * boxes. Both galleries share their picture state with m_WaybillImage and m_PackageImage, which
 * the picture callback and ClearImageDict also use. Validation stops at the first failing field
 * and reports it through SetError, which shows a message and focuses that field.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Data.Parameter;
using NORRAREL.Framework.Utility.Common;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.SecurityCenter.Core.CacheManager;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.Business.Service;
using System.Collections.Generic;
using CRM.Client.ArbitrationOffice.Business.Common;
using NORRAREL.Framework.Client.DataAccess;
using DevExpress.XtraSplashScreen;
using NORRAREL.Framework.Utility;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract;
using NORRAREL.Framework.Core.ExceptionHandling;
using CRM.Client.ArbitrationOffice.UI.Properties;
using Newtonsoft.Json;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Service.Contracts;
using C5.Mdm.Service.Contract;
using CRM.Service.ArbitrationOffice.Contract.CriterionExtend;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CRM.Client.ArbitrationOffice.Business.Parameter;
using C5.CRM.Client.InformationSearch.ELabel;
using C5.Mdm.Client.Service;
using CRM.Client.ArbitrationOffice.Business.Decrypt;
using DevExpress.XtraGrid;
using DevExpress.XtraBars.Ribbon;


namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 添加或编辑UCAddOrUpdateArbitration
    /// </summary>
    public partial class UcAddOrUpdateArbitration : UcBaseControl
    {
        #region 获得承办和类型信息

        /// <summary>
        /// 设置值
        /// </summary>
        /// <param name="applyInfo"></param>
        public void SetValue<T>(ProblemApplyInfo applyInfo, IList<T> list = null) where T : PictureBaseInfo
        {
            // Switches to update mode: the waybill can no longer be re-selected, reset is
            // disabled, and the update button replaces submit.
            isUpdate = true;

            btnSelectWaybillNo.Enabled = false;
            btnPictureSelect1.Text = InfoCollection.CompetenceTextPicture;
            btnSubmit.Visible = false;
            btnReset.Enabled = false;
            btnUpdate.Visible = true;
            Id.Text = applyInfo.Id;
            Info = applyInfo;
            txtWaybillNo.Text = applyInfo.WaybillNo;
            SendDate.Text = applyInfo.SendDate.ToString();
            txtSendStationCode.Text = applyInfo.SendStationId;
            txtSendStationName.Text = applyInfo.SendStationName;
            txtSendPeople.Text = applyInfo.SenderName;
            txtSendTelephoneNo.Text = applyInfo.SenderPhone;
            txtSendCompany.Text = applyInfo.SenderCompany;
            txtSendAddress.Text = applyInfo.SenderAddress;
            txtEndStationCode.Text = applyInfo.DestinationId;
            txtEndStationName.Text = applyInfo.DestinationName;
            txtReceiverName.Text = applyInfo.ReceiverName;
            txtReceiverCompany.Text = applyInfo.ReceiverCompany;
            txtReceiverPhone.Text = applyInfo.ReceiverPhone;
            txtReceiverAddress.Text = applyInfo.ReceiverAddress;
            txtReceiverCompany.Text = applyInfo.ReceiverCompany;
            GoodsTypeEdit.EditValue = applyInfo.GoodsType;
            txtGoodsName.Text = applyInfo.GoodsName;
            // Numeric fields are passed through double before being shown, so the text uses double
            // formatting.
            txtWeight.Text = Convert.ToDouble(applyInfo.Weight).ToString();
            txtNo.Text = Convert.ToDouble(applyInfo.Amount).ToString();
            txtWorth.Text = Convert.ToDouble(applyInfo.Worth).ToString();
            // Each yes/no radio group uses index 0 for yes and index 1 for no; a null flag is
            // treated as no.
            if (applyInfo.IsTaobao.HasValue && applyInfo.IsTaobao.Value)
            {
                Taobaoradio.SelectedIndex = 0;
                txtBillNumber.Text = applyInfo.TaobaoBillNumber;
            }
            else
            {
                Taobaoradio.SelectedIndex = 1;
            }
            if (applyInfo.IsInsurance.HasValue && applyInfo.IsInsurance.Value)
            {
                Insuredradio.SelectedIndex = 0;
                // The insured amount is locked once the record says it is insured.
                txtIsInsurance.Text = Convert.ToDouble(applyInfo.InsuranceAmount).ToString();
                txtIsInsurance.Enabled = false;
            }
            else
            {
                Insuredradio.SelectedIndex = 1;
            }

            if (applyInfo.IsValuables.HasValue && applyInfo.IsValuables.Value)
            {
                Goodsradio.SelectedIndex = 0;
                txtIsValuables.Text = applyInfo.ValuablesBillNumber;
            }
            else
            {
                Goodsradio.SelectedIndex = 1;
            }
            // AccidentParts selects 1 (no) when it is null or false and 0 (yes) only when it is
            // true.
            Accidentradio.SelectedIndex = (!applyInfo.AccidentParts.HasValue || !applyInfo.AccidentParts.Value) ? 1 : 0;
            // The insured choice can be changed only when IsInsurance is explicitly false; if it
            // is true or null, the radio group is locked.
            Insuredradio.Enabled = applyInfo.IsInsurance.HasValue && !applyInfo.IsInsurance.Value;
            // Which stored station and user fill the complaint fields depends on the caption
            // currently shown on labelComplaint.
            if (labelComplaint.Text == InfoCollection.ShunDaResieve)
            {
                txtComplaintCode.Text = applyInfo.OperationStationCode;
                txtComplaintName.Text = applyInfo.OperationStationName;
                txtComplaintPeople.Text = applyInfo.OperationUserName;
            }
            else
            {
                txtComplaintCode.Text = applyInfo.ApplyerStationId;
                txtComplaintName.Text = applyInfo.ApplyerStationName;
                if (!string.IsNullOrEmpty(applyInfo.ApplyerName))
                {
                    txtComplaintPeople.Text = applyInfo.ApplyerName;
                }
                else
                {
                    // If the record has no applicant name, the name of the logged-in user is shown
                    // instead.
                    txtComplaintPeople.Text = AuthManager.AuthUserInfo.UserName;
                }
            }
            ComplaintType.EditValue = applyInfo.ApplyType.ToString();
            txtTelephoneNo.Text = applyInfo.ApplyerPhone;
            txtSelectDetail.Text = applyInfo.InquiryProcess;
            txtRemarks.Text = applyInfo.Remark;

            // The liability station, its name and the Alipay account are filled only when a
            // liability station name is stored.
            if (!string.IsNullOrEmpty(applyInfo.LiabilityStationName))
            {
                txtResponsStation.Text = applyInfo.LiabilityStationCode;
                txtResponsStationName.Text = applyInfo.LiabilityStationName;
                txtAlipayAccount.Text = applyInfo.AlipayAccount;
            }
            // The claim amount is copied only when its string form is not empty.
            if (!string.IsNullOrEmpty(applyInfo.ClaimAmount.ToString()))
            {
                txtClaimAmount.Text = applyInfo.ClaimAmount.ToString();
            }

            // Stored pictures are loaded into the first gallery and recorded in m_WaybillImage.
            BaseCommon.SetGalleryControlPictureServer(galleryControl1, list, m_WaybillImage);
        }

        /// <summary>
        /// 图片回调
        /// </summary>
        /// <param name="result"></param>
        /// <param name="sender"></param>
        /// <param name="control"></param>
        private void PictureBackHandler(bool result, object sender, Control control)
        {
            // A null control is ignored. Otherwise the result goes to m_WaybillImage when the
            // control is galleryControl1, and to m_PackageImage for any other control.
            if (control != null)
            {
                BaseCommon.SaveCallBackHandle(result, sender, control as GalleryControl, control == galleryControl1 ? m_WaybillImage : m_PackageImage);
            }
        }

        /// <summary>
        /// Empties the first group of both galleries and both picture dictionaries; each gallery
        /// must already have at least one group.
        /// </summary>
        private void ClearImageDict()
        {
            galleryControl1.Gallery.Groups[0].Items.Clear();
            galleryControl2.Gallery.Groups[0].Items.Clear();
            m_WaybillImage.Clear();
            m_PackageImage.Clear();
        }

        private void ClearValue()
        {
            // Resets the cached result, the goods value and the bill input request so that nothing
            // from the previous waybill carries over.
            m_Retval = -1;
            goodValue = null;
            m_BillInputRequestInfo = null;

            // When IsYseOrNoEdit is checked, the complaint phone is kept for the next entry.
            if (!IsYseOrNoEdit.Checked)
            {
                txtTelephoneNo.Text = string.Empty;
            }
            // When checkLockSender is checked, the sender name, phone, address and company are
            // kept.
            if (!checkLockSender.Checked)
            {
                txtSendPeople.Text = string.Empty;
                txtSendTelephoneNo.Text = string.Empty;
                txtSendAddress.Text = string.Empty;
                txtSendCompany.Text = string.Empty;
            }
            txtWaybillNo.Text = string.Empty;
            SendDate.Text = string.Empty;
            // The send date is cleared and then set to the current system time.
            SendDate.EditValue = Convert.ToString(CoreTime.SystemTime);
            txtSendStationCode.Text = string.Empty;
            txtSendStationName.Text = string.Empty;
            txtEndStationCode.Text = string.Empty;
            txtEndStationName.Text = string.Empty;
            txtReceiverName.Text = string.Empty;
            txtReceiverPhone.Text = string.Empty;
            txtReceiverAddress.Text = string.Empty;
            txtReceiverCompany.Text = string.Empty;
            GoodsTypeEdit.ItemIndex = 0;
            txtGoodsName.Text = string.Empty;
            txtWeight.Text = string.Empty;
            txtNo.Text = string.Empty;
            txtWorth.Text = string.Empty;
            txtBillNumber.Text = string.Empty;
            txtIsInsurance.Text = string.Empty;
            txtIsValuables.Text = string.Empty;
            ComplaintType.ItemIndex = 0;
            txtSelectDetail.Text = string.Empty;
            txtRemarks.Text = string.Empty;
            // All four radio groups go back to index 1, the no option.
            Taobaoradio.SelectedIndex = 1;
            Insuredradio.SelectedIndex = 1;
            Goodsradio.SelectedIndex = 1;
            Accidentradio.SelectedIndex = 1;
            galleryControl1.Gallery.Groups[0].Items.Clear();
            galleryControl2.Gallery.Groups[0].Items.Clear();
            txtResponsStation.Text = string.Empty;
            txtResponsStationName.Text = string.Empty;
            txtClaimAmount.Text = string.Empty;
            txtAlipayAccount.Text = string.Empty;
        }

        /// <summary>
        /// 获得部门和区域信息
        /// </summary>
        /// <returns></returns>
        protected ProblemApplyInfo GetDistrictAndUser()
        {
            // The search criterion is built from the send and destination station codes and the
            // selected complaint type.
            var criterion = new ProblemApplyCriterion();
            criterion.SendStationId = txtSendStationCode.Text;
            criterion.DestinationId = txtEndStationCode.Text;
            criterion.ApplyType = ConvertToQuestionMark.ConvertEditValueToInt(ComplaintType);
            // The handling department is looked up from the complaint type's integer value written
            // as a string.
            criterion.Department = CommonDataService.FindDepartmentById(criterion.ApplyType.ToString());

            var retval = new ProblemApplyInfo();
            // The service returns the district responsible for this route and complaint type; the
            // department is attached to the result in every branch.
            var result = ServiceInvoker.Invoke<IArbitrationProblemService, ProblemApplyInfo>(ip => ip.GetDistrict(criterion), ModuleName.CRM);
            if (result != null)
            {
                // District ids "22" and "0020" both map to the fixed head-office district "0020".
                if (result.DistrictId == "22" || result.DistrictId == "0020")
                {
                    retval.DistrictId = "0020";
                    retval.DistrictName = "客服中心(总部)";
                    retval.DealDepartmentId = criterion.Department;
                }
                else
                {
                    // Any other district id is upper-cased, so "a12" is stored as "A12".
                    retval.DistrictId = result.DistrictId.ToUpper();
                    retval.DistrictName = result.DistrictName;
                    retval.DealDepartmentId = criterion.Department;
                }
            }
            else
            {
                // When the service returns nothing, the head-office district is used.
                retval.DistrictId = "0020";
                retval.DistrictName = "客服中心(总部)";
                retval.DealDepartmentId = criterion.Department;
            }

            return retval;
        }

        #endregion

        #region Public Method

        /// <summary>
        /// Returns true if the pattern matches anywhere in str. A new Regex is built on each call,
        /// and the anchored patterns used below make it a whole-string match.
        /// </summary>
        public static bool Validate(string str, string regexStr)
        {
            Regex reg = new Regex(regexStr);
            return reg.Match(str).Success;
        }

        public bool Validation()
        {
            // The phone pattern needs at least two digits with at most one hyphen between them:
            // "0755-1234" and "12" pass, while "5", "-123" and an empty field fail. This makes all
            // three phone fields required.
            if (!Validate(txtSendTelephoneNo.Text.Trim(), "^[0-9]+-?[0-9]+$"))
            {
                SetError(txtSendTelephoneNo, "发件人电话必须是数字!");
                return false;
            }
            if (!Validate(txtReceiverPhone.Text.Trim(), "^[0-9]+-?[0-9]+$"))
            {
                SetError(txtReceiverPhone, "发件人电话必须是数字!");
                return false;
            }
            if (!Validate(txtTelephoneNo.Text.Trim(), "^[0-9]+-?[0-9]+$"))
            {
                SetError(txtTelephoneNo, "发件人电话必须是数字!");
                return false;
            }

            // The emptiness test uses the untrimmed text, so whitespace-only text passes because
            // nothing is left to scan after Trim.
            if (!string.IsNullOrEmpty(txtSelectDetail.Text))
            {
                char[] strChars = { '#', '！', '@', '$', '￥', '%', '^', '&', '*', '~', '？', '，', '！', '【', '】' }; //不允许输入该符号
                char[] ch = txtSelectDetail.Text.Trim().ToCharArray();
                // The outer loop runs over the forbidden characters in list order, so the reported
                // character is the first one in the list that occurs in the text. For "a&b#", '#'
                // is reported even though '&' comes first in the text.
                for (int i = 0; i < strChars.Length; i++)
                {
                    for (int j = 0; j < ch.Length; j++)
                    {
                        if (strChars[i] == ch[j])
                        {
                            SetError(txtSelectDetail, "询问过程及客户诉求包含非法字符【" + ch[j] + "】!");
                            return false;
                        }
                    }
                }
            }
            // Remarks are checked against the same character list and use the same reporting
            // order.
            if (!string.IsNullOrEmpty(txtRemarks.Text))
            {
                char[] strChars = { '#', '！', '@', '$', '￥', '%', '^', '&', '*', '~', '？', '，', '！', '【', '】' }; //不允许输入该符号
                char[] ch = txtRemarks.Text.Trim().ToCharArray();
                for (int i = 0; i < strChars.Length; i++)
                {
                    for (int j = 0; j < ch.Length; j++)
                    {
                        if (strChars[i] == ch[j])
                        {
                            SetError(txtRemarks, "备注包含非法字符【" + ch[j] + "】!");
                            return false;
                        }
                    }
                }
            }

            // Reached only when all three phones match and neither free-text field contains a
            // listed character.
            return true;
        }

        /// <summary>
        /// Shows the message, moves focus to the offending field and selects its text so the user
        /// can retype it.
        /// </summary>
        private void SetError(Control control, string error)
        {
            CommonUI.ShowNoticeMessageBox(error);
            control.Focus();
            if (control is AutoCompleteTextBox || control is TextEdit)
            {
                ((control as TextEdit)).SelectAll();
            }
        }

        private bool CheckHandle(TextEdit edit, C5.Mdm.Service.Contract.BarCodeType type)
        {
            var retval = true;
            // Only waybill numbers exactly 18 characters long are checked by the encoding service.
            // Any other length or barcode type returns true without a check.
            if (type == BarCodeType.WAYBILL_NO && edit.Text.Length == 18 && !WaybillNoEncodeServiceImpl.Vaildate(edit.Text))
            {
                CommonUI.ShowNoticeMessageBox(string.Format("{0} 运单号不是有效的单号,请检查!", edit.Text));
                retval = false;
            }
            return retval;
        }

        public void ReturnHandle(TextEdit edit, C5.Mdm.Service.Contract.BarCodeType type)
        {
            switch (type)
            {
                // Waybill and package numbers are handled the same way: station information is
                // always loaded.
                case BarCodeType.WAYBILL_NO:
                    InitStationInfo(edit.Text);
                    // Bill input details are loaded only when defaultAddress is exactly the string
                    // "True"; the comparison is case-sensitive.
                    if (defaultAddress == "True")
                    {
                        InitBillInputInfo(edit.Text);
                    }
                    break;
                case BarCodeType.PACKAGE_NO:
                    InitStationInfo(edit.Text);
                    if (defaultAddress == "True")
                    {
                        InitBillInputInfo(edit.Text);
                    }
                    break;
                // Any other barcode type is ignored.
                default:
                    break;
            }
        }

        #endregion
    }
}
