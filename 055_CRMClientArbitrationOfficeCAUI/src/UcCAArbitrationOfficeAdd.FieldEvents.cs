/*
 * Event handlers and helpers for the arbitration entry control. They reset every input and cached
 * value, check a picked responsible station and show its abnormal-period and exceed-range notes,
 * open the payment account dialog and reload account details, filter keystrokes in numeric boxes,
 * toggle the logistics fields and take dropped image files into the gallery. Shared state includes
 * the DataCache entry keyed by waybill number and station code, the m_WaybillImage dictionary
 * mirrored by imageList, and abnormalStationInfo. The cache key is read from txtWaybillNo and
 * autoSationCode, so those boxes must still hold their text when the entry is removed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using NORRAREL.SecurityCenter.Core;
using System.Text.RegularExpressions;
using CRM.Client.ArbitrationOffice.UI.新建件;
using NORRAREL.Framework.Client.CoreManager.Communicaton.DataTransform;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class UcCAArbitrationOfficeAdd : UcBaseControl
    {
        /// <summary>
        /// Resets the control for a new entry. The cache entry is removed first because its key is
        /// built from the waybill and station text; once those boxes are blanked the key would read
        /// only "|" and the real entry would stay in DataCache.
        /// </summary>
        private void ClearValue()
        {      
            this.m_Retval = -1;
            // The key joins the two texts with a pipe, e.g. waybill "123" and station "456" give
            // "123|456"; the same string must be used for both the check and the clear.
            if (DataCache.IsExistCurrentKey(this.txtWaybillNo.Text + "|" + this.autoSationCode.Text))
            {
                DataCache.ClearCurrentKey(this.txtWaybillNo.Text + "|" + this.autoSationCode.Text);
            }           
            this.txtWaybillNo.Text = string.Empty;
            this.txtSendPeople.Text = string.Empty;
            this.txtSendTelephoneNo.Text = string.Empty;
            this.txtReceiverName.Text = string.Empty;
            this.txtReceiverPhone.Text = string.Empty;
            this.txtReceiverAddress.Text = string.Empty;
            this.GoodsTypeEdit.ItemIndex = 0;
            this.txtGoodsName.Text = string.Empty;
            this.txtWorth.Text = string.Empty;            
            this.CheckBuFa.Checked = false;
            this.TxtLogisticsCompany.Text = string.Empty;
            this.TxtLogisticsNo.Text = string.Empty;
            this.TxtGoodsSize.Text = string.Empty;
            this.txtRemarks.Text = string.Empty;
            this.txtResponsStation.Text = string.Empty;
            this.txtResponsStation.Tag = null;
            ClearImageDict();
            this.txtApplyerPrice.Text = string.Empty;          
            this.autoSationCode.Text = string.Empty;
            this.txtStationName.Text = string.Empty;                       
            this.InitAccountType();

            imageList.Clear();
            this.txtDelayDay.Text = string.Empty;
            this.dtReciveTime.Text = string.Empty;

            // Transfer-centre users also get the small apply type combo disabled; the chip box is
            // blanked for every user type by the check that follows.
            if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.TRANSFER_CENTER)
            {
                this.cbbSmallApplyType.Enabled = false;
                this.txtChip.Text = string.Empty;
            }
            if (this.txtChip.Text != null)
            {
                this.txtChip.Text = string.Empty;
            }
            this.lbAbnormalStation.Text = string.Empty;
            this.LblWorry.Text = string.Empty;
            this.VipResponse = null;//清空VIP客户的相关信息
            StationList = null;
            goodsList = null;

            // CustomerCode is reset to "0", not to an empty string, and is set to "0" again
            // further down.
            CustomerCode = "0";
            CustomerName = string.Empty;
            this.lbVipFlag.Text = string.Empty;
            // Re-binds the station autocomplete with a null source after the station code is
            // blanked.
            AutoCompleteHelper.InitCAStationAutoComplete(this.autoSationCode, null);

            this.txtInternalsAmount.Text = string.Empty;
            // Only goods rows whose layout item is currently shown are reset; rows that are not
            // set to Always keep their values. Lookups go back to index 0, their first item.
            if (this.layoutControlItem36.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                this.autoTxtGoodsName1.Text = string.Empty;
                this.txtBrandName1.Text = string.Empty;
                this.LpGoodsBigType1.ItemIndex = 0;
                this.LpGoodsSmallType1.ItemIndex = 0;
            }
            if (this.layoutControlItem38.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                this.autoTxtGoodsName2.Text = string.Empty;
                this.txtBrandName2.Text = string.Empty;
                this.LpGoodsBigType2.ItemIndex = 0;
                this.LpGoodsSmallType2.ItemIndex = 0;
            }
            if (this.layoutControlItem39.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                this.autoTxtGoodsName3.Text = string.Empty;
                this.txtBrandName3.Text = string.Empty;
                this.LpGoodsBigType3.ItemIndex = 0;
                this.LpGoodsSmallType3.ItemIndex = 0;
            }
            if (this.layoutControlItem44.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                this.autoTxtGoodsName4.Text = string.Empty;
                this.txtBrandName4.Text = string.Empty;
                this.LpGoodsBigType4.ItemIndex = 0;
                this.LpGoodsSmallType4.ItemIndex = 0;
            }
            if (this.layoutControlItem45.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                this.autoTxtGoodsName5.Text = string.Empty;
                this.txtBrandName5.Text = string.Empty;
                this.LpGoodsBigType5.ItemIndex = 0;
                this.LpGoodsSmallType5.ItemIndex = 0;
            }

            // GoodsControl runs only after all visible goods rows have been reset.
            this.GoodsControl();

            this.CustomerCode = "0";
            this.orderGoodsInfo = null;
            this.autoCompleteTextBox1.Text = string.Empty;
            this.autoCompleteTextBox1.Tag = null;
            this.textEdit2.Text = string.Empty;
            this.textEdit3.Text = string.Empty;
            this.autoCompleteTextBox2.Text = string.Empty;
            this.autoCompleteTextBox2.Tag = null;
            this.textEdit5.Text = string.Empty;
        }
        /// <summary>
        /// Handles a pick from the responsible-station list. The code goes into Tag after the name
        /// goes into Text. The pick is undone (Text and Tag cleared) when the code is one of the
        /// five listed codes, or equals the user's own station, or equals the entered station code.
        /// It is also undone when TYPE is one of four organisation types. Otherwise the
        /// abnormal-station lookup runs for that code.
        /// </summary>
        private void txtResponsStation_ItemSelected(object obj)
        {
            System.Data.DataRowView dataRowView = obj as System.Data.DataRowView;
            if (dataRowView != null)
            {
                this.txtResponsStation.TriggersEnabled = false;
                this.txtResponsStation.Text = dataRowView["NAME"].ToString();
                this.txtResponsStation.Tag = dataRowView["CODE"].ToString();
                this.txtResponsStation.TriggersEnabled = true;
                #region ----------2017-11-30注销逻辑------------
                if (dataRowView["CODE"].ToString() == "999999" || dataRowView["CODE"].ToString() == "999998" || dataRowView["CODE"].ToString() == "999905" || dataRowView["CODE"].ToString() == "999996" || dataRowView["CODE"].ToString() == "999901")
                {
                    this.txtResponsStation.Text = string.Empty;
                    this.txtResponsStation.Tag = null;
                }
                else
                {
                #endregion

                    // The entered station code is only compared when it is not empty, so a blank
                    // autoSationCode never rejects a pick.
                    if (dataRowView["CODE"].ToString() == AuthManager.AuthUserInfo.StationCode || (!string.IsNullOrEmpty(this.autoSationCode.Text) && dataRowView["CODE"].ToString() == this.autoSationCode.Text))//提报件选择自己和承担网点不能一致
                    {
                        this.txtResponsStation.Text = string.Empty;
                        this.txtResponsStation.Tag = null;
                    }
                    else
                    {
                        // A disabled station shows the notice and is cleared, but there is no
                        // return here, so the TYPE check below still runs and can still call
                        // AbnormalStationText for that code.
                        if (dataRowView["USED"].ToString() == "N")
                        {
                            CommonUI.ShowNoticeMessageBox("该责任网点已被禁用，请联系总公司网络管理中心处理，\r\n如随意修改责任网点提交仲裁，按照谎报处理");
                            this.txtResponsStation.Text = string.Empty;
                            this.txtResponsStation.Tag = null;
                        }
                        // The waybill passed on is the trimmed text, or "" when the box is blank,
                        // so the lookup then leaves WaybillNo unset.
                        if (dataRowView["TYPE"] != null && (dataRowView["TYPE"].ToString() == "VIRTUAL_ORG" || dataRowView["TYPE"].ToString() == "REGION_MANAGE" || dataRowView["TYPE"].ToString() == "HEAD" || dataRowView["TYPE"].ToString() == "MANAGE_AREA"))
                        {
                            this.txtResponsStation.Text = string.Empty;
                            this.txtResponsStation.Tag = null;
                        }
                        else
                            this.AbnormalStationText(dataRowView["CODE"].ToString(), string.IsNullOrEmpty(this.txtWaybillNo.Text.Trim()) ? "" : this.txtWaybillNo.Text.Trim());
                    }
                }
            }
        }
        /// <summary>
        /// Fills lbAbnormalStation for a station: first the abnormal-period text, then, for the fee
        /// group, exceed-range relaxations appended to it. Only the first returned record of each
        /// query is used. abnormalStationInfo keeps that record only when BusinessId is set;
        /// otherwise it stays the new empty instance made below, or becomes null when there is no
        /// match.
        /// </summary>
        public void AbnormalStationText(string stationCode, string waybillNo)
        {
            try
            {
                AbnormalStationRequestInfo AbnormalCola = new AbnormalStationRequestInfo();
                AbnormalCola.StationCode = stationCode;
                // Asks for the first page with up to 50 rows; WaybillNo is sent only when one was
                // given.
                AbnormalCola.limit = 50;
                AbnormalCola.pageNo = 1;
                if (!string.IsNullOrEmpty(waybillNo))
                    AbnormalCola.WaybillNo = waybillNo;

                this.abnormalStationInfo = new AbnormalStationResponseInfo();
                List<AbnormalStationResponseInfo> abnormalResponse = new AoCommonHelper().GetAbnormalStation(AbnormalCola, DateTime.Now);
                // A match needs a record with a branch office number. If that record has no
                // reason, the label is left as it was rather than cleared.
                if (abnormalResponse.Count > 0 && !string.IsNullOrEmpty(abnormalResponse[0].anomalyBranchOfficeNo))
                {
                    if (!string.IsNullOrEmpty(abnormalResponse[0].abnormalReason))
                    {
                        this.lbAbnormalStation.Text = string.Format("该网点从:{0}-{1}内部整顿", abnormalResponse[0].reportStartTime, abnormalResponse[0].reportEndTime);
                        if (!string.IsNullOrEmpty(BusinessId))//单号流程流转产生的
                        {
                            this.abnormalStationInfo = abnormalResponse[0];
                        }
                    }
                }
                else
                {
                    this.lbAbnormalStation.Text = string.Empty;
                    this.abnormalStationInfo = null;
                }

                //费用组当进入该网点的方式为正常站点且两个网点不同时，如果该网点在超范围接收网点报备表中，需要给出该网点的报备期间，放宽方式及数值
                if (this.LbDeptName.Text == "费用组")
                {
                    // ExitType 1 and the report station code select the exceed-config row; its
                    // station, name and period always go in the text, and each relaxation clause
                    // is added after it.
                    AoExceedConfigRequestInfo request = new AoExceedConfigRequestInfo();
                    request.ReportStationCode = stationCode;
                    request.ExitType = 1;
                    request.WaybillNo = waybillNo;
                    List<AoExceedConfigResponseInfo> list = new AoCommonHelper().GetExceedStation(request);
                    if (list != null)
                    {
                        if (list.Count > 0)
                        {
                            string hangText = "";
                            hangText = string.Format("{0}-{1},在报备期间{2}至{3}", list[0].ReportStationCode, list[0].ReportStationName, list[0].ReportStartTime, list[0].ReportEndTime);
                            // Each clause is added only when its value converts to more than zero,
                            // e.g. a length of 10 adds the length clause while 0 adds nothing. A
                            // value that cannot convert throws, and the catch then blanks the
                            // whole label.
                            if (Convert.ToDecimal(list[0].OverLong) > 0) hangText += ",单边长度放宽至" + list[0].OverLong + "CM";
                            if (Convert.ToDecimal(list[0].OverWeight) > 0) hangText += ",重量放宽至" + list[0].OverWeight + "KG";
                            if (Convert.ToDecimal(list[0].OverVolume) > 0) hangText += ",三边之和放宽至" + list[0].OverVolume + "CM";

                            this.lbAbnormalStation.Text = this.lbAbnormalStation.Text + hangText;
                        }
                    }
                }
            }
            catch
            {
                // Any failure, including from either service call, leaves the label empty;
                // abnormalStationInfo keeps whatever was assigned before the failure.
                this.lbAbnormalStation.Text = string.Empty;
            }
        }
        /// <summary>
        /// Any edit drops the stored code, so Tag holds a code only after a pick from the list. The
        /// selection handler writes Tag after Text, so this reset does not wipe the picked code.
        /// </summary>
        private void txtResponsStation_EditValueChanged(object sender, EventArgs e)
        {
            this.txtResponsStation.Tag = null;
        }
        /// <summary>
        /// Opens FrmPaymentTypeAdd in "TypeDialog" mode; on OK it reloads account types and then
        /// the account details. The dialog is pre-filled with station code, name and type only for
        /// HEAD, REGION_MANAGE or MANAGE_AREA users outside a concentrated area who have a station
        /// chosen. In every other case it opens empty.
        /// </summary>
        private void BtnAddAccount_Click(object sender, EventArgs e)
        {
            if (new ConcentratAreaDataHelper().CheckIsConcentratArea() == false && (AuthManager.AuthUserInfo.StationType == StationType.HEAD || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA))
            {
                // A station counts as chosen when Tag is set and the code text is not empty, or
                // when code and name are both filled and the update button is visible.
                if ((((this.autoSationCode.Tag == null || string.IsNullOrEmpty(this.autoSationCode.Text)) == false) || (string.IsNullOrEmpty(this.autoSationCode.Text) == false && string.IsNullOrEmpty(this.txtStationName.Text) == false && this.BtnUpdate.Visible == true)))
                {
                    if (this.autoSationCode.Tag != null)
                    {
                        DataRowView dr = this.autoSationCode.Tag as DataRowView;
                        // If the picked row's TYPE is DBNull, no dialog opens at all; with no Tag
                        // the type falls back to BRANCH.
                        if (dr["TYPE"] != DBNull.Value)
                        {
                            FrmPaymentTypeAdd frm = new FrmPaymentTypeAdd(this.autoSationCode.Text, this.txtStationName.Text, Convert.ToString(dr["TYPE"]));
                            frm.FormType = "TypeDialog";
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                InitAccountType();
                                GetAccountInfo(); ;
                            }
                        }
                    }
                    else
                    {
                        FrmPaymentTypeAdd frm = new FrmPaymentTypeAdd(this.autoSationCode.Text, this.txtStationName.Text, StationType.BRANCH.ToString());
                        frm.FormType = "TypeDialog";
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            InitAccountType();
                            GetAccountInfo(); ;
                        }
                    }
                }
                else
                {
                    FrmPaymentTypeAdd frm = new FrmPaymentTypeAdd();
                    frm.FormType = "TypeDialog";
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        InitAccountType();
                        GetAccountInfo(); ;
                    }
                }
            }
            else
            {
                FrmPaymentTypeAdd frm = new FrmPaymentTypeAdd();
                frm.FormType = "TypeDialog";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    InitAccountType();
                    GetAccountInfo(); ;
                }
            }

        }
        /// <summary>
        /// Copies name, account number and phone from the first stationAccountTypeInfo entry whose
        /// AccountType equals the selected lpAccountType value. With no match the boxes keep their
        /// old text; a null value or list throws and the exception is swallowed.
        /// </summary>
        private void GetAccountInfo()
        {
            try
            {
                string accountType = this.lpAccountType.EditValue.ToString();
                List<StationAccountTypeInfo> stationAccountTypeInfoNew = this.stationAccountTypeInfo.Where(info => info.AccountType == accountType).ToList();
                if (stationAccountTypeInfoNew.Count > 0)
                {
                    this.TxtApplyerName.Text = stationAccountTypeInfoNew[0].AccountName;
                    this.txtAlipayAccount.Text = stationAccountTypeInfoNew[0].AccountNumber;
                    this.TxtApplyerNamePhone.Text = stationAccountTypeInfoNew[0].AccountPhone;
                }
            }
            catch
            { }
        }
        private void lpAccountType_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// For the fee group only digit keys pass, and once the text is longer than 5 characters
        /// further digits are refused, so up to 6 digits can be typed. Backspace (8) is always let
        /// through.
        /// </summary>
        private void txtGoodsName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.LbDeptName.Text == "费用组")
            {
                e.Handled = (e.KeyChar < 48 || e.KeyChar > 57) || this.txtGoodsName.Text.Length > 5;
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
            }
        }
        private void txtWorth_KeyPress(object sender, KeyPressEventArgs e)
        {
            checkWorth(e, this.txtWorth.Text.Trim());
        }
        /// <summary>
        /// Backspace passes at once. Any other key passes only if the current text or the text with
        /// the key matches r1, the result has no second dot, and the key is a digit or '.' (46).
        /// Example: "" plus '.' gives ".", which fails r1 and is refused; "5" plus '.' gives "5.",
        /// which is accepted.
        /// </summary>
        private void checkWorth(KeyPressEventArgs e, string strWeight)
        {
            if (Convert.ToInt32(e.KeyChar) == 8)
            {
                e.Handled = false;
                return;
            }
            //判断合法输入
            Regex r = new Regex(@"^[0-9.]*$");//表示可输入数字 .
            Regex r1 = new Regex(@"^[0-9]+(.[0-9]{0,1})?$");//保留1位小数
            if (r1.IsMatch(strWeight) || r1.IsMatch(strWeight + e.KeyChar.ToString()))
            {
                // Counting dots on the combined text catches a second point, e.g. "5." matches r1
                // on its own, but "5.." has two dots and is refused.
                if ((System.Text.RegularExpressions.Regex.Matches(strWeight + e.KeyChar.ToString(), @"\.").Count == 2))
                {
                    e.Handled = true;
                }
                else
                {
                    if ((char.IsNumber(e.KeyChar)) || (e.KeyChar == 8) || (e.KeyChar == 46))//小数点
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Digits (48–57) and backspace pass, and other keys are refused. A '.' is refused on empty
        /// text, and also when the existing text already holds any punctuation character. Example:
        /// "3" plus '.' is allowed; "3.5" plus '.' is refused because of the existing dot.
        /// </summary>
        private void CheckWeight(KeyPressEventArgs e, string strWeight)
        {
            string weight = strWeight;
            e.Handled = e.KeyChar < 48 || e.KeyChar > 57;//true表示按键无效
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
            //表示可输入数字 .
            if (e.KeyChar == 46)
            {
                if (weight == "")
                {
                    e.Handled = true;
                }
                else
                {
                    foreach (char unit in weight)
                    {
                        if (char.IsPunctuation(unit))
                        {
                            e.Handled = true;
                            return;
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Only the fee group gets this numeric filter on the logistics company box; other
        /// departments can type freely.
        /// </summary>
        private void TxtLogisticsCompany_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.LbDeptName.Text == "费用组")
                CheckWeight(e, this.TxtLogisticsCompany.Text.Trim());
        }
        private void txtApplyerPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            checkWorth(e, this.txtApplyerPrice.Text.Trim());
        }
        /// <summary>
        /// Text over 2000 (as counted by CheckCharLength) only raises a notice on each change; the
        /// text itself is not cut.
        /// </summary>
        private void txtRemarks_TextChanged(object sender, EventArgs e)
        {
            if (!UtilityHelper.CheckCharLength(this.txtRemarks.Text, 2000))
            {
                CommonUI.ShowNoticeMessageBox("申报原因不能超过2000字符");
                return;
            }
        }

        /// <summary>
        /// A non-empty result from CheckWaybillNo is treated as an error message and shown; only an
        /// empty result goes on to the waybill lookup.
        /// </summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            //单号查询按钮
            string waybillNo = new BaseCommon().CheckWaybillNo(this.txtWaybillNo.Text);
            if (!string.IsNullOrEmpty(waybillNo))
            {
                CommonUI.ShowNoticeMessageBox(waybillNo);
            }
            else
                new ComBoxHelper().SelectWaybillNo(this.txtWaybillNo.Text);
        }

        /// <summary>
        /// Checking the box enables the logistics company and number boxes and turns their captions
        /// red; unchecking disables them and turns the captions black again.
        /// </summary>
        private void CheckBuFa_Click(object sender, EventArgs e)
        {
            if (this.CheckBuFa.Checked)
            {
                this.TxtLogisticsCompany.Enabled = true;
                this.TxtLogisticsNo.Enabled = true;
                this.layoutControlItem20.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
                this.layoutControlItem21.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                this.TxtLogisticsCompany.Enabled = false;
                this.TxtLogisticsNo.Enabled = false;
                this.layoutControlItem20.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
                this.layoutControlItem21.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Only file drops get the Copy effect; any other drag keeps the default effect and so
        /// cannot be dropped.
        /// </summary>
        private void galleryControl1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Adds dropped files to m_WaybillImage, keyed by full path, up to 8 images in total, then
        /// refreshes the gallery. The whole drop is refused when 8 are already held or the new
        /// count would pass 8, e.g. 6 held plus 3 dropped makes 9 and nothing is added. Files that
        /// fail a single check are skipped one by one.
        /// </summary>
        private void galleryControl1_DragDrop(object sender, DragEventArgs e)
        {
            //添加图片
            try
            {
                if (isUpdate)
                    isUpdateAllowAddPicture = true;
                if (m_WaybillImage.Count == 8)
                {
                    CommonUI.ShowNoticeMessageBox("最多只能添加8张图片！");
                    return;
                }

                // imageList is rebuilt from the dictionary before new files are added, so the
                // gallery refresh gets the existing images plus the new ones.
                this.imageList.Clear();
                foreach (ImageCollectionInfo image in m_WaybillImage.Values)
                {
                    this.imageList.Add(image);
                }

                string[] fileArray = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (fileArray != null)
                {
                    if (fileArray.Length + m_WaybillImage.Count > 8)
                    {
                        CommonUI.ShowNoticeMessageBox("最多只能添加8张图片！");
                        return;
                    }
                    foreach (var tmp in fileArray)
                    {
                        // The file length is read outside the inner try, so a missing file reaches
                        // the outer catch and the remaining files and the gallery refresh are
                        // skipped.
                        var fileInfo = new System.IO.FileInfo(tmp);
                        long lLen = fileInfo.Length;
                        try
                        {
                            var image = Image.FromFile(tmp);
                            // 5242880 bytes is 5 × 1024 × 1024; a larger file is skipped with a
                            // message and the loop goes on.
                            if (lLen > 5242880)//文件不能大于5M
                            {
                                CommonUI.ShowMessageBox("图片大小不能大于5M！");
                                continue;
                            }
                            if (m_WaybillImage.ContainsKey(tmp))
                            {
                                MessageBox.Show("您已添加该图片，请选择其他图片！");
                                continue;
                            }
                            ImageCollectionInfo image1 = new ImageCollectionInfo()
                                {
                                    Image = image,
                                    FilePath = tmp,
                                    FileName = tmp.Split('\\').Last()
                                };
                            m_WaybillImage.Add(tmp, image1);
                            this.imageList.Add(image1);
                        }
                        catch
                        {
                            // A file that cannot be loaded as an image shows the format notice,
                            // and the loop goes on with the next file.
                            CommonUI.ShowNoticeMessageBox("请选择正确的文件格式");
                        }
                    }
                    new BaseCommon().SaveCallBackHandle(true, this.imageList, galleryControl1, m_WaybillImage);
                    if (galleryControl1.Gallery.Groups[0].Items.Count > 0)
                    {
                        // Checks the gallery item at the last imageList index, which is the last
                        // image added.
                        galleryControl1.Gallery.Groups[0].Items[imageList.Count - 1].Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other failure shows a format, size and file-in-use notice and is written to
                // the log through Logger.Write.
                CommonUI.ShowNoticeMessageBox("请检查您的图片格式和大小，确定已选择的图片未在其他应用程序中打开！");
                NORRAREL.Framework.Core.Logger.Write(ex);
            }

        }
    }
}
