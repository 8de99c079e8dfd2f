/*
 * Saves edits to an arbitration problem application from this control's update button, and
 * supplies a phone-number length check. BtnUpdate_Click builds the entity with SetInfo and runs
 * subtype checks, including a remote check through checkManyWaybillRule for subtype 3308. It then
 * takes one of two branches: a completion branch, marked "claim", for state-10 applications with
 * the completed state name or when sPerfect is set, and an ordinary branch, marked "ao", for
 * everything else. Both branches turn gallery images into picture records, fill missing phones
 * through AoCommonHelper.GetPhone, and post one ProblemUpdateAReportRequestInfo to
 * /arbitrage/updateReport. Every failed step shows a message and returns before the post, and the
 * progress indicator is hidden in the finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class UcCAArbitrationOfficeAdd
    {
        //修改小类校验是否已存在未处理的单号
        private bool checkManyWaybillRule(ProblemApplyInfo info)
        {
            // The service root comes from the "ArbitrationOfficeService" config entry, and the
            // endpoint path is appended to it as a plain string.
            var serviceElement = ServiceConfigs.GetServiceElement("ArbitrationOfficeService");
            string path = serviceElement.ServiceAddress;
            var url = path + "/arbitrage/checkManyWaybillRule";
            var post = EncryptHttpHelper.OpenHttpRequest<ProblemAReportResponseInfo, ProblemApplyInfo>(url, info);
            // A missing Data payload gets a fixed message, and any State other than "10000" shows
            // the server's own message; both cases return false and stop the save.
            if (post.Data == null)
            {
                CommonUI.ShowNoticeMessageBox("校验多多单号异常，请联系管理员");
                return false;
            }
            else if (post.Data.value.State != "10000")
            {
                CommonUI.ShowNoticeMessageBox(post.Data.value.Message);
                return false;
            }
            return true;
        }


        #region 补录、修改
        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                #region
                // The flag is set before any check runs, so it stays true even when a later
                // validation returns early.
                isUpdate = true;
                //实体类获取
                var useInfo = SetInfo();
                // A null entity ends the handler here without a message from this method.
                if (useInfo == null)
                {
                    return;
                }

                //20210820 修改小类校验多多小类
                if (Convert.ToInt32(useInfo.ApplyType) == 3308)
                {
                    // Only subtype 3308 triggers the remote check. It runs before the customer
                    // fields below are overwritten, so the server sees the customer values SetInfo
                    // produced.
                    if (!checkManyWaybillRule(useInfo))
                    {
                        return;
                    }
                }


                // A CustomerCode of "0" keeps whatever SetInfo put in the entity; any other value
                // overwrites both name and code from the control's fields.
                if (CustomerCode != "0")
                {
                    useInfo.CustomerName = CustomerName;
                    useInfo.CustomerCode = CustomerCode;
                }
                // Subtypes 3325 to 3328 are refused. Convert.ToInt32 throws on a non-numeric
                // ApplyType, and the outer catch handles that exception.
                if (Convert.ToInt32(useInfo.ApplyType) == 3325 || Convert.ToInt32(useInfo.ApplyType) == 3326 || Convert.ToInt32(useInfo.ApplyType) == 3327 || Convert.ToInt32(useInfo.ApplyType) == 3328)
                {
                    CommonUI.ShowNoticeMessageBox("此小类为公诉仲裁小类，不允许选择，请重新选择小类!");
                    return;
                }
                // listPictureInfo stays null unless ValidatePicture fills it by ref. ListPicInfos
                // collects the records that are finally sent, from both reused addresses and fresh
                // uploads.
                List<PictureInfo> listPictureInfo = null;
                List<ProblemApplyPicInfo> ListPicInfos = new List<ProblemApplyPicInfo>();
                // The completion branch runs when the loaded application is in state 10 with the
                // completed state name, or whenever sPerfect is non-empty; otherwise the ordinary
                // branch below runs.
                if (((applyInfo.State == 10 && applyInfo.StateName != null && applyInfo.StateName == "发件网点已完善")) || !string.IsNullOrEmpty(sPerfect))
                {
                    #region 多处理单完善
                    List<string> imageListPics = new List<string>();

                    //添加只上传json表格里新增的图片,然后将json存为字符串传后台
                    if (m_WaybillImage.Keys.Count > 0)
                    { 
foreach (var picture in m_WaybillImage.Keys.ToList())
                        {
                            if (!picture.ToLower().Contains("http://"))
                            {
                                imageListPics.Add(picture);
                            }
                            else
                            {
                                // Only the text between the first and second '=' is kept. A key
                                // with no '=' leaves this empty and is skipped, which makes the
                                // record count fall short of the gallery count checked below.
                                string saveImageUrl = string.Empty;
                                if (picture != null)
                                {
                                    String[] suiliSpit = picture.ToString().Split('=');
                                    if (suiliSpit.Length > 1) saveImageUrl = suiliSpit[1];
                                }
                                if (!string.IsNullOrEmpty(saveImageUrl))
                                {
                                    ProblemApplyPicInfo picInfos = new ProblemApplyPicInfo();
                                    picInfos.Id = Guid.NewGuid().ToString();
                                    picInfos.ApplyId = useInfo.Id;
                                    if (saveImageUrl.Contains("fdfs/"))
                                    {
                                        saveImageUrl = saveImageUrl.Replace("fdfs/", "");
                                    }
                                    picInfos.PictureAddress = "ShowImage/ShowImage.aspx?ImageId=fdfs/" + saveImageUrl;
                                    picInfos.FastUrl = saveImageUrl.Replace("fdfs/", "");
                                    // Reused images are recorded with size 0 because no file is
                                    // read for them.
                                    picInfos.PictureSize = 0;
                                    picInfos.CreateDate = DateTime.Now;
                                    picInfos.CreateStationCode = useInfo.ApplyerStationId;
                                    picInfos.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                                    picInfos.DeleteTag = "N";
                                    // 判断正确性,如果错误,提示重新上传
                                    if (string.IsNullOrEmpty(picInfos.PictureAddress.Trim()) && string.IsNullOrEmpty(picInfos.FastUrl))
                                    {
                                        CommonUI.ShowNoticeMessageBox("图片信息有误，请重新选择图片！");
                                        return;
                                    }
                                    ListPicInfos.Add(picInfos);
                                }
                            }
                        }
                    }

                    string errorMsg = null;
                    if (imageListPics.Count > 0)
                    {
                        BaseCommon common = new BaseCommon();
                        // ValidatePicture receives the waybill number, the local paths and
                        // HandleProcess. It returns the error text and the picture list through
                        // its ref parameters, and a false result shows that text and aborts.
                        if (!common.ValidatePicture(useInfo.WaybillNo, ref errorMsg, ref listPictureInfo, imageListPics, HandleProcess))
                        {
                            CommonUI.ShowNoticeMessageBox(errorMsg);
                            return;
                        }

                        // The size limit is applied only after validation succeeds. 5 * 1024 *
                        // 1024 is 5,242,880 bytes, and only files strictly larger are rejected. A
                        // missing path makes FileInfo.Length throw, which the outer catch handles.
                        for (int i = 0; i < imageListPics.Count; i++)
                        {
//检查影像大小
                            string picture = imageListPics[i];
                            System.IO.FileInfo pictureInfo = new System.IO.FileInfo(picture);
                            if (pictureInfo.Length > 5 * 1024 * 1024)
                            {
                                CommonUI.ShowMessageBox("图片大小不能大于5M！");
                                return;
                            }
                        }
                    }
                    #region 上传图片到知了影像
                    // Each validated picture is uploaded on its own. A thrown exception or a
                    // status other than "0" aborts the save, so records built for earlier pictures
                    // are dropped along with the unsent request.
                    if (listPictureInfo != null)
                    {
                        foreach (var boItem in listPictureInfo)
                        {
                            string result = "";
                            try
                            {
                                result =new PictureHelpercs().SendDataFromData(boItem);
                            }
                            catch (Exception)
                            {
                                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("提交凭证图片失败!");
                                return;
                            }
                            
                            if (result != "")
                            {
                                // The upload reply is JSON deserialized into MessageBody, and its
                                // data part supplies the stored url, fastUrl and fileSize for the
                                // record.
                                MessageBody messageBody = JsonConvert.DeserializeObject<MessageBody>(result);

                                if (messageBody != null && messageBody.status == "0")
                                {
                                    bodyJson bJson = messageBody.data;
                                    ProblemApplyPicInfo picInfos = new ProblemApplyPicInfo();
                                    picInfos.Id = Guid.NewGuid().ToString();
                                    picInfos.ApplyId = useInfo.Id;
                                    picInfos.PictureAddress = bJson.url;
                                    picInfos.FastUrl = bJson.fastUrl;
                                    picInfos.PictureSize = Convert.ToDecimal(bJson.fileSize);
                                    picInfos.CreateDate = DateTime.Now;
                                    picInfos.CreateStationCode = useInfo.ApplyerStationId;
                                    picInfos.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                                    picInfos.DeleteTag = "N";
                                    ListPicInfos.Add(picInfos);
                                }
                                else
                                {
                                    CommonUI.ShowNoticeMessageBox("提交凭证图片失败!");
                                    return;
                                }
                            }
                        }
                    }
                    #endregion
                    ProblemUpdateAReportRequestInfo reqAReportInfo = new ProblemUpdateAReportRequestInfo();

                    // EXTEND_3 tags the request as "claim" in this branch and "ao" in the ordinary
                    // branch, so the same endpoint receives both kinds.
                    useInfo.EXTEND_3 = "claim";
                    reqAReportInfo.ProblemApplyInfo = useInfo;
                    // The picture list is attached only when every gallery item produced a record.
                    // An empty upload result is skipped without a message, which leaves
                    // PictureListInfos unset.
                    if(ListPicInfos.Count == this.galleryControl1.Gallery.Groups[0].Items.Count)
                    {
                        reqAReportInfo.PictureListInfos = ListPicInfos;
                    }
                    // The phone check applies only while layoutControlItem9 is shown. Missing
                    // phones are looked up by application id with code 5 here (code 3 in the
                    // ordinary branch), and only the empty fields are filled. If either phone is
                    // still empty afterwards, the save stops.
                    if (layoutControlItem9.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (string.IsNullOrEmpty(useInfo.ReceiverPhone) || string.IsNullOrEmpty(useInfo.SenderPhone))
                        {
                            if (!string.IsNullOrEmpty(useInfo.Id))
                            {                               
                                AoPhoneResponseInfo getGauPhone = new AoCommonHelper().GetPhone(useInfo.Id, 5, formUrl);
                                if (string.IsNullOrEmpty(useInfo.ReceiverPhone)) useInfo.ReceiverPhone = getGauPhone.ReceiverPhone;
                                if (string.IsNullOrEmpty(useInfo.SenderPhone)) useInfo.SenderPhone = getGauPhone.SenderPhone;
                            }
                        }
                        if (string.IsNullOrEmpty(useInfo.ReceiverPhone) || string.IsNullOrEmpty(useInfo.SenderPhone))
                        {
                            CommonUI.ShowErrorMessageBox("请确认收/寄件人电话是否已存在");
                            return;
                        }
                    }
                    var serviceElement = ServiceConfigs.GetServiceElement("ArbitrationOfficeService");
                    string path = serviceElement.ServiceAddress;
                    var url2 = path + "/arbitrage/updateReport";
                    // The reply must have status "0" and message "success"; either mismatch shows
                    // the server message and returns without the success notice.
                    var post1 = EncryptHttpHelper.OpenHttpRequest<NewPageData<object>, ProblemUpdateAReportRequestInfo>(url2, reqAReportInfo);
                    if (post1 != null && post1.status != "0")
                    {
                        CommonUI.ShowErrorMessageBox(post1.message);
                        return;
                    }
                    if (post1.message != "success")
                    {
                        CommonUI.ShowErrorMessageBox(post1.message);
                        return;
                    }

                    CommonUI.ShowNoticeMessageBox("修改成功");
                    // The control closes only when it was opened with sPerfect; otherwise it stays
                    // open after the notice.
                    if (!string.IsNullOrEmpty(sPerfect)) this.OnHandleClose(sender, e);
                    #endregion
                }
                else
                {
                    #region 组织异单修改请求实体
                    HistoryReportInfo historyInfo;
                    ProblemUpdateAReportRequestInfo reqAReportInfo = new ProblemUpdateAReportRequestInfo();
                    // When adding pictures is not allowed, no validation or upload happens,
                    // listPictureInfo stays null, and PictureDataInfos is sent as null.
                    if (isUpdateAllowAddPicture)
                    {
                        List<string> imageListPics = new List<string>();
                        // In state 21 only local paths are validated. In any other state every
                        // key, including http addresses, is passed to ValidatePicture.
                        if (state == 21)
                        {
                            if (m_WaybillImage.Keys.Count > 0)
                            {
                                foreach (var picture in m_WaybillImage.Keys.ToList())
                                {
                                    if (!picture.ToLower().Contains("http://"))
                                    {
                                        imageListPics.Add(picture);
                                    }
                                }
                            }
                        }
                        else
                        {
                            imageListPics.AddRange(m_WaybillImage.Keys.ToList());
                        }
                        string errorMsg = null;
                        if (imageListPics.Count > 0)
                        {
                            //检查是否符合补录规则
                            BaseCommon common = new BaseCommon();
                            if (!common.ValidatePicture(useInfo.WaybillNo, ref errorMsg, ref listPictureInfo, imageListPics, HandleProcess))
                            {
                                CommonUI.ShowNoticeMessageBox(errorMsg);
                                return;
                            }
                        }
                    }
                    // Only this branch shows progress, and it does so before the uploads start;
                    // the finally block hides it on every exit path.
                    ShowProgress("上传中,请稍后");

                    #region 上传图片到知了影像
                    if (listPictureInfo != null)
                    {
                        foreach (var boItem in listPictureInfo)
                        {
                            string result = "";
                            try
                            {
                                // Unlike the completion branch, this branch does not check file
                                // sizes before uploading.
                                result =new PictureHelpercs().SendDataFromData(boItem);
                            }
                            catch (Exception)
                            {
                                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("提交凭证图片失败!");
                                return;
                            }
                            if (result != "")
                            {
                                MessageBody messageBody = JsonConvert.DeserializeObject<MessageBody>(result);

                                if (messageBody != null && messageBody.status == "0")
                                {
                                    bodyJson bJson = messageBody.data;
                                    ProblemApplyPicInfo picInfos = new ProblemApplyPicInfo();
                                    picInfos.Id = Guid.NewGuid().ToString();
                                    picInfos.ApplyId = useInfo.Id;
                                    picInfos.PictureAddress = bJson.url;
                                    picInfos.FastUrl = bJson.fastUrl;
                                    picInfos.PictureSize = Convert.ToDecimal(bJson.fileSize);
                                    picInfos.CreateDate = DateTime.Now;
                                    picInfos.CreateStationCode = useInfo.ApplyerStationId;
                                    picInfos.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                                    picInfos.DeleteTag = "N";
                                    ListPicInfos.Add(picInfos);
                                }
                                else
                                {
                                    CommonUI.ShowNoticeMessageBox("提交凭证图片失败!");
                                    return;
                                }
                            }
                        }
                    }
                    #endregion
                    // The request carries the history record for this application, the current
                    // historyId, the raw validated picture list, and the Info field as
                    // OleProblemApplyInfo, alongside the edited entity.
                    historyInfo = GetHistoryInfo(useInfo.Id);
                    useInfo.HistoryId = historyId;
                    reqAReportInfo.PictureDataInfos = listPictureInfo;
                    reqAReportInfo.HistoryReportInfo = historyInfo;
                    reqAReportInfo.OleProblemApplyInfo = Info;

                    
                    //判断补录是否含有收寄件人电话
                    if (layoutControlItem9.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (string.IsNullOrEmpty(useInfo.ReceiverPhone) || string.IsNullOrEmpty(useInfo.SenderPhone))
                        {
                            if (!string.IsNullOrEmpty(useInfo.Id))
                            {                               
                                AoPhoneResponseInfo getFGPhone = new AoCommonHelper().GetPhone(useInfo.Id, 3, formUrl);
                                if (string.IsNullOrEmpty(useInfo.ReceiverPhone)) useInfo.ReceiverPhone = getFGPhone.ReceiverPhone;
                                if (string.IsNullOrEmpty(useInfo.SenderPhone)) useInfo.SenderPhone = getFGPhone.SenderPhone;
                            }
                        }
                        if (string.IsNullOrEmpty(useInfo.ReceiverPhone) || string.IsNullOrEmpty(useInfo.SenderPhone))
                        {
                            CommonUI.ShowErrorMessageBox("请确认收/寄件人电话是否已存在");
                            return;
                        }
                    }

                    useInfo.EXTEND_3 = "ao";
                    reqAReportInfo.ProblemApplyInfo = useInfo;
                    // Here ListPicInfos holds only freshly uploaded records. If the gallery also
                    // contains images that were not uploaded, the counts differ and the list is
                    // left off the request.
                    if (ListPicInfos.Count == this.galleryControl1.Gallery.Groups[0].Items.Count)
                    {
                        reqAReportInfo.PictureListInfos = ListPicInfos;
                    }

                    // GetTempInfo derives extra data from the edited entity, and that data is sent
                    // with the request.
                    AutomaticTempInfo autoInfo = GetTempInfo(useInfo);//20200130 异单仲裁补录添加无法补全选项
                    reqAReportInfo.AutomaticTempInfo = autoInfo;

                    var serviceElement = ServiceConfigs.GetServiceElement("ArbitrationOfficeService");
                    string path = serviceElement.ServiceAddress;
                    var url = path + "/arbitrage/updateReport";
                    var post1 = EncryptHttpHelper.OpenHttpRequest<NewPageData<object>, ProblemUpdateAReportRequestInfo>(url, reqAReportInfo);
                    if (post1 != null && post1.status != "0")
                    {
                        CommonUI.ShowErrorMessageBox(post1.message);
                        return;
                    }
                    if (post1.message != "success")
                    {
                        CommonUI.ShowErrorMessageBox(post1.message);
                        return;
                    }
                    // Progress is hidden before the success notice so the indicator does not stay
                    // up behind the dialog; the finally block hides it again harmlessly.
                    HideProgress();
                    CommonUI.ShowNoticeMessageBox("修改成功");
                    // The image dictionary and imageList are cleared only after a successful save.
                    // Any failure keeps them, so the user can retry with the same images.
                    m_WaybillImage.Clear();
                    imageList.Clear();
                    // A null sQueryType also differs from "", so only an empty string keeps the
                    // control open and raises the update event instead.
                    if (sQueryType != "")
                    {
                        this.OnHandleClose(sender, e);
                    }
                    else
                    {
                        this.OnDoArbitrationUpdateEvent();
                    }
                    #endregion
                }
                #endregion
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }
        #endregion

        #region 修改小类事件
        /// <summary>
        /// Raises DoArbitrationUpdateEvent, doing nothing when there are no subscribers.
        /// </summary>
        private void OnDoArbitrationUpdateEvent()
        {
            if (DoArbitrationUpdateEvent != null)
            {
                DoArbitrationUpdateEvent();
            }
        }
        /// <summary>
        /// 电话城市区号校验-异单仲裁
        /// </summary>
        /// <param name="value"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool ValidateTel_AO(string value, ref string error)
        {
            // Only presence and length are checked, with no check of the characters. Lengths from
            // 7 to 20 inclusive pass: "1234567" is accepted and "123456" is rejected. error is
            // written only when the result is false.
            if (string.IsNullOrEmpty(value))
            {
                error = "请输入电话号码";
                return false;
            }
            else
            {
                if (value.Length < 7 || value.Length > 20)
                {
                    error = "电话号码长度不正确";
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
