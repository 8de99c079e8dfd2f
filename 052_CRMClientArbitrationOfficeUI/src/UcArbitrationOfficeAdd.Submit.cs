/*
 * Submits an arbitration report from the add control. It checks and packs the selected waybill
 * images, fills in missing sender and receiver phones, uploads each image to the picture service
 * and, for one small-apply type, asks the OCR endpoint to check them. It then posts the assembled
 * request and closes or resets the form. ArbitrationHandle drives this flow, while CheckPicInfo,
 * checkManyWaybillRule and Insert post to paths under the configured "ArbitrationOfficeService"
 * address through EncryptHttpHelper. Insert calls itself again with a higher force level when the
 * server asks the user to confirm. Which branch runs depends on fields shared across the partial
 * class, such as m_WaybillImage, PicDatas, PicList, replyInfo, BusinessId, AddType and the
 * applyInfo variants.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using C5.CRM.Client.Common;
using CRM.Service.ArbitrationOffice.Contract;
using C5.CRM.Common;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors;
using System.IO;
using C5.Common.Client;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Client.Net;
using Newtonsoft.Json;
using System.Reflection;
using OfficeOpenXml;
using DevExpress.XtraEditors.Filtering;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcArbitrationOfficeAdd : UcBaseControl
    {
        /// <summary>
        /// Runs the whole submit for one report. Every early return shows its own message, and the
        /// finally block still hides the progress indicator and re-enables btnSubmit. The method
        /// ends in one of two main branches: one for when the image check produced a list, and one
        /// for when it did not.
        /// </summary>
        public void ArbitrationHandle(ProblemApplyInfo problemApplyInfo, object sender, EventArgs e)
        {
            try
            {
                // Takes a snapshot of the image keys, which are used as file paths both by the
                // check routines and by the FileInfo size check below.
                List<string> sWaybillList=new List<string>();
                sWaybillList.AddRange(m_WaybillImage.Keys.ToList());
                string strErrInfo = null;
                List<PictureInfo> arrWaybillInfo = null;

                // m_Retval == 1 selects the insured check routine. Both routines fill
                // arrWaybillInfo and strErrInfo through ref, and a false result stops the submit
                // before anything is uploaded.
                if (m_Retval == 1)
                {
                    if (new BaseCommon().InsuredValidatePicture(problemApplyInfo.WaybillNo, ref strErrInfo, ref arrWaybillInfo,sWaybillList,HandleProcess) == false)
                    {
                        CommonUI.ShowNoticeMessageBox("图片处理失败，建议您重新选择图片或者适当缩小图片的尺寸");
                        Logger.Write("上报图片处理异常", strErrInfo);
                        return;
                    }
                }
                else
                {
                    if (new BaseCommon().ValidatePicture(problemApplyInfo.WaybillNo, ref strErrInfo, ref arrWaybillInfo, sWaybillList,HandleProcess) == false)
                    {
                        CommonUI.ShowNoticeMessageBox("图片处理失败，建议您重新选择图片或者适当缩小图片的尺寸");
                        Logger.Write("上报图片处理异常", strErrInfo);
                        return;
                    }
                }

                // The size limit applies only when BusinessId is empty and issueType equals
                // string.Empty, so a null issueType skips it. 5242880 is 5 × 1024 × 1024 bytes.
                // For example, a 6,000,000-byte file is rejected and a 5,000,000-byte file passes.
                if (string.IsNullOrEmpty(BusinessId) && issueType == string.Empty)
                {
                    if (sWaybillList != null && sWaybillList.Count > 0)
                    {
                        for (int i = 0; i < sWaybillList.Count; i++)
                        {
                            string strItem = sWaybillList[i];
                            FileInfo f = new FileInfo(strItem);
                            if (f.Length > 5242880)
                            {
                                CommonUI.ShowMessageBox("您上传的图片过大，请压缩到5M以内再上传！");
                                return;
                            }
                        }
                    }
                }

                // Stays null unless the business path has images in comImglist. The business
                // upload loop falls back to an empty list when it is null.
                List<PictureInfo> arrWaybillComInfo = null;
                if (!string.IsNullOrEmpty(BusinessId))
                {
                    if (comImglist != null && comImglist.Count > 0)
                    {

                        // Uses the same check routine as the ordinary case, but on the business
                        // images, and stores the result in arrWaybillComInfo. A failure aborts the
                        // submit in the same way as a failed waybill image check.
                        if (new BaseCommon().ValidatePicture(problemApplyInfo.WaybillNo, ref strErrInfo, ref arrWaybillComInfo, comImglist,HandleProcess) == false)
                        {
                            CommonUI.ShowNoticeMessageBox("图片处理失败，建议您重新选择图片或者适当缩小图片的尺寸");
                            Logger.Write("上报图片处理异常", strErrInfo);
                            return;
                        }
                    }
                }
                
                

                // From here on, the progress indicator is visible. Early returns depend on the
                // finally block to hide it.
                base.ShowProgress("上传数据中！");

                ProblemApplyPicInfo picInfo = new ProblemApplyPicInfo();
                picInfo.PictureType = "运单图片";
                picInfo.ApplyId = problemApplyInfo.Id;
                picInfo.ReportStation = AuthManager.AuthUserInfo.StationId;
                picInfo.DeleteTag = "N";
        
                picInfo.CreateStationCode = AuthManager.AuthUserInfo.StationId;
                picInfo.CreateUserCode = AuthManager.AuthUserInfo.LoginName;

                // Insert later stamps ReportDate on this object. If it were null, that stamp would
                // throw, and Insert would catch the exception and report failure.
                HistoryReportInfo hisInfo = GetHistoryInfo(problemApplyInfo.Id);
                problemApplyInfo.HistoryId = this.historyId;

                // Insert sets PictureDataInfos to null before posting, so these packed images only
                // feed the upload loop and are not sent with the report.
                ProblemAReportRequestInfo req = new ProblemAReportRequestInfo()
                {
                    PictureDataInfos = arrWaybillInfo,
                    HistoryReportInfo = hisInfo
                };
                // Because && binds tighter than ||, the phone check runs in two cases. The first
                // is when layoutControlItem9 is shown as Always. The second is when all of these
                // hold: queryType is 5, the item is Automatic, applyInfoFaJian or applyInfo has a
                // receiver phone, and applyInfoFaJian or applyInfo has an empty sender phone.
                if (layoutControlItem9.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                    || (queryType == 5 && (layoutControlItem9.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Automatic && (applyInfoFaJian != null && !string.IsNullOrEmpty(applyInfoFaJian.ReceiverPhone) || applyInfo != null && !string.IsNullOrEmpty(applyInfo.ReceiverPhone))) &&
                    (applyInfoFaJian != null&&string.IsNullOrEmpty(applyInfoFaJian.SenderPhone) || applyInfo != null &&string.IsNullOrEmpty(applyInfo.SenderPhone))))
                {
                    //核对下收件人/寄件人手机号是否传了号，否则调用接口查询
                    if (string.IsNullOrEmpty(problemApplyInfo.ReceiverPhone) || string.IsNullOrEmpty(problemApplyInfo.SenderPhone))
                    {
                        // Later assignments win when choosing the lookup id. For the two monitor
                        // query types the order is applyInfoToLost over applyInfo over
                        // applyInfoFaJian. For example, MonitorCollect with both applyInfo and
                        // applyInfoToLost set uses the ToLost id. If no source matches, the id
                        // stays empty.
                        string id = "";
                        if (queryType == 5 && applyInfo != null)
                        {
                            id = applyInfo.Id;
                        }
                  
                        if (queryType == (int)EQueryType.MonitorCollect || queryType == (int)EQueryType.MonitorDispatch)
                        {
                            if (applyInfoFaJian != null)
                                id = applyInfoFaJian.Id;
                            if (applyInfo != null)
                                id = applyInfo.Id;
                            if (applyInfoToLost != null)
                                id = applyInfoToLost.Id;
                        }
                        if (queryType == (int)EQueryType.YuqingMsg && _worryInfo != null)
                        {
                            id = _worryInfo.id;
                        }

                        // The looked-up phones fill only the fields that are still empty, so
                        // phones the user already entered are kept.
                        var aoResponse = new AoCommonHelper().GetPhone(id, queryType, formUrl);
                        if (string.IsNullOrEmpty(problemApplyInfo.ReceiverPhone))
                            problemApplyInfo.ReceiverPhone = aoResponse.ReceiverPhone;
                        if (string.IsNullOrEmpty(problemApplyInfo.SenderPhone))
                            problemApplyInfo.SenderPhone = aoResponse.SenderPhone;
                    }
                    //关联，还是不存在，抛错
                    if (string.IsNullOrEmpty(problemApplyInfo.ReceiverPhone) || string.IsNullOrEmpty(problemApplyInfo.SenderPhone))
                    {
                        CommonUI.ShowErrorMessageBox("请确认收/寄件人电话是否已存在");
                        return;
                    }
                }
                // The apply info is attached only after the phone lookup, so any filled-in phones
                // go out with the request.
                req.ProblemApplyInfo = problemApplyInfo;

                var tempInfo = GetTempInfo(problemApplyInfo);
                req.AutomaticTempInfo = tempInfo;
 
                // A non-null list means the image check produced pictures to upload. The else
                // branch covers submits that have no packed waybill images.
                if (arrWaybillInfo != null)
                {
                    //运单图片URL
                    List<ProblemApplyPicInfo> picInfos = new List<ProblemApplyPicInfo>();
                    // Counts only uploads whose response status is "0". For example, with three
                    // image keys and one upload that returns another status, times ends at 2, the
                    // count check fails and Insert is never called.
                    int times = 0;
                    foreach (PictureInfo waybillInfo in arrWaybillInfo)
                    {
                        //图片上传接口
                        string strInfo = "";
                        try
                        {
                            // An empty response or an exception from the upload aborts the whole
                            // submit at the first failing image. Earlier successful uploads are
                            // not rolled back.
                            strInfo = PictureHelpercs.Instance.SendDataFromData(waybillInfo);
                            if (string.IsNullOrEmpty(strInfo))
                            {
                                CommonUI.ShowNoticeMessageBox("提交凭证图片失败!");
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            CommonUI.ShowNoticeMessageBox("提交凭证图片失败!");
                            Logger.Write(ex);
                            return;
                        }

                        // The empty case has already returned above, so the response here is
                        // non-empty JSON. A status other than "0" is skipped without a message and
                        // only shows up later through the count.
                        if (strInfo != "")
                        {
                            MessageBody retVal = JsonConvert.DeserializeObject<MessageBody>(strInfo);
                            Logger.Write("图片上传返回:" + JsonConvert.SerializeObject(retVal));
                            if (null != retVal && retVal.status == "0")
                            {
                                times++;
                                bodyJson json = retVal.data;
                                ProblemApplyPicInfo picInfo2 = new ProblemApplyPicInfo();
                                // Each stored picture gets a new Guid id. Its station is taken
                                // from the applyer's station, while the user code comes from the
                                // logged-in user.
                                picInfo2.Id = System.Guid.NewGuid().ToString();
                                picInfo2.ApplyId = problemApplyInfo.Id;
                                picInfo2.PictureAddress = json.url;
                                picInfo2.FastUrl = json.fastUrl;
                                // Converts the fileSize string reported by the picture service to
                                // decimal. A non-numeric value throws, and the outer catch handles
                                // it.
                                picInfo2.PictureSize = Convert.ToDecimal(json.fileSize);
                                picInfo2.CreateDate = DateTime.Now;
                                picInfo2.CreateStationCode = problemApplyInfo.ApplyerStationId;
                                picInfo2.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                                picInfo2.DeleteTag = "N";
                                picInfos.Add(picInfo2);
                            }
                        }
                    }
                    List<PictureVoucher> lstPicVoucher = null;
                    ReplyContentInsert conInfo = null;
                    // The business path uploads the checked business images as reply vouchers and
                    // attaches imageLst to the request. The reply text is fixed.
                    if (!string.IsNullOrEmpty(BusinessId))         //商务处理流程图片上传
                    {
                        conInfo = new ReplyContentInsert();
                        lstPicVoucher = new List<PictureVoucher>();

                        req.comImageInfo = imageLst;
                        conInfo.ApplyID = problemApplyInfo.Id;
                        conInfo.ReplyContent = "一键转仲裁-已解决客户问题";
                        foreach (PictureInfo item in arrWaybillComInfo ?? new List<PictureInfo>())
                        {
                            string strInfo = "";
                            try
                            {
                                // Unlike the waybill loop, an empty response here is skipped
                                // without a message, and so is a status other than "0". Only an
                                // exception, or a successful response without fastUrl, aborts the
                                // submit.
                                strInfo = PictureHelpercs.Instance.SendDataFromData(item);
                            }
                            catch (Exception ex)
                            {
                                CommonUI.ShowNoticeMessageBox("提交凭证图片失败!");
                                return;
                            }

                            if (strInfo != "")
                            {
                                MessageBody retVal = JsonConvert.DeserializeObject<MessageBody>(strInfo);
                                if (null != retVal && retVal.status == "0")
                                {
                                    bodyJson json = retVal.data;
                                    PictureVoucher item1 = new PictureVoucher();
                                    item1.pictureUrl = json.fastUrl;
                                    item1.fileSize = json.fileSize;
                                    if (string.IsNullOrEmpty(item1.pictureUrl))
                                    {
                                        CommonUI.ShowNoticeMessageBox("提交赔付图片失败,请检查是否为最新客户端！");
                                        return;
                                    }
                                    lstPicVoucher.Add(item1);
                                }
                            }
                        }
                    }

                    // Insert runs only when every waybill image uploaded with status "0".
                    // Otherwise the user is told and the form state is kept.
                    if (times == new List<string>(m_WaybillImage.Keys).Count)
                    {
                        // The uploaded waybill picture records are attached only after every
                        // waybill image has been counted as uploaded.
                        req.PictureListInfos = picInfos;
                        //正式客服传入处理回复接口

                        List<PictureVoucher> lstPicVoucher2 = new List<PictureVoucher>();
                        // Uploads the formal-reply images in PicDatas. Each voucher's fileName
                        // holds the bare extension, for example "photo.JPG" gives "JPG". A missing
                        // fastUrl aborts the submit.
                        if (PicDatas != null && PicDatas.Count > 0)
                        {
                            foreach (PictureInfo item in PicDatas)
                            {
                                string strInfo = "";
                                string Ext = Path.GetExtension(item.FileName);
                                try
                                {
                                    strInfo = PictureHelpercs.Instance.SendDataFromData(item);
                                }
                                catch (Exception ex)
                                {
                                    CommonUI.ShowNoticeMessageBox("提交转正式仲裁凭证图片失败!");
                                    return;
                                }

                                if (strInfo != "")
                                {
                                    MessageBody retVal = JsonConvert.DeserializeObject<MessageBody>(strInfo);
                                    if (null != retVal && retVal.status == "0")
                                    {
                                        times++;
                                        bodyJson json = retVal.data;
                                        PictureVoucher item1 = new PictureVoucher();
                                        item1.pictureUrl = json.fastUrl;
                                        item1.fileSize = json.fileSize;
                                        item1.fileName = Ext.TrimStart('.');
                                        if (string.IsNullOrEmpty(item1.pictureUrl))
                                        {
                                            CommonUI.ShowNoticeMessageBox("提交转正式仲裁回复图片失败，请检查是否为最新客户端");
                                            return;
                                        }
                                        lstPicVoucher2.Add(item1);
                                    }
                                }
                            }
                        }


                        // replyInfo's picture list is replaced only when at least one formal-reply
                        // upload succeeded. Otherwise replyInfo keeps what it already had.
                        if (lstPicVoucher2 != null && lstPicVoucher2.Count > 0)
                            replyInfo.ConsultReplyPicList = lstPicVoucher2;

                        if (lstPicVoucher != null && lstPicVoucher.Count > 0)
                        {
                            conInfo.ConsultReplyPicList = lstPicVoucher;
                        }

                        // For this small-apply type, the request's apply Id and the FastUrls of
                        // the uploaded pictures go to the OCR check. If the check passes,
                        // picCheckPass is set to 1. If it fails, the user is asked: Yes submits
                        // anyway without picCheckPass, and No stops before Insert.
                        if (cbbSmallApplyType.EditValue.ToString() == "3353")
                        {
                            ProblemApplyCriterion ProblemApplyCriterion = new ProblemApplyCriterion();
                            ProblemApplyCriterion.DistrictId = req.ProblemApplyInfo.Id;
                            List<string> picUrls = new List<string>();
                            if (req.PictureListInfos.Count > 0)
                            {
                                foreach (var item in req.PictureListInfos)
                                {
                                    picUrls.Add(item.FastUrl);
                                }
                            }
                            ProblemApplyCriterion.ApplySourcelist = picUrls;

                            bool checkResult = CheckPicInfo(ProblemApplyCriterion);
                            if (!checkResult)
                            {
                                if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox("您上传的图片经系统分析，可能不存在非圆通包装的情况，请再次确认，或再详细拍摄非圆通包装的具体标识。\r\n继续提交，工单可能会被撤销，如虚假提交，可能会有对应的制度处罚！确定是否需要继续提交?"))
                                {
                                    
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                req.ProblemApplyInfo.picCheckPass = 1;          //低价商品通过无忧图片审核
                            }
                        }

                        // The order matters: when both replies exist, conInfo is assigned last, so
                        // the business-path reply replaces replyInfo in the request.
                        if (replyInfo != null)
                        {
                            req.replyContentInsert = replyInfo;
                        }
                        if (conInfo != null)
                        {
                            req.replyContentInsert = conInfo;
                        }
                        // Insert has already shown its own message and handled any confirmation
                        // retries. A false result just stops the submit here, and the form state
                        // is kept.
                        if (!Insert(req))
                        {
                            return;
                        }
                        // The success message and close depend on the mode. applyInfoFaJian
                        // without ToDelay is the completion case, the same condition Insert uses
                        // to pick the completion endpoint. ToDelay and ToLost have their own
                        // messages, and every other case is treated as a new report.
                        if (applyInfoFaJian != null && this.AddType != "ToDelay")
                        {
                            base.HideProgress();
                            CommonUI.ShowNoticeMessageBox("完善成功");
                            OnHandleClose(sender,e);
                        }
                        else if (applyInfoFaJian != null && this.AddType == "ToDelay")
                        {
                            base.HideProgress();
                            CommonUI.ShowNoticeMessageBox("转延误成功");
                            OnHandleClose(sender,e);
                        }
                        else if (applyInfoToLost != null && this.AddType == "ToLost")
                        {
                            base.HideProgress();
                            CommonUI.ShowNoticeMessageBox("转遗失成功");
                            OnHandleClose(sender,e);
                        }
                        else
                        {
                            // For ApplySource "31" with sPerfect empty, the initAccidentInfo
                            // result picks the message. "B" or "A,B" gives the 72-hour message,
                            // and any other value, such as "A" or an empty string, gives the
                            // 48-hour one. In all other cases sPerfect is reset after the plain
                            // success message.
                            if (problemApplyInfo.ApplySource == "31" && String.IsNullOrEmpty(sPerfect))
                            {
                                var resResult = new AoCommonHelper().initAccidentInfo(problemApplyInfo);
                                if (resResult != "" && (resResult == "B" || resResult == "A,B"))
                                    CommonUI.ShowNoticeMessageBox("上报成功,若责任方72h内未申请无责撤销，72h后将自动进入正式仲裁");
                                else
                                    CommonUI.ShowNoticeMessageBox("上报成功,若责任方48h内未申请无责撤销，48h后将自动进入正式仲裁");
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox("上报成功");
                                sPerfect = String.Empty;
                            }

                            // Closes every MDI child whose title is the waybill number followed by
                            // the detail suffix, so detail windows for this waybill do not stay
                            // open after the report.
                            FrmMainBase frm = FrmMainParent.GetFrmMain;
                            Form[] Children = frm.MdiChildren;
                      
                            foreach (Form item in Children)
                            {
                                if (item.Text == txtWaybillNo.Text + "无忧详情")
                                {
                                    item.Close();
                                }
                            }
                     
                            OnHandleClose(sender,e);
                        }
                    }
                    else
                    {
                        // Reached when fewer uploads returned status "0" than there are image
                        // keys. Insert is skipped, so nothing is reported for a partial upload.
                        CommonUI.ShowNoticeMessageBox("提交凭证图片失败!");
                        return;
                    }
                }
                else //未上传图片
                {
                    // On the path without images, only PicList URLs are used. They are already
                    // URLs, so they become vouchers directly with no upload, and the rest of the
                    // flow runs only when PicList has entries.
                    if (PicList != null && PicList.Count > 0)        //正式客服传入处理回复接口
                    {
                        List<PictureVoucher> lstPicVoucher = new List<PictureVoucher>();
                        foreach (string item in PicList)
                        {
                            PictureVoucher item1 = new PictureVoucher();
                            item1.pictureUrl = item;
                            lstPicVoucher.Add(item1);
                        }
                        if (lstPicVoucher != null && lstPicVoucher.Count > 0)              //新增工单时回复客户.
                            replyInfo.ConsultReplyPicList = lstPicVoucher;

                        if (cbbSmallApplyType.EditValue.ToString() == "3353")
                        {
                            // req.PictureListInfos is never set on this path, so the null check
                            // leaves picUrls empty and the OCR check receives only the apply Id.
                            ProblemApplyCriterion ProblemApplyCriterion = new ProblemApplyCriterion();
                            ProblemApplyCriterion.DistrictId = req.ProblemApplyInfo.Id;
                            List<string> picUrls = new List<string>();
                            if (req.PictureListInfos != null && req.PictureListInfos.Count > 0)
                            {
                                foreach (var item in req.PictureListInfos)
                                {
                                    picUrls.Add(item.FastUrl);
                                }
                            }
                            ProblemApplyCriterion.ApplySourcelist = picUrls;
                            bool checkResult = CheckPicInfo(ProblemApplyCriterion);
                            if (!checkResult)
                            {
                                if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox("您上传的图片经系统分析，可能不存在非圆通包装的情况，请再次确认，或再详细拍摄非圆通包装的具体标识。\r\n继续提交，工单可能会被撤销，如虚假提交，可能会有对应的制度处罚！确定是否需要继续提交?"))
                                {
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                req.ProblemApplyInfo.picCheckPass = 1;  //低价商品通过无忧图片审核
                            }
                        }
                        if (replyInfo != null)
                            req.replyContentInsert = replyInfo;
                        // Same post-insert handling as the image path, but here replyInfo is the
                        // only reply attached to the request.
                        if (!Insert(req))
                        {
                            return;
                        }
                        if (applyInfoFaJian != null && this.AddType != "ToDelay")
                        {
                            base.HideProgress();
                            CommonUI.ShowNoticeMessageBox("完善成功");
                            OnHandleClose(sender, e);
                        }
                        else if (applyInfoFaJian != null && this.AddType == "ToDelay")
                        {
                            base.HideProgress();
                            CommonUI.ShowNoticeMessageBox("转延误成功");
                            OnHandleClose(sender, e);
                        }
                        else if (applyInfoToLost != null && this.AddType == "ToLost")
                        {
                            base.HideProgress();
                            CommonUI.ShowNoticeMessageBox("转遗失成功");
                            OnHandleClose(sender, e);
                        }
                        else
                        {
                            // Same message choice as on the image path. "B" or "A,B" gives the
                            // 72-hour notice, and any other result gives the 48-hour notice.
                            if (problemApplyInfo.ApplySource == "31" && String.IsNullOrEmpty(sPerfect))
                            {
                                string resResult = new AoCommonHelper().initAccidentInfo(problemApplyInfo);
                                if (resResult != "" && (resResult == "B" || resResult == "A,B"))
                                    CommonUI.ShowNoticeMessageBox("上报成功,若责任方72h内未申请无责撤销，72h后将自动进入正式仲裁");
                                else
                                    CommonUI.ShowNoticeMessageBox("上报成功,若责任方48h内未申请无责撤销，48h后将自动进入正式仲裁");
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox("上报成功");
                                sPerfect = string.Empty;
                            }

                            // Closes any open detail window for this waybill, found by matching
                            // the MDI child title, before the control itself closes.
                            FrmMainBase frm = FrmMainParent.GetFrmMain;
                            Form[] Children = frm.MdiChildren;
                            foreach (Form item in Children)
                            {
                                if (item.Text == txtWaybillNo.Text + "无忧详情")
                                {
                                    item.Close();
                                }
                            }
                            OnHandleClose(sender, e);
                        }
                    }

                }
                // Also reached when PicList is empty. In that case
                // images and values are cleared even though nothing was inserted.
                base.HideProgress();
                // Every failure branch above returns before this point, so images selected for a
                // failed submit stay loaded and can be sent again.
                m_WaybillImage.Clear();
                ClearValue();
                // After a submit in the worry, ToLost or ToDelay modes, _worryInfo and
                // applyInfoToLost are cleared, so their ids no longer drive the phone lookup or
                // the close messages.
                if (this._worryInfo != null || this.AddType == "ToLost" || this.AddType == "ToDelay")
                {
                    string waybillNo = "";
                    if (this._worryInfo != null)
                        waybillNo = this._worryInfo.WaybillNo;
                    if (applyInfoToLost != null)
                        waybillNo = applyInfoToLost.WaybillNo;

                this._worryInfo = null;
                applyInfoToLost = null;
            }

            }
            catch (Exception ex)
            {
                // Any exception not caught inside the steps, such as a failed JSON parse or a null
                // EditValue, goes to the shared UI handler instead of crashing the form.
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // Runs on every exit, including the early returns, so the progress indicator never
                // stays visible and the submit button becomes usable again.
                base.HideProgress();
                btnSubmit.Enabled = true;
            }
        }

        /// <summary>
        /// Posts the criterion to the OCR endpoint and returns true only when Data is present,
        /// State is "0" and Message is not "N". A null Data shows a generic notice. Any other
        /// State, or the "N" message, returns false without a notice, and the caller then asks the
        /// user whether to go on. The success code here is "0", not the "10000" that Insert
        /// expects.
        /// </summary>
        private bool CheckPicInfo(ProblemApplyCriterion proInfo)
        {
            string serviceClientAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
            //上报
            string method = serviceClientAddress + "/arbitrage/getOCRImageInfo";
            BodyResponse<ProblemAReportResponseInfo> res = NORRAREL.Framework.Client.Net.EncryptHttpHelper.OpenHttpRequest<ProblemAReportResponseInfo, ProblemApplyCriterion>(method, proInfo);
            if (res.Data == null)
            {
                CommonUI.ShowNoticeMessageBox("未知的错误");
                return false;
            }
            else if (res.Data.value.State != "0")
            {
                return false;
            }
            else
            {
                if (res.Data.value.Message == "N")
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Posts the apply info to the many-waybill rule endpoint. Only State "10000" passes. Any
        /// other state shows the server's message, and a null Data shows a fixed notice. Both
        /// failure cases return false.
        /// </summary>
        private bool checkManyWaybillRule(ProblemApplyInfo info)
        {
            string serviceClientAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
            //上报
            string method = serviceClientAddress + "/arbitrage/checkManyWaybillRule";
            BodyResponse<ProblemAReportResponseInfo> res = NORRAREL.Framework.Client.Net.EncryptHttpHelper.OpenHttpRequest<ProblemAReportResponseInfo, ProblemApplyInfo>(method, info);
            if (res.Data == null)
            {
                CommonUI.ShowNoticeMessageBox("校验多多单号异常，请联系管理员");
                return false;
            }
            else if (res.Data.value.State != "10000")
            {
                CommonUI.ShowNoticeMessageBox(res.Data.value.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 上报
        /// </summary>
        /// <param name="info">上报信息</param>
        private bool Insert(ProblemAReportRequestInfo info, int force = 0)
        {
            try
            {
                info.Force = force;
                info.HistoryReportInfo.ReportDate = DateTime.Now;
                // The packed image data is dropped here, so only the uploaded URLs in
                // PictureListInfos go to the server. Each call, retries included, re-stamps
                // ReportDate and the MAC address.
                info.PictureDataInfos = null;
                info.Mac=ComputerHelper.GetNetCardMac();
                string serviceClientAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                //上报
                string method = serviceClientAddress + "/arbitrage/insertArbitrage";
                // The same condition that later shows the completion message switches the
                // endpoint, so a completion submit never reaches the insert path.
                if (applyInfoFaJian != null && this.AddType != "ToDelay")
                {
                    method = serviceClientAddress + "/arbitrage/completionPublicProsecution";
                }

                BodyResponse<ProblemAReportResponseInfo> res = NORRAREL.Framework.Client.Net.EncryptHttpHelper.OpenHttpRequest<ProblemAReportResponseInfo, ProblemAReportRequestInfo>(method, info);
                if (res.Data == null)
                {
                    CommonUI.ShowNoticeMessageBox("未知的错误");
                    return false;
                }
                else if (res.Data.value.State != "10000")
                {
                    // When the user confirms the prompt, the same request is sent again with the
                    // flag set and force 1. Each retry answers the same way, so the chain ends
                    // only when the server accepts or the user picks No.
                    if (res.Data.value.State == "-2001")
                    {
                        if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(res.Data.value.Message))
                        {
                            info.ProblemApplyInfo.Flag2001 = "1";
                            return Insert(info, 1);
                        }
                        return false;
                    }
                    else if (res.Data.value.State == "-2002")
                    {
                        if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(res.Data.value.Message))
                        {
                            info.ProblemApplyInfo.Flag2002 = "1";
                            return Insert(info, 2);
                        }
                        return false;
                    }
                    else if (res.Data.value.State == "-2004")  //配置型工单重复上报提示
                    {
                        if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(res.Data.value.Message))
                        {
                            info.ProblemApplyInfo.Flag2004 = "1";
                            return Insert(info, 3);
                        }
                        return false;
                    }
                   else if (res.Data.value.State == "-2005")  //未送达工单重复上报提示
                    {
                        if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(res.Data.value.Message))
                        {
                            info.ProblemApplyInfo.Flag2005 = "1";
                            return Insert(info, 3);
                        }
                        return false;
                    }
                    else if (res.Data.value.State == "-1099")
                    {
                        if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(res.Data.value.Message))
                        {

                            string url = C5.Common.Client.SystemData.GetStringValue("warryPageUrl", "");
                            url = "http://worry-page.example/h5-web/zhongcai/#/worriedIndex?";
                            if (!string.IsNullOrEmpty(url))
                            {
                                string urlNew = url + "waybillNo=" + info.ProblemApplyInfo.WaybillNo;

                                object[] parms = new object[] { urlNew };

                                string strPath = AppDomain.CurrentDomain.BaseDirectory;
                                // 加载程序文件
                                Assembly assemblyObj = Assembly.LoadFrom(strPath + "NORRAREL.Framework.Cef.Core.dll");
                                // Creates the browser form by reflection from the DLL in the
                                // application directory and passes urlNew as the constructor
                                // argument. The as-cast yields null if the created type is not a
                                // FrmBase.
                                FrmBase frmObj = assemblyObj.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, parms, null, null) as FrmBase;
                                FrmMainParent.GetFrmMain.LoadView(
                                    frmObj,
                                    "我的无忧",
                                    urlNew
                                   )
                                   ;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // Messages containing "Error" or "Exception" are replaced by a generic
                        // notice, while the raw text is still logged. An empty message shows
                        // nothing, and the result is still false.
                        if (!string.IsNullOrEmpty(res.Data.value.Message))
                        {
                            if (res.Data.value.Message.Contains("Error") || res.Data.value.Message.Contains("Exception"))
                            {
                                CommonUI.ShowNoticeMessageBox("服务端异常!");
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox(res.Data.value.Message);
                            }
                            Logger.Write("仲裁上报接口返回信息：" + res.Data.value.Message);
                        }

                        return false;
                    }
                    
                }
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions, for example from a null HistoryReportInfo or a failed request, are
                // shown to the user and turned into false, so the caller simply stops the submit.
                CommonUI.HandleUIException(ex);
                return false;
            }

        }
        /// <summary>
        /// Builds a fresh apply record stamped with the current time and the logged-in user's code,
        /// name and station. Only Id and ProcessUserCode are copied from applyInfo, which must be
        /// non-null.
        /// </summary>
        public ProblemApplyInfo GetCommonArbitrageInfo()
        {
            ProblemApplyInfo info = new ProblemApplyInfo();
            info.ArbitrageDate = DateTime.Now;                  //上报时间
            info.ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName; //上报人
            info.ArbitrageUserName = AuthManager.AuthUserInfo.UserName; //上报人
            info.ArbitrageStationId = AuthManager.AuthUserInfo.StationId;             //上报网点
            info.ArbitrageStationName = AuthManager.AuthUserInfo.StationName;             //上报网点
            info.Id = applyInfo.Id;
            info.ProcessUserCode = applyInfo.ProcessUserCode;
            return info;
        }
    }
}
