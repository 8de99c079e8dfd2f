/*
 * Submits an arbitration report from the add control. It validates and compresses the selected
 * pictures, uploads each one to the picture service, builds a report request with history,
 * automation and reply data, and posts it to the central service. ArbitrationHandle drives the
 * flow, and HandleProcess is handed to the picture validators as their progress callback. Insert
 * posts the request and, for some state codes the user confirms, sends it again with a higher
 * Force value and a flag set on the apply info. CheckPicInfo runs an OCR check for one value of
 * the small apply type combo. On success the control closes matching detail windows and itself,
 * then clears its image map and fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;
using NORRAREL.Framework.Utility;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.Business;
using System.Reflection;
using C5.CRM.Service.Contract;
using CRM.Client.ArbitrationOffice.UI;
using Newtonsoft.Json;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using C5.Common.Client;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class UcCAArbitrationOfficeAdd : UcBaseControl
    {
        /// <summary>
        /// Runs one complete submit. Each failure path shows a message and returns early. The
        /// finally block always hides progress and re-enables btnSubmit, so the button is usable
        /// again whatever the outcome. sender and e are only forwarded to OnHandleClose.
        /// </summary>
        public void ArbitrationHandle(ProblemApplyInfo problemApplyInfo, object sender, EventArgs e)
        {
            try
            {
                // imageKeys copies the keys of m_WaybillImage before validation. The count check
                // after the uploads compares successes against the same map, so both must refer to
                // the same set of images.
                List<string> imageKeys = new List<string>();//本地图片对应token
                imageKeys.AddRange(m_WaybillImage.Keys.ToList());
                string errMeg = null;
                List<PictureInfo> waybillPictures = null;
                // An m_Retval of 1 selects the insured-value validator, and any other value uses
                // the plain one. Both fill waybillPictures through ref and put failure text in
                // errMeg, which is logged but not shown to the user.
                if (m_Retval == 1)
                {
                    if (!new BaseCommon().InsuredValidatePicture(problemApplyInfo.WaybillNo, ref errMeg, ref waybillPictures, imageKeys, HandleProcess))
                    {
                        CommonUI.ShowNoticeMessageBox("图片处理失败，建议您重新选择图片或者适当缩小图片的尺寸");
                        Logger.Write("保价上报图片处理异常", errMeg);
                        return;
                    }
                }
                else
                {
                    if (!new BaseCommon().ValidatePicture(problemApplyInfo.WaybillNo, ref errMeg, ref waybillPictures, imageKeys, HandleProcess))
                    {
                        CommonUI.ShowNoticeMessageBox("图片处理失败，建议您重新选择图片或者适当缩小图片的尺寸");
                        Logger.Write("上报图片处理异常", errMeg);
                        return;
                    }
                }                

                // waybillPictures2 stays null unless BusinessId is set and comImglist has entries.
                // The automation upload loop further down replaces a null list with an empty one.
                List<PictureInfo> waybillPictures2 = null;
                if (!String.IsNullOrEmpty(BusinessId))
                {
                    if (comImglist != null && comImglist.Count > 0)
                    {
                        // This second validation reuses errMeg, so any text it writes replaces
                        // what the first validator left there.
                        if (!new BaseCommon().ValidatePicture(problemApplyInfo.WaybillNo, ref errMeg, ref waybillPictures2, comImglist, HandleProcess))
                        {
                            CommonUI.ShowNoticeMessageBox("图片处理失败，建议您重新选择图片或者适当缩小图片的尺寸");
                            Logger.Write("上报图片处理异常", errMeg);
                            return;
                        }
                    }
                }

                ShowProgress("上传数据中！");

                #region 上报赔偿单上传图
                ProblemApplyPicInfo proPicInfo = new ProblemApplyPicInfo
                {
                    PictureType = "运单图片",
                    ApplyId = problemApplyInfo.Id,
                    ReportStation = AuthManager.AuthUserInfo.StationId,
                    DeleteTag = "N",
                    CreateStationCode = AuthManager.AuthUserInfo.StationId,
                    CreateUserCode = AuthManager.AuthUserInfo.LoginName,
                };

                // GetHistoryInfo stores a new GUID in historyId as a side effect. The next line
                // must therefore run after this call, and the same id then links the apply info to
                // the history record.
                HistoryReportInfo history = this.GetHistoryInfo(problemApplyInfo.Id);
                problemApplyInfo.HistoryId = this.historyId;
                
                // PictureDataInfos holds the validated raw pictures at this point. Insert sets it
                // to null before posting, so only the uploaded picture records reach the service.
                ProblemAReportRequestInfo requestInfo = new ProblemAReportRequestInfo
                {
                    PictureDataInfos = waybillPictures,
                    HistoryReportInfo = history
                };
                #endregion

                #region 收寄件人号码不存在则需补录
                // The phone backfill runs only while layoutControlItem9 is shown. Otherwise empty
                // phone fields pass through unchanged.
                if (layoutControlItem9.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                {
                    if (string.IsNullOrEmpty(problemApplyInfo.ReceiverPhone) || string.IsNullOrEmpty(problemApplyInfo.SenderPhone))
                    {
                        // The source of id depends on queryType. For 5 it comes from applyInfo and
                        // for 2 from _worryInfo. For 3 or 4, later assignments override earlier
                        // ones, so applyInfoToLost wins over applyInfo, which wins over
                        // applyInfoFaJian. Any other queryType sends an empty id to GetPhone.
                        string id = "";
                        if (queryType == 5 && applyInfo != null)
                        {
                            id = applyInfo.Id;
                        }
                        if (queryType == 3 || queryType == 4)
                        {
                            if (applyInfoFaJian != null) id = applyInfoFaJian.Id;
                            if (applyInfo != null) id = applyInfo.Id;
                            if (applyInfoToLost != null) id = applyInfoToLost.Id;
                        }
                        if (queryType == 2 && _worryInfo != null)
                        {
                            id = _worryInfo.id;
                        }
                        // Only phone fields that are still empty take the looked-up values, so a
                        // phone the user already entered is kept.
                        AoPhoneResponseInfo phoneRes = new AoCommonHelper().GetPhone(id, queryType, formUrl, 0, 0, 0);
                        if (string.IsNullOrEmpty(problemApplyInfo.ReceiverPhone)) problemApplyInfo.ReceiverPhone = phoneRes.ReceiverPhone;
                        if (string.IsNullOrEmpty(problemApplyInfo.SenderPhone)) problemApplyInfo.SenderPhone = phoneRes.SenderPhone;

                    }
                    // This re-check runs after the backfill. If either phone is still empty, the
                    // submit stops before any picture is uploaded.
                    if (string.IsNullOrEmpty(problemApplyInfo.ReceiverPhone) || string.IsNullOrEmpty(problemApplyInfo.SenderPhone))
                    {
                        CommonUI.ShowErrorMessageBox("请确认收/寄件人电话是否已存在");
                        return;
                    }
                }
                #endregion

                // waybillPictures is null when the validator produced no list. The else branch
                // then submits only the picture URLs in PicList, which are already uploaded.
                if (waybillPictures != null)
                {
                    // proPicLstInfo collects one record per waybill picture that uploaded
                    // successfully. It becomes PictureListInfos only if every picture succeeds.
                    List<ProblemApplyPicInfo> proPicLstInfo = new List<ProblemApplyPicInfo>();//运单图片

                    requestInfo.ProblemApplyInfo = problemApplyInfo;

                    #region 自动化系统临时信息
                    AutomaticTempInfo tempInfo = GetTempInfo(problemApplyInfo);
                    requestInfo.AutomaticTempInfo = tempInfo;
                    #endregion

                    // res counts successful waybill uploads and is later compared with the number
                    // of images in m_WaybillImage.
                    int res = 0;
                    List<PictureVoucher> lstPV = null; //轨迹图传数据入库
                    ReplyContentInsert replyContentInsert = null;
                    
                    // Pictures are uploaded one at a time. If an upload throws, the whole submit
                    // aborts, and nothing already uploaded is undone here. An empty reply or a
                    // non-zero status is skipped without a message and only leaves res short.
                    foreach (PictureInfo fi in waybillPictures)
                    {
                        //上传单个图片
                        string json = "";
                        try
                        {
                            json = new PictureHelpercs().SendDataFromData(fi);
                        }
                        catch (Exception ex)
                        {
                            CommonUI.ShowNoticeMessageBox("提交凭证图片失败!");
                            return;
                        }

                        #region 处理返回结果，组运单图片信息                    
                        if (json != "")
                        {
                            MessageBody messageBody = JsonConvert.DeserializeObject<MessageBody>(json);

                            if (messageBody != null)
                            {
                                // A status of "0" counts as success. fileSize is converted to
                                // decimal, so non-numeric text throws, and the outer catch reports
                                // it.
                                if (messageBody.status == "0")
                                {
                                    res++;

                                    bodyJson bj = messageBody.data;

                                    // CreateStationCode here comes from the applicant's station on
                                    // the apply info, not from the logged-in user's station used
                                    // elsewhere.
                                    ProblemApplyPicInfo proPicLstInfo1 = new ProblemApplyPicInfo
                                    {
                                        Id = Guid.NewGuid().ToString(),
                                        ApplyId = problemApplyInfo.Id,
                                        PictureAddress = bj.url,
                                        FastUrl = bj.fastUrl,
                                        PictureSize = Convert.ToDecimal(bj.fileSize),
                                        CreateDate = DateTime.Now,
                                        CreateStationCode = problemApplyInfo.ApplyerStationId,
                                        CreateUserCode = AuthManager.AuthUserInfo.LoginName,
                                        DeleteTag = "N"
                                    };
                                    proPicLstInfo.Add(proPicLstInfo1);
                                }
                            }
                        }
                        #endregion
                    }
                    #region 自动化系统轨迹图
                    // A non-empty BusinessId marks the automation case. Its second set of pictures
                    // becomes PictureVoucher entries under a fixed reply content, and imageLst is
                    // attached as comImageInfo.
                    if (!String.IsNullOrEmpty(BusinessId))
                    {
                        lstPV = new List<PictureVoucher>();
                        replyContentInsert = new ReplyContentInsert();
                        requestInfo.comImageInfo = imageLst;
                        replyContentInsert.ApplyID = problemApplyInfo.Id;
                        replyContentInsert.ReplyContent = "一键转仲裁-已解决客户问题";
                        // These uploads are not added to res, so they never affect the
                        // all-uploaded check. A successful reply with an empty fastUrl aborts the
                        // whole submit.
                        foreach (PictureInfo fi in waybillPictures2 ?? new List<PictureInfo>())
                        {
                            //上传单个图片
                            string json = "";
                            try
                            {
                                json = new PictureHelpercs().SendDataFromData(fi);
                            }
                            catch (Exception ex)
                            {
                                CommonUI.ShowNoticeMessageBox("提交凭证图片失败!");
                                return;
                            }
                            if (json != "")
                            {
                                MessageBody messageBody = JsonConvert.DeserializeObject<MessageBody>(json);

                                if (messageBody != null)
                                {
                                    if (messageBody.status == "0")
                                    {
                                        bodyJson bj = messageBody.data;
                                        PictureVoucher PV = new PictureVoucher();
                                        PV.pictureUrl = bj.fastUrl;
                                        PV.fileSize = bj.fileSize;
                                        if (string.IsNullOrEmpty(PV.pictureUrl))
                                        {
                                            CommonUI.ShowNoticeMessageBox("提交赔付图片失败,请检查是否为最新客户端！");
                                            return;
                                        }
                                        lstPV.Add(PV);
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                    // The request is sent only when every selected local image uploaded. For
                    // example, with 3 images in the map and 2 successes, res is 2, not 3, so
                    // nothing is posted and control skips to the cleanup after both branches.
                    if (res == m_WaybillImage.Keys.ToList().Count)
                    {
                        requestInfo.PictureListInfos = proPicLstInfo;

                        #region 自动化系统轨迹图追加到凭证下
                        // Each entry of PicDatas is uploaded as a track voucher. fileName holds
                        // the extension without its leading dot, so "a.JPG" gives ".JPG" from
                        // GetExtension and "JPG" after TrimStart.
                        List<PictureVoucher> listTrackPV = new List<PictureVoucher>();
                        if (PicDatas != null && PicDatas.Count > 0)
                        {
                            foreach (PictureInfo item in PicDatas)
                            {
                                string json = "";
                                string fileName = Path.GetExtension(item.FileName); ;
                                try
                                {
                                    json = new PictureHelpercs().SendDataFromData(item);
                                }
                                catch (Exception ex)
                                {
                                    CommonUI.ShowNoticeMessageBox("提交转正式仲裁凭证图片失败!");
                                    return;
                                }
                                if (json != "")
                                {
                                    MessageBody messageBody = JsonConvert.DeserializeObject<MessageBody>(json);

                                    if (messageBody != null)
                                    {
                                        if (messageBody.status == "0")
                                        {
                                            res++;
                                            bodyJson bj = messageBody.data;
                                            PictureVoucher PV = new PictureVoucher();
                                            PV.pictureUrl = bj.fastUrl;
                                            PV.fileSize = bj.fileSize;
                                            PV.fileName = fileName.TrimStart(new char[] { '.' }); ;
                                            if (string.IsNullOrEmpty(PV.pictureUrl))
                                            {
                                                CommonUI.ShowNoticeMessageBox("提交凭证图片失败,请检查是否为最新客户端！");
                                                return;
                                            }
                                            listTrackPV.Add(PV);
                                        }
                                    }
                                }
                            }
                        }
                        // Each voucher list is attached only when it has entries. An empty upload
                        // result therefore leaves any earlier ConsultReplyPicList on replyInfo
                        // untouched.
                        if (listTrackPV != null && listTrackPV.Count > 0) this.replyInfo.ConsultReplyPicList = listTrackPV;
                        if (lstPV != null && lstPV.Count > 0)
                        {
                            replyContentInsert.ConsultReplyPicList = lstPV;
                        }
                        #endregion

                        #region 审核补充延误图片接口(半二期)
                        // For small apply type "3353", the FastUrl of every uploaded picture goes
                        // to CheckPicInfo. A pass sets picCheckPass to 1. A failure asks the user:
                        // Yes continues without the pass flag, and No aborts the submit.
                        if (cbbSmallApplyType.EditValue.ToString() == "3353")
                        {
                            ProblemApplyCriterion proInfo = new ProblemApplyCriterion();
                            proInfo.DistrictId = requestInfo.ProblemApplyInfo.Id;
                            List<string> applyPic = new List<string>();
                            if (requestInfo.PictureListInfos.Count > 0)
                            {
                                foreach (var item in requestInfo.PictureListInfos)
                                {
                                    applyPic.Add(item.FastUrl);
                                }
                            }
                            proInfo.ApplySourcelist = applyPic;
                            bool rs = this.CheckPicInfo(proInfo);
                            if (!rs)
                            {
                                if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox("您上传的图片经系统分析，可能不存在非本公司包装的情况，请再次确认，或再详细拍摄非本公司包装的具体标识。\r\n继续提交，工单可能会被撤销，如虚假提交，可能会有对应的制度处罚！确定是否需要继续提交?"))
                                {
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else {
                                requestInfo.ProblemApplyInfo.picCheckPass = 1;
                            }
                        }
                        #endregion
                        #region 2025-04-08 传递多个轨迹文件参数至后端
                        // These two assignments run in this order. When both replyInfo and the
                        // automation replyContentInsert exist, the automation one is assigned last
                        // and is what gets sent.
                        if (replyInfo != null)
                        {
                            requestInfo.replyContentInsert = replyInfo; //传递多个轨迹文件信息至后端
                        }
                        #endregion
                        #region 2024-12-18 增加转入转正式的轨迹文件参数至后端
                        if (replyContentInsert != null)
                        {
                            requestInfo.replyContentInsert = replyContentInsert;
                        }
                        #endregion


                        // Insert shows its own messages on failure, so the caller only needs to
                        // return.
                        if (!Insert(requestInfo)) { return; }

                        // A non-null applyInfoFaJian means an existing record is being completed,
                        // and AddType picks the message. These branches return, which skips the
                        // field and state cleanup at the end of the try; the finally block still
                        // runs.
                        if (applyInfoFaJian != null&&AddType!= "ToDelay")
                        {
                            this.HideProgress();
                            CommonUI.ShowNoticeMessageBox("完善成功");
                            this.OnHandleClose(sender, e);
                            return;
                        }
                        if (applyInfoFaJian != null && AddType == "ToDelay")
                        {
                            this.HideProgress();
                            CommonUI.ShowNoticeMessageBox("转延误成功");
                            this.OnHandleClose(sender, e);
                            return;
                        }
                        // For ApplySource "31" with an empty sPerfect, the result of
                        // initAccidentInfo picks the wording. "B" or "A,B" gives the 72-hour text,
                        // while any other result, such as "A" or "", gives the 48-hour text.
                        if (problemApplyInfo.ApplySource == "31" && String.IsNullOrEmpty(sPerfect))
                        {
                            string Res = new AoCommonHelper().initAccidentInfo(problemApplyInfo);
                            if (Res != "" && (Res == "B"||Res== "A,B"))
                            {
                                CommonUI.ShowNoticeMessageBox("上报成功,若责任方72h内未申请无责撤销，72h后将自动进入正式仲裁");
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox("上报成功,若责任方48h内未申请无责撤销，48h后将自动进入正式仲裁");
                            }
                        }
                        else
                        {
                            // sPerfect is cleared only on this branch. The accident-info branch
                            // leaves it as it was.
                            CommonUI.ShowNoticeMessageBox("上报成功");
                            sPerfect = String.Empty;
                        }
                        // Any MDI child whose title is the waybill text as typed, followed by the
                        // detail suffix, is closed. The match is exact, so it is case- and
                        // space-sensitive.
                        FrmMainBase frmMain = FrmMainParent.GetFrmMain;
                        Form[] childs = frmMain.MdiChildren;
                        //关闭详情页面
                        foreach (Form form in childs)
                        {
                            if (form.Text == this.txtWaybillNo.Text + "无忧详情")
                            {
                                form.Close();
                            }
                        }

                        this.OnHandleClose(sender, e);   //关闭当前窗体
                    }
                }
                else
                {
                    // This path runs when the validator produced no picture list. With an empty
                    // PicList nothing is posted, and control goes straight to the cleanup. Each
                    // PicList entry becomes a voucher that carries only its URL.
                    if (PicList != null && PicList.Count > 0)
                    {
                        List<PictureVoucher> pVOList = new List<PictureVoucher>();
                        foreach (var item in PicList)
                        {
                            PictureVoucher pv = new PictureVoucher();
                            pv.pictureUrl = item;
                            pVOList.Add(pv);
                        }
                        if (pVOList != null && pVOList.Count > 0) this.replyInfo.ConsultReplyPicList = pVOList;
                        requestInfo.ProblemApplyInfo = problemApplyInfo;
                        if (cbbSmallApplyType.EditValue.ToString() == "3353")
                        {
                            ProblemApplyCriterion proInfo = new ProblemApplyCriterion();
                            proInfo.DistrictId = requestInfo.ProblemApplyInfo.Id;
                            Logger.Write("上报图片信息:" + JsonConvert.SerializeObject(requestInfo.PictureListInfos));
                            List<string> applyPic = new List<string>();
                            if (requestInfo.PictureListInfos != null && requestInfo.PictureListInfos.Count > 0)
                            {
                                foreach (var item in requestInfo.PictureListInfos)
                                {
                                    applyPic.Add(item.FastUrl);
                                }
                            }
                            proInfo.ApplySourcelist = applyPic;
                            bool rs = this.CheckPicInfo(proInfo);
                            if (!rs)
                            {
                                if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox("您上传的图片经系统分析，可能不存在非本公司包装的情况，请再次确认，或再详细拍摄非本公司包装的具体标识。\r\n继续提交，工单可能会被撤销，如虚假提交，可能会有对应的制度处罚！确定是否需要继续提交?"))
                                {
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else {
                                requestInfo.ProblemApplyInfo.picCheckPass = 1;
                            }
                        }
                        // Only replyInfo is attached here, because no automation reply is built on
                        // this path.
                        if (replyInfo != null) requestInfo.replyContentInsert = replyInfo;
                        if (!Insert(requestInfo)) { return; }

                        // Unlike the first path, these branches do not return, so the cleanup
                        // after the branches also runs. There is an extra branch for the ToLost
                        // case.
                        if (applyInfoFaJian != null && AddType != "ToDelay")
                        {
                            this.HideProgress();
                            CommonUI.ShowNoticeMessageBox("完善成功");
                            this.OnHandleClose(sender, e);
                        }
                        else if (applyInfoFaJian != null && AddType == "ToDelay")
                        {
                            this.HideProgress();
                            CommonUI.ShowNoticeMessageBox("转延误成功");
                            this.OnHandleClose(sender, e);
                        }
                        else if (applyInfoToLost != null && AddType == "ToLost")
                        {
                            this.HideProgress();
                            CommonUI.ShowNoticeMessageBox("转遗失成功");
                            this.OnHandleClose(sender, e);
                        }
                        else
                        {
                            if (problemApplyInfo.ApplySource == "31" && String.IsNullOrEmpty(sPerfect))
                            {
                                string Res = new AoCommonHelper().initAccidentInfo(problemApplyInfo);
                                if (Res != "" && (Res == "B" || Res == "A,B"))
                                {
                                    CommonUI.ShowNoticeMessageBox("上报成功,若责任方72h内未申请无责撤销，72h后将自动进入正式仲裁");
                                }
                                else
                                {
                                    CommonUI.ShowNoticeMessageBox("上报成功,若责任方48h内未申请无责撤销，48h后将自动进入正式仲裁");
                                }
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox("上报成功");
                                sPerfect = String.Empty;
                            }
                            FrmMainBase frmMain = FrmMainParent.GetFrmMain;
                            Form[] childs = frmMain.MdiChildren;
                            //关闭详情页面
                            foreach (Form form in childs)
                            {
                                if (form.Text == this.txtWaybillNo.Text + "无忧详情")
                                {
                                    form.Close();
                                }
                            }

                            this.OnHandleClose(sender, e);   //关闭当前窗体
                        }
                    }
                }
                // Cleanup clears the image map and the form fields. For worry, ToLost or ToDelay
                // entries it also drops _worryInfo and applyInfoToLost, so the next submit does
                // not reuse them.
                this.HideProgress();
                m_WaybillImage.Clear();
                this.ClearValue();
                if (_worryInfo != null || this.AddType == "ToLost" || AddType=="ToDelay")
                {
                    string WaybillNo = "";
                    if (_worryInfo != null) WaybillNo = _worryInfo.WaybillNo;
                    if (this.applyInfoToLost != null) WaybillNo = this.applyInfoToLost.WaybillNo;
                    _worryInfo = null;
                    this.applyInfoToLost = null;
                }

            }
            catch (Exception ex)
            {
                // Any unexpected exception, including one thrown from Insert's callers or the
                // uploads, is reported through HandleUIException, and the finally block still
                // restores the button.
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                this.HideProgress();
                btnSubmit.Enabled = true;
            }
        }

        /// <summary>
        /// Posts the apply id and picture URLs to the OCR endpoint. It returns true only when Data
        /// is present, State is "0" and Message is not "N". Every other outcome counts as a failed
        /// check, which leads the caller to ask the user whether to continue.
        /// </summary>
        private bool CheckPicInfo(ProblemApplyCriterion proInfo)
        {
            // The OCR check uses the ArbitrationOfficeService address, while Insert posts to
            // CentralAOService.
            string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
            var url = serviceAddress + "/arbitrage/getOCRImageInfo";
            BodyResponse<ProblemAReportResponseInfo> bodyRes;
            bodyRes = EncryptHttpHelper.OpenHttpRequest<ProblemAReportResponseInfo, ProblemApplyCriterion>(url, proInfo);
            
            // A missing Data shows a generic error and then returns false, so the user sees that
            // message and then the caller's continue question.
            if (bodyRes.Data == null)
            {
                CommonUI.ShowNoticeMessageBox("未知的错误");
                return false;
            }
            Logger.Write("CheckPicInfo接口返回..." + JsonConvert.SerializeObject(bodyRes));
            if (bodyRes.Data.value.State != "0")
            {
                return false;
            }
            if (bodyRes.Data.value.Message == "N") return false;
            return true;
        }

        /// <summary>
        /// Posts the report and returns true when the caller should continue. force starts at 0 and
        /// is raised only by the recursive resends below.
        /// </summary>
        private bool Insert(ProblemAReportRequestInfo info, int force = 0)
        {
            try
            {
                info.Force = force;
                // ReportDate is refreshed on every attempt, so a resend after a prompt carries the
                // time of the resend.
                info.HistoryReportInfo.ReportDate = DateTime.Now;
                //去除 凭证图片信息,不然调用报错
                info.PictureDataInfos = null;
                info.Mac = AuthManager.AuthUserInfo.MacAddress;

                string serviceAddress = ServiceConfigs.GetServiceElement("CentralAOService").ServiceAddress;
                var url = serviceAddress + "/arbitrage/insertArbitrage";

                // This is the same condition as the caller's completion message, so a completing
                // submit goes to the completion endpoint and every other submit goes to
                // insertArbitrage.
                if (applyInfoFaJian != null && AddType != "ToDelay") { url = serviceAddress + "/arbitrage/completionPublicProsecution"; }//补充申诉发件人问题图片 2019-12-31

                BodyResponse<ProblemAReportResponseInfo> bodyRes;
                bodyRes = EncryptHttpHelper.OpenHttpRequest<ProblemAReportResponseInfo, ProblemAReportRequestInfo>(url, info);

                if (bodyRes.Data == null)
                {
                    CommonUI.ShowNoticeMessageBox("未知的错误");
                    return false;
                }

                // "10000" is the only state treated as plain success.
                if (bodyRes.Data.value.State != "10000")
                {
                    // Each confirmable code sets its flag on the apply info and resends with a
                    // force value: -2001 uses 1, -2002 uses 2, and -2004 and -2005 use 3. Flags
                    // accumulate across resends. For example, Yes to -2001 and then Yes to -2004
                    // sends Flag2001 and Flag2004 together with Force 3. Answering No returns
                    // false.
                    if (bodyRes.Data.value.State == "-2001")
                    {
                        if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(bodyRes.Data.value.Message))
                        {
                            info.ProblemApplyInfo.Flag2001 = "1";
                            return Insert(info, 1);
                        }
                        return false;
                    }
                    else if (bodyRes.Data.value.State == "-2002")
                    {
                        if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(bodyRes.Data.value.Message))
                        {
                            info.ProblemApplyInfo.Flag2002 = "1";
                            return Insert(info, 2);
                        }
                        return false;
                    }
                    else if (bodyRes.Data.value.State == "-2004")
                    {
                        if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(bodyRes.Data.value.Message))
                        {
                            info.ProblemApplyInfo.Flag2004 = "1";
                            return Insert(info, 3);  //使用  2004 对应的力度 【无忧责任签字提醒】
                        }
                        return false;
                    }
                    else if (bodyRes.Data.value.State == "-2005")
                    {
                        if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(bodyRes.Data.value.Message))
                        {
                            info.ProblemApplyInfo.Flag2005 = "1";
                            return Insert(info, 3);  //使用  2005 对应的力度 【上报第一时间签字提醒】
                        }
                        return false;
                    }
                    else if (bodyRes.Data.value.State == "-1099")
                    {
                        if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(bodyRes.Data.value.Message))
                        {
                            string Param = C5.Common.Client.SystemData.GetStringValue("warryPageUrl", "");
                            Param = "http://h5.example/h5-web/zhongcai/#/worriedIndex?";
                            if (!string.IsNullOrEmpty(Param))
                            {
                                var url1 = Param + "waybillNo=" + info.ProblemApplyInfo.WaybillNo;
                                object[] argEncoding = new object[] { url1 };
                                string dir = AppDomain.CurrentDomain.BaseDirectory;
                                // The browser form is created by reflection from a DLL in the
                                // application base directory. The page URL is its only constructor
                                // argument, and the type name is matched ignoring case. The as
                                // cast yields null if the created object is not an FrmBase.
                                var assembly = Assembly.LoadFrom(dir + "NORRAREL.Framework.Cef.Core.dll");
                                FrmBase frmCef = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, argEncoding, null, null) as FrmBase;
                                FrmMainParent.GetFrmMain.LoadView(frmCef, "我的无忧", url1);
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // Any other state shows the server's message and fails the submit.
                        CommonUI.ShowNoticeMessageBox(bodyRes.Data.value.Message);
                        return false;
                    }

                }

                return true;
            }

            catch (Exception ex)
            {
                // Exceptions, including those from the HTTP call or the browser form, are shown
                // and reported as a failed insert.
                CommonUI.HandleUIException(ex);
                return false;
            }
        }

        /// <summary>
        /// Builds a fresh history record for the report. Its new id is also stored in historyId,
        /// which the caller copies onto the apply info.
        /// </summary>
        protected HistoryReportInfo GetHistoryInfo(string Id)
        {
            HistoryReportInfo info = new HistoryReportInfo();
            info.Id = Guid.NewGuid().ToString();
            this.historyId = info.Id;
            info.ApplyId = Id;
            info.ApplyType = ConvertToQuestionMark.ConvertEditValueToInt(this.cbbSmallApplyType);
            // The waybill number is upper-cased and trimmed for the record, while the
            // window-closing match in the caller uses the raw text.
            info.WaybillNo = this.txtWaybillNo.Text.ToUpper().Trim();
            info.ReportUserCode = AuthManager.AuthUserInfo.LoginName;
            info.ReportUserName = AuthManager.AuthUserInfo.UserName;
            info.ReportStationCode = AuthManager.AuthUserInfo.StationId;
            info.ReportStationName = AuthManager.AuthUserInfo.StationName;
            info.ReportDate = Convert.ToDateTime(DateTime.Now);
            // The remark depends on isUpdate and on whether the user's station is a
            // sub-department, which gives one of four fixed texts.
            if (!isUpdate)
            {
                if (AuthManager.AuthUserInfo.StationType == StationType.SUB_DEPARTMENT)
                {
                    info.Remark = "分部首次上报";
                }
                else
                {
                    info.Remark = "上报网点首次上报";
                }
            }
            else
            {
                if (AuthManager.AuthUserInfo.StationType == StationType.SUB_DEPARTMENT)
                {
                    info.Remark = "分部修改再次上报";
                }
                else
                {
                    info.Remark = "上报网点修改再次上报";
                }
            }
            return info;
        }


        /// <summary>
        /// Progress callback for the picture validators. result must be a boxed bool or the cast
        /// throws. True shows a compression message naming the picture index and the
        /// ImageConfiguration.ImageLenght threshold, and false hides progress.
        /// </summary>
        private void HandleProcess(object result, object index)
        {
            bool Isimglagre = (bool)result;
            if (Isimglagre)
            {
                ShowProgress(string.Format("第{0}张图片大于{1}KB,正在压缩中！", index, ImageConfiguration.ImageLenght));
            }
            else
                this.HideProgress();
        }

        /// <summary>
        /// 自动化系统临时信息
        /// </summary>
        /// <returns></returns>
        protected AutomaticTempInfo GetTempInfo(ProblemApplyInfo info)
        {
            // Id is generated only for a new report. When isUpdate is set, Id keeps the value the
            // new object starts with. Remark receives DealDepartmentId, and BigType takes the
            // string form of SmallApplyType.
            AutomaticTempInfo aInfo = new AutomaticTempInfo();

            if (!isUpdate)
            {
                aInfo.Id = Guid.NewGuid().ToString();
            }
            aInfo.ApplyId = info.Id;
            aInfo.CreateTime = info.ApplyDate;
            aInfo.Remark = info.DealDepartmentId;
            aInfo.BigType = info.SmallApplyType.ToString();
            return aInfo;
        }
    }
}
