/*
 * Fills this claim search control from a problem-apply record handed in by the parent window, and
 * handles the control's buttons and links. SetValueForClaim and SetValue each take the first
 * record of the list and store it in ProblemApplyInfo. They map the department name to a type
 * code, load the two type lookups, then copy record fields into the text boxes and relabel layout
 * items. SetValueForClaim also appends cost-station lines and caches the record's pictures in
 * picList. The phone, detail and picture handlers read the stored record through AoCommonHelper,
 * so they do nothing useful until a setter has run. InitAccountType rebuilds the account-type
 * lookup from a fixed three-row table on every setter call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.Business;
using System.Collections;
using Newtonsoft.Json;
using NORRAREL.Framework.Utility;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json.Linq;
using C5.CRM.Common;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew
{
    /// <summary>
    /// 拿到父窗体传进来的值进行赋值
    /// </summary>
    public partial class UcArbitrationOfficeBaseInfoSearch : UserControl
    {
        /// <summary>
        /// Only ApplyInfo[0] is used; an empty list throws at once and goes to HandleUIException
        /// with no control changed. An exception raised later leaves the controls partly filled
        /// with the new record and partly with the old one.
        /// </summary>
        public void SetValueForClaim(IList<A_ProblemApply> ApplyInfo)
        {

            try
            {
                ProblemApplyInfo = ApplyInfo[0];
                txtWaybillNo.Text = ProblemApplyInfo.WaybillNo;
                string deptType = null;
                // Department name becomes a type code, for example "延误组" gives "004". Any other
                // name leaves deptType null, and that null is passed straight to both ComBoxHelper
                // init calls.
                if (ProblemApplyInfo.DeptName == "遗失组")
                    deptType = "001";
                else if (ProblemApplyInfo.DeptName == "延误组")
                    deptType = "004";
                else if (ProblemApplyInfo.DeptName == "费用组")
                    deptType = "003";

                // Each lookup is loaded for the department first and only then given the record's
                // stored code. Setting EditValue before loading would leave nothing for the code
                // to match.
                new ComBoxHelper().InitBigType(deptType, lpFYComplaintType, true, false);
                lpFYComplaintType.EditValue = ProblemApplyInfo.SmallApplyType;
                new ComBoxHelper().InitApplyTypeNew(deptType, null, cbbSmallApplyType, true, false);
                cbbSmallApplyType.EditValue = ProblemApplyInfo.ApplyType;
                txtSendPeople.Text = ProblemApplyInfo.SenderName;
                txtSendTelephoneNo.Text = ProblemApplyInfo.SenderPhone;
                txtReceiverName.Text = ProblemApplyInfo.ReceiverName;
                txtReceiverPhone.Text = ProblemApplyInfo.ReceiverPhone;
                txtReceiverAddress.Text = ProblemApplyInfo.ReceiverAddress;
                // The reported flag is only ever set here, never cleared. A control reused for a
                // second record keeps "已举报" from the first.
                if (ProblemApplyInfo != null && new  AoCommonHelper().GetHasAccusation(ProblemApplyInfo.Id))
                {
                    labAccusationFlag.Text = "已举报";
                }
                labelControl1.Text = ProblemApplyInfo.DeptName;
                string labTxt = string.Empty;
                // Codes "1", "2" and "3" pick a fixed text. Any other non-empty code still writes
                // the "智能仲裁:" prefix with an empty suffix, and a null or empty code leaves
                // labelControl6 untouched.
                if (ProblemApplyInfo.ArbitrationPerfectType != null && !string.IsNullOrEmpty(ProblemApplyInfo.ArbitrationPerfectType))
                {
                    switch (ProblemApplyInfo.ArbitrationPerfectType)
                    {
                        case "1":
                            labTxt = "人工补充完整";
                            break;
                        case "2":
                            labTxt = "智能获取完整";
                            break;
                        case "3":
                            labTxt = "获取不全";
                            break;
                    }
                    labelControl6.Text = "智能仲裁:" + labTxt;
                }


                // The box is cleared first so the empty check further down can tell whether the
                // chip-code branch wrote into it.
                TxtBranceApproveTime.Text = string.Empty;
                // Lost and delay departments show goods type, name, trade amount and reissue
                // company. Every other department, including a null name, reuses the same four
                // boxes for size, quantity, actual weight and volumetric weight. The else branch
                // never writes TxtLogisticsNo, so it keeps its previous text.
                if (ProblemApplyInfo.DeptName == "遗失组" || ProblemApplyInfo.DeptName == "延误组")
                {
                    layoutControlItem28.Text = "货物类型";
                    txtGoodsType.Text = ProblemApplyInfo.GoodsTypeName;
                    layoutControlItem12.Text = "货物名称";
                    txtGoodsName.Text = ProblemApplyInfo.GoodsName;
                    layoutControlItem13.Text = "交易金额";
                    txtWorth.Text = ProblemApplyInfo.Worth.ToString();
                    layoutControlItem18.Text = "补发公司";
                    TxtLogisticsCompany.Text = ProblemApplyInfo.ReissueExpressCompany;
                    TxtLogisticsNo.Text = ProblemApplyInfo.ReissueWaybillNo;
                }
                else
                {
                    layoutControlItem28.Text = "货物尺寸";
                    txtGoodsType.Text = ProblemApplyInfo.CargoMeasurement;
                    layoutControlItem12.Text = "数量";
                    txtGoodsName.Text = ProblemApplyInfo.Amount;
                    layoutControlItem13.Text = "实际重量";
                    txtWorth.Text = ProblemApplyInfo.Weight.ToString();
                    layoutControlItem18.Text = "体积重量";
                    TxtLogisticsCompany.Text = ProblemApplyInfo.ActualWeight.ToString();
                    // A chip code takes over the time box and its label. It therefore wins over
                    // CustomerReceivedTime, which is only used as a fallback when the box is still
                    // empty.
                    if (!string.IsNullOrEmpty(ProblemApplyInfo.ChipCode))
                    {
                        layoutControlItem4.Text = "芯片号";
                        TxtBranceApproveTime.Text = ProblemApplyInfo.ChipCode;
                    }
                }
                txtApplyerStation.Text = ProblemApplyInfo.ApplyerStationName;
                txtApplyerStation.Tag = ProblemApplyInfo.ApplyerStationId;
                TxtApplyerUserName.Text = ProblemApplyInfo.ApplyerName;



                //收款账户类别
                this.InitAccountType();
                lpAccountType.EditValue = ProblemApplyInfo.Accounttype;
                TxtApplyerName.Text = ProblemApplyInfo.AccountName;
                txtAlipayAccount.Text = ProblemApplyInfo.AlipayAccount;


                txtApplyerPrice.Text = ProblemApplyInfo.ClaimAmount.ToString();
                // Only a null sub-liability code falls back to the main liability station. An
                // empty string counts as present and is shown as the sub station.
                if (ProblemApplyInfo.SubLiabilityStationCode == null)
                {
                    txtResponsStation.Tag = ProblemApplyInfo.LiabilityStationCode;
                    txtResponsStation.Text = ProblemApplyInfo.LiabilityStationName;
                }
                else
                {
                    txtResponsStation.Tag = ProblemApplyInfo.SubLiabilityStationCode;
                    txtResponsStation.Text = ProblemApplyInfo.SubLiabilityStationName;
                }
                string remark = ProblemApplyInfo.InquiryProcess;
                TxtRemarks.Text = remark;
                // For apply type "3308", CostDescribe is read as a JSON list of CostStationRequest
                // and one bracketed line per entry is appended. With two entries the box holds
                // InquiryProcess, a line break, then "[单号1,…]\r\n[单号2,…]\r\n". Malformed JSON
                // throws to the catch, so the fields after this point stay unfilled.
                if (ProblemApplyInfo.ApplyType == "3308")
                {
                    if (!string.IsNullOrEmpty(ProblemApplyInfo.CostDescribe))
                    {
                        List<CostStationRequest> costSta = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CostStationRequest>>(ProblemApplyInfo.CostDescribe);
                        if (costSta != null && costSta.Count > 0)
                        {
                            string dt = string.Empty;
                            for (int i = 0; i < costSta.Count; i++)
                            {
                                dt += "[单号" + (i + 1) + ",揽收/取件网点：" + costSta[i].SendStationId + "-" + costSta[i].SendStationName + ",揽收/取件时间:" + costSta[i].SendDate + "]\r\n";
                            }
                            remark = remark + "\r\n" + dt;
                        }
                        // When the list is null or empty, the text written is just InquiryProcess
                        // again.
                        TxtRemarks.Text = remark;
                    }
                }
                TxtCreateTime.Text = ProblemApplyInfo.ApplyerDate;
                // The fallback applies only when neither the chip-code branch nor an earlier step
                // filled the box.
                if (string.IsNullOrEmpty(TxtBranceApproveTime.Text))
                    TxtBranceApproveTime.Text = ProblemApplyInfo.CustomerReceivedTime;

                // With a received time present, the report box shows DelayDay under a "延误天数"
                // label. Otherwise it shows ZhuanReportDate and the label is not touched, so a
                // label changed by an earlier record stays.
                if (!string.IsNullOrEmpty(ProblemApplyInfo.CustomerReceivedTime))
                {
                    layoutControlItem15.Text = "延误天数";
                    TxtReportTime.Text = ProblemApplyInfo.DelayDay;
                }
                else
                {
                    TxtReportTime.Text = ProblemApplyInfo.ZhuanReportDate;
                }

                // Only a positive result of the integer conversion shows the amount and the "保价"
                // tag. Otherwise just the tag is cleared and TxtBaoJiaPrice keeps whatever it
                // held.
                if (Convert.ToInt32(ProblemApplyInfo.InsuranceAmount) > 0)
                {
                    TxtBaoJiaPrice.Text = ProblemApplyInfo.InsuranceAmount.ToString();
                    labelControl4.Text = "保价";
                }
                else
                    labelControl4.Text = string.Empty;
                // The label starts with the "状态:" prefix. States "21", "18" and "23" get fixed
                // texts, and every other state appends StateName, which may be null and then adds
                // nothing.
                labelControl3.Text = "状态:";
                if (ProblemApplyInfo.State == "21" || ProblemApplyInfo.State == "18" || ProblemApplyInfo.State == "23")
                {
                    switch (ProblemApplyInfo.State)
                    {
                        case "21":
                            labelControl3.Text += "协商中";
                            break;
                        case "18":
                            labelControl3.Text += "协商撤销";
                            break;
                        case "23":
                            labelControl3.Text += "协商系统撤销";
                            break;
                    }
                }
                else
                    labelControl3.Text += ProblemApplyInfo.StateName;

                labelControl2.Text = "上报次数" + ProblemApplyInfo.ApplyCount;

                // Pictures are fetched once here and kept in picList so linkLabel1_LinkClicked can
                // open them without asking the server again.
                var imageList = new AoCommonHelper().getProblemApplyPicByApplyId(ProblemApplyInfo.Id);
                this.picList = imageList;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// SetValue is a simpler fill. It always treats the goods boxes as goods type, name, worth
        /// and reissue data whatever the department. It appends no cost lines and caches no
        /// pictures. Layout item labels are never reset, so labels changed by an earlier
        /// SetValueForClaim call stay on screen.
        /// </summary>
        public void SetValue(IList<A_ProblemApply> ApplyInfo, IList<InsuredPictureInfo> list)
        {
            try
            {
                ProblemApplyInfo = ApplyInfo[0];
                // The record is read here before any null check, so a null first element throws
                // into the catch at this point.
                if (ProblemApplyInfo != null && new AoCommonHelper().GetHasAccusation(ProblemApplyInfo.Id))
                {
                    labAccusationFlag.Text = "已举报";
                }
                txtWaybillNo.Text = ProblemApplyInfo.WaybillNo;
                string deptType = null;
                if (ProblemApplyInfo.DeptName == "遗失组")
                    deptType = "001";
                else if (ProblemApplyInfo.DeptName == "延误组")
                    deptType = "004";
                else if (ProblemApplyInfo.DeptName == "费用组")
                    deptType = "003";

                new ComBoxHelper().InitBigType(deptType, lpFYComplaintType, true, false);
                lpFYComplaintType.EditValue = ProblemApplyInfo.SmallApplyType;
                new ComBoxHelper().InitApplyTypeNew(deptType, null, cbbSmallApplyType, true, false);
                cbbSmallApplyType.EditValue = ProblemApplyInfo.ApplyType;
                txtSendPeople.Text = ProblemApplyInfo.SenderName;
                txtSendTelephoneNo.Text = ProblemApplyInfo.SenderPhone;
                txtReceiverName.Text = ProblemApplyInfo.ReceiverName;
                txtReceiverPhone.Text = ProblemApplyInfo.ReceiverPhone;
                txtReceiverAddress.Text = ProblemApplyInfo.ReceiverAddress;


                txtGoodsType.Text = ProblemApplyInfo.GoodsTypeName;
                txtGoodsName.Text = ProblemApplyInfo.GoodsName;
                txtWorth.Text = ProblemApplyInfo.Worth.ToString();
                TxtLogisticsCompany.Text = ProblemApplyInfo.ReissueExpressCompany;
                TxtLogisticsNo.Text = ProblemApplyInfo.ReissueWaybillNo;
                txtApplyerStation.Tag = ProblemApplyInfo.ApplyerStationId;
                txtApplyerStation.Text = ProblemApplyInfo.ApplyerStationName;
                TxtApplyerUserName.Text = ProblemApplyInfo.ApplyerName;

                //收款账户类别
                this.InitAccountType();
                lpAccountType.EditValue = ProblemApplyInfo.Accounttype;
                TxtApplyerName.Text = ProblemApplyInfo.AccountName;
                txtAlipayAccount.Text = ProblemApplyInfo.AlipayAccount;
                txtApplyerPrice.Text = ProblemApplyInfo.ClaimAmount.ToString();
                if (ProblemApplyInfo.SubLiabilityStationCode == null)
                {
                    txtResponsStation.Tag = ProblemApplyInfo.LiabilityStationCode;
                    txtResponsStation.Text = ProblemApplyInfo.LiabilityStationName;
                }
                else
                {
                    txtResponsStation.Tag = ProblemApplyInfo.SubLiabilityStationCode;
                    txtResponsStation.Text = ProblemApplyInfo.SubLiabilityStationName;
                }
                TxtRemarks.Text = ProblemApplyInfo.InquiryProcess;
                TxtCreateTime.Text = ProblemApplyInfo.ApplyerDate;
                // The received time is written first and then overwritten by ChipCode when one
                // exists. The label changes to "芯片号" only in that case.
                TxtBranceApproveTime.Text = ProblemApplyInfo.CustomerReceivedTime;
                if (!string.IsNullOrEmpty(ProblemApplyInfo.ChipCode))
                {
                    layoutControlItem4.Text = "芯片号";
                    TxtBranceApproveTime.Text = ProblemApplyInfo.ChipCode;
                }
                if (!string.IsNullOrEmpty(ProblemApplyInfo.CustomerReceivedTime))
                {
                    layoutControlItem15.Text = "延误天数";
                    TxtReportTime.Text = ProblemApplyInfo.DelayDay;
                }
                else
                {
                    TxtReportTime.Text = ProblemApplyInfo.ZhuanReportDate;
                }

                labelControl2.Text = "上报次数:" + ProblemApplyInfo.ApplyCount;
                if (Convert.ToInt32(ProblemApplyInfo.InsuranceAmount) > 0)
                {
                    TxtBaoJiaPrice.Text = ProblemApplyInfo.InsuranceAmount.ToString();
                    labelControl4.Text = "保价";
                }
                else
                    labelControl4.Text = string.Empty;

                // Unlike SetValueForClaim, there is no "状态:" prefix. The State code is mapped only
                // when StateName is null, and codes other than "21", "18" and "23" leave the label
                // empty.
                labelControl3.Text = "";
                if (ProblemApplyInfo.StateName == null)
                {
                    switch (ProblemApplyInfo.State)
                    {
                        case "21":
                            labelControl3.Text += "协商中";
                            break;
                        case "18":
                            labelControl3.Text += "协商撤销";
                            break;
                        case "23":
                            labelControl3.Text += "协商系统撤销";
                            break;
                    }
                }
                else
                    labelControl3.Text += ProblemApplyInfo.StateName;

                labelControl1.Text = ProblemApplyInfo.DeptName;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Both columns hold the same text, so the stored value equals what is displayed. The first
        /// NewRow result is replaced before use and never added, which leaves exactly three rows in
        /// a fixed order.
        /// </summary>
        private DataTable ReturnTypeTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("AccountType");
            dt.Columns.Add("AccountTypeName");
            DataRow dr = dt.NewRow();

            dr = dt.NewRow();
            dr["AccountType"] = "支付宝";
            dr["AccountTypeName"] = "支付宝";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["AccountType"] = "微信";
            dr["AccountTypeName"] = "微信";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["AccountType"] = "银行卡";
            dr["AccountTypeName"] = "银行卡";
            dt.Rows.Add(dr);

            return dt;
        }

        /// <summary>
        /// ItemIndex 0 preselects the first row ("支付宝"). Both setters immediately overwrite that
        /// choice with the record's Accounttype.
        /// </summary>
        private void InitAccountType()
        {
            lpAccountType.Properties.DataSource = ReturnTypeTable();
            lpAccountType.Properties.ValueMember = "AccountType";
            lpAccountType.Properties.DisplayMember = "AccountTypeName";
            lpAccountType.Properties.Columns.Add(new LookUpColumnInfo("AccountTypeName", " "));
            lpAccountType.ItemIndex = 0;
        }


        /// <summary>
        /// An empty waybill number and one fixed literal are rejected with a notice. Any other text
        /// is passed untrimmed to SelectWaybillNo, whereas buttonEdit1 validates through
        /// CheckWaybillNo and trims first.
        /// </summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtWaybillNo.Text))
            {
                CommonUI.ShowNoticeMessageBox("运单号不能为空");
                return;
            }
            else if (txtWaybillNo.Text == "**********")
            {
                CommonUI.ShowNoticeMessageBox("运单号格式不正确");
                return;
            }
            ComBoxHelper combox = new ComBoxHelper();
            combox.SelectWaybillNo(txtWaybillNo.Text);
        }

        /// <summary>
        /// Only file drops get the Copy effect. Any other data leaves the effect at its default, so
        /// the drop is refused.
        /// </summary>
        private void galleryControl1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void galleryControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The trimmed waybill number is sent to GetGoodsInfo. A null response shows a notice;
        /// otherwise the details open in a modal dialog that blocks until closed. Service errors
        /// are routed to HandleUIException.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            try
            {
                AoCommonHelper helper = new AoCommonHelper();
                OrderGoodsInfoResponse response = helper.GetGoodsInfo(txtWaybillNo.Text.Trim());
                if (response != null)
                {
                    FrmGoodsDetails details = new FrmGoodsDetails(response);
                    details.ShowDialog();
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("该单号无物品明细信息");
                    return;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Sub types "679" and "1363" relabel the time box as an actual transfer-out time, and
        /// every other value labels it as the customer's received time. A null value changes
        /// nothing, and any exception is swallowed so editing is never interrupted.
        /// </summary>
        private void cbbSmallApplyType_EditValueChanged(object sender, EventArgs e)
        {
            //下级申请类别 显示 时间 自动模糊
            try
            {
                if (this.cbbSmallApplyType.EditValue != null)
                {
                    string str = this.cbbSmallApplyType.EditValue.ToString();

                    if (str == "679" || str == "1363")
                    {
                        layoutControlItem4.Text = "实际转出时间";
                    }
                    else
                        layoutControlItem4.Text = "客户实际收到时间";
                }

            }
            catch
            {

            }

        }

        /// <summary>
        /// The accusation check is repeated at load time to cover a record stored in
        /// ProblemApplyInfo before the control was shown.
        /// </summary>
        private void UcArbitrationOfficeBaseInfoSearch_Load(object sender, EventArgs e)
        {
            if (ProblemApplyInfo != null && new AoCommonHelper().GetHasAccusation(ProblemApplyInfo.Id))
            {
                labAccusationFlag.Text = "已举报";
            }
        }

        /// <summary>
        /// One GetPhone call returns all three numbers, and all three boxes are overwritten
        /// together whichever button was pressed. Nothing happens without a stored record that has
        /// a non-empty Id.
        /// </summary>
        private void txtReceiverPhone_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (ProblemApplyInfo != null && !string.IsNullOrEmpty(ProblemApplyInfo.Id))
            {
                AoCommonHelper phoneHelper = new AoCommonHelper();
                AoPhoneResponseInfo phoneInfo = phoneHelper.GetPhone(ProblemApplyInfo.Id, queryType, formUrl, 0, 0, 0);
                txtReceiverPhone.Text = phoneInfo.ReceiverPhone;
                txtSendTelephoneNo.Text = phoneInfo.SenderPhone;
                TxtApplyerNamePhone.Text = phoneInfo.ApplyerPhone;
            }
        }

        /// <summary>
        /// Same lookup as the receiver phone button, so pressing either one refreshes sender,
        /// receiver and applicant numbers alike.
        /// </summary>
        private void txtSendTelephoneNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (ProblemApplyInfo != null && !string.IsNullOrEmpty(ProblemApplyInfo.Id))
            {
                AoCommonHelper phoneHelper = new AoCommonHelper();
                AoPhoneResponseInfo phoneInfo = phoneHelper.GetPhone(ProblemApplyInfo.Id, queryType, formUrl, 0, 0, 0);
                txtReceiverPhone.Text = phoneInfo.ReceiverPhone;
                txtSendTelephoneNo.Text = phoneInfo.SenderPhone;
                TxtApplyerNamePhone.Text = phoneInfo.ApplyerPhone;
            }
        }

        /// <summary>
        /// CheckWaybillNo returns a message text; a non-empty result means the number was rejected
        /// and is shown as a notice. A valid number is trimmed before SelectWaybillNo.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string yunDanNumStr = string.Empty;
                BaseCommon help = new BaseCommon();
                yunDanNumStr = help.CheckWaybillNo(txtWaybillNo.Text);
                if (!string.IsNullOrEmpty(yunDanNumStr))
                {
                    CommonUI.ShowNoticeMessageBox(yunDanNumStr);
                    return;
                }
                ComBoxHelper combox = new ComBoxHelper();
                combox.SelectWaybillNo(txtWaybillNo.Text.Trim());
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Same three-number refresh as the other phone buttons, guarded by the same record and Id
        /// check.
        /// </summary>
        private void TxtApplyerNamePhone_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (ProblemApplyInfo != null && !string.IsNullOrEmpty(ProblemApplyInfo.Id))
            {
                AoCommonHelper phoneHelper = new AoCommonHelper();
                AoPhoneResponseInfo phoneInfo = phoneHelper.GetPhone(ProblemApplyInfo.Id, queryType, formUrl, 0, 0, 0);
                txtReceiverPhone.Text = phoneInfo.ReceiverPhone;
                txtSendTelephoneNo.Text = phoneInfo.SenderPhone;
                TxtApplyerNamePhone.Text = phoneInfo.ApplyerPhone;
            }
        }

        /// <summary>
        /// Cached pictures from SetValueForClaim are shown first. Otherwise the apply Id is taken
        /// from ProblemApplyInfoNew, falling back to ProblemApplyInfo, and the pictures are
        /// fetched. The title joins waybill and count, for example waybill "123" with 3 images
        /// gives "123—3张图片".
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (picList != null && picList.Count > 0)
                {
                    FrmPicShow input = new FrmPicShow();
                    input.ShowEditNew(picList, txtWaybillNo.Text + "—" + picList.Count + "张图片");
                    return;
                }
                else
                {
                    string applyId = "";
                    if (ProblemApplyInfoNew != null && !string.IsNullOrEmpty(ProblemApplyInfoNew.Id))
                    {
                        applyId = ProblemApplyInfoNew.Id;
                    }
                    else
                    {
                        if (ProblemApplyInfo != null && !string.IsNullOrEmpty(ProblemApplyInfo.Id))
                        {
                            applyId = ProblemApplyInfo.Id;
                        }
                    }

                    if (!string.IsNullOrEmpty(applyId))
                    {
                        // The fetched list is not stored in picList, so each click on this path
                        // queries the server again.
                        var imageList = new AoCommonHelper().getProblemApplyPicByApplyId(applyId);
                        if (imageList != null && imageList.Count > 0)
                        {
                            FrmPicShow input = new FrmPicShow();
                            input.ShowEditNew(imageList, txtWaybillNo.Text + "—" + imageList.Count + "张图片");
                            return;
                        }
                        else
                        {
                            CommonUI.ShowMessageBox("未查询到图片信息");
                            return;
                        }
                    }
                    else
                    {
                        // Neither record supplied an Id, so there is nothing to look up and the
                        // user is asked to reopen the page.
                        CommonUI.ShowMessageBox("获取仲裁信息失败，请重新打开页面");
                        return;
                    }

                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Disposes the designer components container only on explicit disposal, then lets the base
        /// class release the window handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
