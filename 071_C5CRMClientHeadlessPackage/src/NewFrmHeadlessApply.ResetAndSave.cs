/*
 * Resets and saves the special express application entry form. btnSave_Click runs Check, builds a
 * HeadlessPackageInfo with GetInfo, uploads each image through headlessNetHelper.UploadFile, swaps
 * the raw image data for the returned strings, and sends the record to SaveHeadlessInfo. On
 * success it can call SendMessage, which sends the order number, station code and waybill numbers
 * from the form through headlessNetHelper.sendMessage. It then calls btnReset_Click, which clears
 * every input and finishes with InitOrderNumber, so the form is ready for the next entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Service.Contract;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.HeadlessPackage
{
    /// <summary>
    /// 特殊快件申请单录入
    /// </summary>
    public partial class NewFrmHeadlessApply : FrmBase
    {
        /// <summary>
        /// Sets every input back to its default: weight and count become "1", and the first goods
        /// type and first radio option are selected. btnSave_Click also calls this with null sender
        /// and args, so the body must not use either.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            txtCreateStation.Text = string.Empty;
            // The station code is kept in Tag, and SendMessage reads it. Clearing Tag along with
            // Text means no pushStationCode is sent until a station is chosen again.
            txtCreateStation.Tag = null;
            cbbGoodsType.ItemIndex = 0;
            txtWeight.Text = "1";
            txtNumber.Text = "1";
            txtCreateUserTel.Text = string.Empty;
            radioGroup1.SelectedIndex = 0;
            txtCat1Label.Text = string.Empty;
            txtCat2Label.Text = string.Empty;
            txtBill1.Text = txtBill2.Text = txtBill3.Text = txtBill4.Text = txtBill5.Text = txtBill6.Text = txtBill7.Text = txtBill8.Text = txtBill9.Text = txtBill10.Text = txtBill11.Text = txtBill12.Text = txtBill13.Text = txtBill14.Text = txtBill15.Text = txtBill16.Text = txtBill17.Text = txtBill18.Text = string.Empty;
            #region 省市镇变量清空
            txtOneSegment1.Text = txtOneSegment2.Text = txtOneSegment3.Text = string.Empty;
            txtTwoSegment1.Text = txtTwoSegment2.Text = txtTwoSegment3.Text = string.Empty;
            txtThreeSegment1.Text = txtThreeSegment2.Text = txtThreeSegment3.Text = string.Empty;
            txtFourSegment1.Text = txtFourSegment2.Text = txtFourSegment3.Text = string.Empty;
            #endregion
            // Each of the six province/city/town groups is rebuilt with the please-select and
            // other entries, always passing true as the last argument.
            MdmComBoxHelper.InitProvince(ccbSendProv, new[] { ConstDefine.PLEASE_SELECT, ConstDefine.OTHER }, true);
            MdmComBoxHelper.InitCity(ccbSendCity, new[] { ConstDefine.PLEASE_SELECT, ConstDefine.OTHER }, true);
            MdmComBoxHelper.InitTown(ccbSendTown, new[] { ConstDefine.PLEASE_SELECT, ConstDefine.OTHER }, true);
            MdmComBoxHelper.InitProvince(ccbReciveProv, new[] { ConstDefine.PLEASE_SELECT, ConstDefine.OTHER }, true);
            MdmComBoxHelper.InitCity(ccbReciveCity, new[] { ConstDefine.PLEASE_SELECT, ConstDefine.OTHER }, true);
            MdmComBoxHelper.InitTown(ccbReciveTown, new[] { ConstDefine.PLEASE_SELECT, ConstDefine.OTHER }, true);
            MdmComBoxHelper.InitProvince(ccbOutProv1, new[] { ConstDefine.PLEASE_SELECT, ConstDefine.OTHER }, true);
            MdmComBoxHelper.InitCity(ccbOutCity1, new[] { ConstDefine.PLEASE_SELECT, ConstDefine.OTHER }, true);
            MdmComBoxHelper.InitTown(ccbOutTown1, new[] { ConstDefine.PLEASE_SELECT, ConstDefine.OTHER }, true);
            MdmComBoxHelper.InitProvince(ccbOutProv2, new[] { ConstDefine.PLEASE_SELECT, ConstDefine.OTHER }, true);
            MdmComBoxHelper.InitCity(ccbOutCity2, new[] { ConstDefine.PLEASE_SELECT, ConstDefine.OTHER }, true);
            MdmComBoxHelper.InitTown(ccbOutTown2, new[] { ConstDefine.PLEASE_SELECT, ConstDefine.OTHER }, true);
            MdmComBoxHelper.InitProvince(ccbInProv1, new[] { ConstDefine.PLEASE_SELECT, ConstDefine.OTHER }, true);
            MdmComBoxHelper.InitCity(ccbInCity1, new[] { ConstDefine.PLEASE_SELECT, ConstDefine.OTHER }, true);
            MdmComBoxHelper.InitTown(ccbInTown1, new[] { ConstDefine.PLEASE_SELECT, ConstDefine.OTHER }, true);
            MdmComBoxHelper.InitProvince(ccbInProv2, new[] { ConstDefine.PLEASE_SELECT, ConstDefine.OTHER }, true);
            MdmComBoxHelper.InitCity(ccbInCity2, new[] { ConstDefine.PLEASE_SELECT, ConstDefine.OTHER }, true);
            MdmComBoxHelper.InitTown(ccbInTown2, new[] { ConstDefine.PLEASE_SELECT, ConstDefine.OTHER }, true);
            #region 电话地址
            txtOutProduct.Text = string.Empty;
            txtOutAddress1.Text = string.Empty;
            txtOutCompany.Text = string.Empty;
            txtOutAddress2.Text = string.Empty;
            txtOutTel.Text = string.Empty;
            txtInProduct.Text = string.Empty;
            txtInAddress1.Text = string.Empty;
            txtInCompany.Text = string.Empty;
            txtInAddress2.Text = string.Empty;
            txtInTel.Text = string.Empty;
            txtRemark.Text = string.Empty;
            #endregion
            // Clears both the displayed gallery items and m_HeadlessPackageImage, so no earlier
            // image stays on screen or in the list.
            galleryControl1.Gallery.Groups[0].Items.Clear();
            m_HeadlessPackageImage.Clear();
            txtSenderName.Text = txtSenderTel.Text = txtSendAddress.Text = string.Empty;
            txtReciverName.Text = txtReciverTel.Text = txtReciveAddress.Text = string.Empty;
            txtBills.Text = string.Empty;
            txtOther.Text = string.Empty;
            // Runs last, after every field has been cleared.
            InitOrderNumber();


        }

        #region 扫描条码获取订单信息
        #region 公共
        /// <summary>
        /// Builds a SingleFaceInfo from the current form state. The station code is added only when
        /// both Tag and Text are set. Waybill numbers come from txtBills first, then txtOther.
        /// Exceptions are not caught here; btnSave_Click catches and logs them.
        /// </summary>
        public void SendMessage()
        {
            SingleFaceInfo singleFace = new SingleFaceInfo();
            List<string> billlist = new List<string>();

            singleFace.orderNumber = txtOrderNum.Text;

            if (txtCreateStation.Tag != null && !String.IsNullOrEmpty(txtCreateStation.Text))
            {
                singleFace.pushStationCode = txtCreateStation.Tag.ToString();
            }

            if (!string.IsNullOrEmpty(txtBills.Text.Trim()))
            {
                // Full-width commas become ASCII commas and spaces are removed before splitting,
                // and empty pieces are dropped. For example, "A1， A2,,A3" becomes "A1,A2,,A3" and
                // then ["A1","A2","A3"]. Duplicates are kept.
                string str = txtBills.Text.Trim().Replace("，", ",").Replace(" ", "");
                string[] strarr = str.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                billlist.AddRange(strarr);
            }
            if (!string.IsNullOrEmpty(txtOther.Text.Trim()))
            {
                // Uses the same normalisation as txtBills, and these numbers are appended after
                // the txtBills ones.
                string str = txtOther.Text.Trim().Replace("，", ",").Replace(" ", "");
                string[] strarr = str.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                billlist.AddRange(strarr);
            }
            singleFace.waybillNos = billlist;
            headlessNetHelper.sendMessage(singleFace);

        }
        #endregion
        #endregion
        #region 保存录单信息
        /// <summary>
        /// Nothing runs unless Check passes. HideProgress in finally runs on every path, including
        /// when Check fails, when saving fails, or when an exception is thrown.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (Check())
                {
                    ShowProgress("正在保存录单信息...");
                    HeadlessPackageInfo headlessPackageInfo = GetInfo();
                    // Wraps each entry of imageStream as the data of an ImageInfo for upload.
                    var imageInfo = headlessPackageInfo.imageStream.Select(p => new ImageInfo { data = p }).ToArray();
                    IList<string> picList = new List<string>();
                    #region 上传图片
                    if (imageInfo.Count() > 0)
                    {
                        foreach (var data in imageInfo)
                        {
                            // Each upload has its own try. A failed image is logged and skipped,
                            // and the rest are still uploaded and the record still saved. For
                            // example, if the second of three images throws, picList ends up with
                            // two entries. Empty results are also left out.
                            try
                            {
                                var result = headlessNetHelper.UploadFile(data);
                                if (!string.IsNullOrEmpty(result))
                                {
                                    picList.Add(result);
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Write("上传物品照片失败" + ex);
                            }
                        }
                    }

                    #endregion
                    #region 添加图片
                    headlessPackageInfo.picList = picList;
                    // After this step, the object passed to SaveHeadlessInfo carries only the
                    // upload results in picList and no raw image data.
                    headlessPackageInfo.imageStream = null;
                    #endregion
                    #region 保存
                    string msg = headlessNetHelper.SaveHeadlessInfo(headlessPackageInfo);
                    // Success means an exact match with COMMON_SUCCESS. Any other non-empty reply
                    // is shown to the user as the message, and an empty reply shows a generic
                    // busy-try-again text.
                    if (!string.IsNullOrEmpty(msg) && msg == ConstDefine.COMMON_SUCCESS)
                    {
                        if (chkSendMsg.Checked == true)
                        {
                            #region 发送短信

                            try
                            {
                                // A failed send is only logged. The save is not undone, and the
                                // success alert and form reset still follow.
                                SendMessage();
                            }
                            catch (Exception ex)
                            {
                                Logger.Write("发送短信失败" + ex);
                            }

                            #endregion
                        }

                        CommonUI.ShowAlertSurcess(this, ConstDefine.INFO_SAVE_SUCESS);
                        //清空已录信息，显示下一个单号
                        btnReset_Click(null, null);
                    }
                    else
                    {
                        CommonUI.ShowMessageBox(string.IsNullOrEmpty(msg) ? "系统繁忙，请稍后重试！" : msg, ConstDefine.INFO_HINT);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation, GetInfo or saving is shown after the
                // INFO_FAIL_SAVE prefix. The form is not reset, so the entered data stays.
                CommonUI.ShowMessageBox(ConstDefine.INFO_FAIL_SAVE + ex.Message);
            }
            finally
            {
                HideProgress();
            }
        }
        #endregion
    }
}
