/*
 * Submits edits to an existing arbitration report from this control and builds the record objects
 * that go with the submission. BtnUpdate_Click reads the form through SetInfo and rejects invalid
 * input. It then takes one of two paths. The first resubmits with EXTEND_3 "claim". The second
 * first calls GetHistoryInfo and GetTempInfo, then submits with EXTEND_3 "ao". Both paths upload
 * new local images, turn each upload reply into a ProblemApplyPicInfo, post to
 * arbitrage/updateReport, and on success clear the image state and raise either HandleClose or
 * DoArbitrationUpdateEvent.
 */
using C5.Common;
using C5.CRM.Client.Common;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data;
using NORRAREL.SecurityCenter.Core;

using NORRAREL.Framework.Client.FileHelper;
using System.IO;
using C5.Mdm.Service.Contract;
using Newtonsoft.Json;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcArbitrationOfficeAdd : UcBaseControl
    {
        #region 方法
        /// <summary>
        /// Builds a process record stamped with a fresh Guid, the HistoryId of the loaded
        /// applyInfo, the given apply id, and the logged-in user's station, login name, name and
        /// the current time.
        /// </summary>
        protected HistoryProcessInfo GetHistoryProcessInfo(String Id)
        {
            var info = new HistoryProcessInfo();
            info.Id = Guid.NewGuid().ToString();
            info.HistoryId = applyInfo.HistoryId;
            info.ApplyId = Id;
            info.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
            info.ProcessStationName = AuthManager.AuthUserInfo.StationName;
            info.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
            info.ProcessUserName = AuthManager.AuthUserInfo.UserName;
            info.ProcessDate = DateTime.Now;
            return info;
        }

        /// <summary>
        /// 删除违规信息
        /// </summary>
        private BodyResponse<object> DeleteWeiGuiPrice(ServiceChargeInfoCriterionDelete DeleteCriterion)
        {
            string result = "";
            try
            {
                // The endpoint path is appended straight to the configured service address, with
                // no separator added.
                string serviceAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string deleteUrl = serviceAddress + "v1/aoServiceChargeInfo/deleteCharge";
                // Posts the delete criterion through the encrypting HTTP helper and hands back the
                // service response unchanged, so the caller must read its status.
                BodyResponse<object> response = EncryptHttpHelper.OpenHttpRequest<object, ServiceChargeInfoCriterionDelete>(deleteUrl, DeleteCriterion);
                return response;
            }
            catch (Exception ex)
            {
                Exception error = new Exception("删除违规信息失败:", ex);
                Logger.Write("【接口】删除违规信息失败：" + error);
                // Any exception is wrapped, logged and turned into a null return, so callers have
                // to treat null as a failed delete.
                return null;
            }
        }

        /// <summary>
        /// 保存历史修改备注
        /// </summary>
        /// <returns></returns>
        protected HistoryReportInfo GetHistoryInfo(String Id)
        {
            var info = new HistoryReportInfo();
            info.Id = Guid.NewGuid().ToString();
            // Side effect: the new Id is also stored in the historyId field. BtnUpdate_Click reads
            // that field right after this call to set info.HistoryId, so the two must stay in that
            // order.
            historyId = info.Id;
            info.ApplyId = Id;
            info.ApplyType = cbbSmallApplyType.ConvertEditValueToInt();
            // The waybill number is stored upper-cased and trimmed, so "abc123 " is saved as
            // "ABC123".
            info.WaybillNo = txtWaybillNo.Text.ToUpper().Trim();
            info.ReportUserCode = AuthManager.AuthUserInfo.LoginName;
            info.ReportUserName = AuthManager.AuthUserInfo.UserName;
            info.ReportStationCode = AuthManager.AuthUserInfo.StationId;
            info.ReportStationName = AuthManager.AuthUserInfo.StationName;
            info.ReportDate = Convert.ToDateTime(DateTime.Now);
            // The remark is picked from four fixed texts by two checks: whether this is an update
            // and whether the user's station is a sub-department. BtnUpdate_Click sets isUpdate to
            // true first, so from there only the two update remarks can occur.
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

        private void HandleProcess(object result, object index)
        {
            // Callback passed to ValidatePicture. The boxed result must be a bool, or the cast
            // throws InvalidCastException.
            var isWaiting = (bool)result;
            if (isWaiting == true)
            {
                // The message shows the image index and the ImageConfiguration.ImageLenght
                // threshold in KB. The indicator stays up until a false result arrives.
                ShowProgress(string.Format("第{0}张图片大于{1}KB,正在压缩中！", index, ImageConfiguration.ImageLenght));
            }
            else
            {
                HideProgress();
            }
        }

        protected AutomaticTempInfo GetTempInfo(ProblemApplyInfo info)
        {
            var tempInfo = new AutomaticTempInfo();
            // A new Guid is assigned only when not updating. BtnUpdate_Click sets isUpdate to true
            // beforehand, so on that path Id is left unassigned.
            if (!isUpdate)
            {
                tempInfo.Id = Guid.NewGuid().ToString();
            }
            tempInfo.ApplyId = info.Id;
            tempInfo.CreateTime = info.ApplyDate;
            // Remark carries the deal department id and BigType the small apply type as text,
            // copied straight from the apply info.
            tempInfo.Remark = info.DealDepartmentId;
            tempInfo.BigType = info.SmallApplyType.ToString();
            tempInfo.DistrictId = info.DistrictId;
            tempInfo.DistrictName = info.DistrictName;
            return tempInfo;
        }


        /// <summary>
        /// 关闭
        /// </summary>
        public event Action<object, EventArgs> HandleClose;

        private void OnHandleClose(object sender, EventArgs e)
        {
            //如果外部有挂载点击事件-就触发之
            if (HandleClose != null)
            {
                // Invoked only when a handler is attached, so a null event never throws here.
                HandleClose(sender, e);
            }
        }
        #endregion
        #region 按钮事件
        void BtnUpdate_Click(object sender, EventArgs e)
        {
            // Compared against the loaded application's State to choose between the two submit
            // paths.
            Int32 bin = 10;
            try
            {
                // Set before anything else so that GetHistoryInfo and GetTempInfo pick their
                // update branches later in this method.
                isUpdate = true;
                ProblemApplyInfo info = SetInfo();
                // SetInfo returns null when the form is not valid; the click then ends without a
                // message of its own.
                if (info == null)
                { return; }

                //增加仙桃修改多单规则
                if (Convert.ToInt32(info.ApplyType) == 3308)
                {
                    if (!checkManyWaybillRule(info))
                    { return; }
                }

                // A customer code of "0" keeps the customer values that came from the form; any
                // other code overwrites them with the CustomerName and CustomerCode members.
                if (CustomerCode != "0") { info.CustomerName = CustomerName; info.CustomerCode = CustomerCode; }

                // Apply types 3325 through 3328 are refused with a notice, and the user has to
                // pick another small type.
                if ((Convert.ToInt32(info.ApplyType) == 3325 || Convert.ToInt32(info.ApplyType) == 3326 || Convert.ToInt32(info.ApplyType) == 3327) || Convert.ToInt32(info.ApplyType) == 3328)
                {
                    CommonUI.ShowNoticeMessageBox("此小类为公诉仲裁小类，不允许选择，请重新选择小类!");
                    return;
                }
                // An empty liability station code stops the submit before any image is uploaded.
                if (string.IsNullOrEmpty(info.LiabilityStationCode))
                {
                    CommonUI.ShowMessageBox("该单号责任疑似责任网点填写有误，请查询后再修改！");
                    return;
                }

                List<PictureInfo> imagepictureInfo = null;//这是储存本地字符串图片数据List
                #region 签收详情修改
                List<ProblemApplyPicInfo> picInfo = new List<ProblemApplyPicInfo>();
                // && binds tighter than ||. This path runs when State equals 10 and StateName
                // matches the given text, or else whenever sPerfect is non-empty. A null State
                // makes the first comparison false.
                if ((Decimal?)applyInfo.State == bin && applyInfo.StateName != null && applyInfo.StateName == "发件网点已完善" || !string.IsNullOrEmpty(sPerfect))
                {
                    List<string> imageWaybillList = new List<string>();
                    if (m_WaybillImage.Keys.Count > 0)  //本地保存的图片路径
                    {
                        foreach (string key in m_WaybillImage.Keys.ToList())
                        {
                            if (!key.ToLower().Contains("http://"))   //把本地图片加进验证图片list集合
                            {
                                imageWaybillList.Add(key);
                            }
                            else         //把服务器返回来的图片加进集合
                            {
                                string proofFastUrl = string.Empty;//已存图片fasturl

                                if (key != null)
                                {

                                    // The stored id is the text after the first '='. For example,
                                    // a key whose part after the first '=' is "fdfs/abc" gives
                                    // "fdfs/abc". The "fdfs/" is then stripped to "abc", and the
                                    // address becomes "ShowImage/ShowImage.aspx?ImageId=fdfs/abc"
                                    // with FastUrl "abc".
                                    string[] strImg = key.ToString().Split(new[] { '=' });
                                    if (strImg.Length > 1) proofFastUrl = strImg[1];

                                }
                                if (!string.IsNullOrEmpty(proofFastUrl))
                                {

                                    ProblemApplyPicInfo pic = new ProblemApplyPicInfo();
                                    pic.Id = Guid.NewGuid().ToString();
                                    pic.ApplyId = info.Id;


                                    if (proofFastUrl.Contains("fdfs/"))
                                    {
                                        proofFastUrl = proofFastUrl.Replace("fdfs/", "");

                                    }

                                    pic.PictureAddress = "ShowImage/ShowImage.aspx?ImageId=fdfs/" + proofFastUrl;
                                    pic.FastUrl = proofFastUrl;

                                    // Already-stored images are recorded with size 0 because their
                                    // size is not known here.
                                    pic.PictureSize = 0;
                                    pic.CreateDate = DateTime.Now;
                                    pic.CreateStationCode = info.ApplyerStationId;
                                    pic.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                                    pic.DeleteTag = "N";

                                    if (string.IsNullOrEmpty(pic.PictureAddress.Trim()) && string.IsNullOrEmpty(pic.FastUrl))
                                    {
                                        CommonUI.ShowNoticeMessageBox("图片信息有误，请重新选择图片！");
                                        return;
                                    }
                                    picInfo.Add(pic);
                                }
                            }
                        }
                    }
                    string msg = null;
                    if (imageWaybillList.Count > 0)   //开始验证新加入图片是否合法
                    {

                        // ValidatePicture fills msg on failure and, through ref, fills
                        // imagepictureInfo with the upload payloads. It reports compression
                        // progress through HandleProcess.
                        bool b = new BaseCommon().ValidatePicture(info.WaybillNo, ref msg, ref imagepictureInfo, imageWaybillList, HandleProcess);
                        if (!b)
                        {
                            CommonUI.ShowNoticeMessageBox(msg);
                            return;
                        }


                        //检查本地图片大小是否超标
                        for (int i = 0; i < imageWaybillList.Count; i++)
                        {
                            string image = imageWaybillList[i];
                            FileInfo imageInfo = new FileInfo(image);
                            // 5 * 1024 * 1024 = 5,242,880 bytes. A single file over this aborts
                            // the submit, even though validation has already filled
                            // imagepictureInfo.
                            if (imageInfo.Length > 5 * 1024 * 1024)
                            {
                                CommonUI.ShowMessageBox("图片大小不能大于5M！");
                                return;
                            }
                        }
                    }
                    //发送图片
                    if (imagepictureInfo != null)
                    {
                        foreach (PictureInfo info2 in imagepictureInfo)
                        {
                            string result = "";
                            try
                            {
                                // Any exception from a single upload aborts the whole submit, and
                                // nothing has been posted to the report endpoint yet.
                                result = new PictureHelpercs().SendDataFromData(info2);
                            }
                            catch (Exception)
                            {
                                CommonUI.ShowNoticeMessageBox("提交凭证图片失败!");
                                return;
                            }

                            // An empty reply or a status other than "0" adds no record and shows
                            // no message, so that image is silently left out of picInfo.
                            if (result != "")
                            {
                                MessageBody msgReturn = JsonConvert.DeserializeObject<MessageBody>(result);
                                if (msgReturn != null)
                                {
                                    if (msgReturn.status == "0")
                                    {
                                        bodyJson bJson = msgReturn.data;


                                        ProblemApplyPicInfo pic = new ProblemApplyPicInfo();
                                        pic.Id = Guid.NewGuid().ToString();
                                        pic.ApplyId = info.Id;
                                        pic.FastUrl = bJson.fastUrl;
                                        pic.PictureAddress = bJson.url;
                                        // The reply's fileSize is converted to decimal; a value
                                        // that is not numeric throws and reaches the outer catch.
                                        pic.PictureSize = Convert.ToDecimal(bJson.fileSize);
                                        pic.CreateDate = DateTime.Now;
                                        pic.CreateStationCode = info.ApplyerStationId;
                                        pic.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                                        pic.DeleteTag = "N";
                                        picInfo.Add(pic);

                                    }
                                }
                            }

                        }
                    }


                    #region V4.18新修改上报提交的数据格式
                    var criteria = new ProblemUpdateAReportRequestInfo();
                    info.EXTEND_3 = "claim";
                    criteria.ProblemApplyInfo = info;
                    // The picture list is sent only when picInfo has one record per item in the
                    // first gallery group. With 3 gallery items but only 2 records,
                    // PictureListInfos stays unset.
                    if (picInfo.Count == galleryControl1.Gallery.Groups[0].Items.Count)
                    {
                        criteria.PictureListInfos = picInfo;
                    }
                    #endregion

                    // Phones are checked only while layoutControlItem9 is shown. Missing numbers
                    // are looked up with GetPhone, type 5 on this path, and only the empty ones
                    // are filled.
                    if (layoutControlItem9.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (string.IsNullOrEmpty(info.ReceiverPhone) || string.IsNullOrEmpty(info.SenderPhone))
                        {
                            if (!string.IsNullOrEmpty(info.Id))
                            {
                                #region 根据type查询收寄件人
                                // 构造查询条件
                                AoCommonHelper common = new AoCommonHelper();
                                AoPhoneResponseInfo phoneInfo = common.GetPhone(info.Id, 5, formUrl);
                                if (string.IsNullOrEmpty(info.ReceiverPhone))
                                    info.ReceiverPhone = phoneInfo.ReceiverPhone;
                                if (string.IsNullOrEmpty(info.SenderPhone))
                                    info.SenderPhone = phoneInfo.SenderPhone;
                                #endregion
                            }
                        }
                        // If either phone is still empty after the lookup, the submit stops before
                        // posting.
                        if (string.IsNullOrEmpty(info.ReceiverPhone) || string.IsNullOrEmpty(info.SenderPhone))
                        {
                            CommonUI.ShowErrorMessageBox("请确认收/寄件人电话是否已存在");
                            return;
                        }
                    }


                    var serviceUrlItem = ServiceConfigs.GetServiceElement("ArbitrationOfficeService");
                    var reportSubmit = serviceUrlItem.ServiceAddress;
                    var reportSubmitUrl = reportSubmit + "/arbitrage/updateReport";
                    var BodyResult = EncryptHttpHelper.OpenHttpRequest<NewPageData<object>, ProblemUpdateAReportRequestInfo>(reportSubmitUrl, criteria);
                    // A reply is accepted only when status is "0" and message is exactly
                    // "success"; either mismatch shows the service message and ends the click.
                    if (BodyResult != null && BodyResult.status != "0")
                    {
                        CommonUI.ShowErrorMessageBox(BodyResult.message);
                        return;
                    }
                    if (BodyResult.message != "success")
                    {
                        CommonUI.ShowErrorMessageBox(BodyResult.message);
                        return;
                    }
                    #endregion

                    CommonUI.ShowNoticeMessageBox("修改成功");
                    // With sPerfect set, HandleClose is raised here, and the shared tail after the
                    // branch still runs afterwards.
                    if (!string.IsNullOrEmpty(sPerfect))
                        OnHandleClose(sender, e);

                }
                else
                {
                    #region 上报提交
                    #region 上传所有图片（包括新图片原始图片）
                    // When adding pictures is not allowed, nothing is validated, imagepictureInfo
                    // stays null, and no images are uploaded on this path.
                    if (isUpdateAllowAddPicture)  //只有可修改才可以
                    {
                        //开始保存图片URL地址--验证上报图片是否是合法图片
                        List<String> imageWaybillList = new List<String>();

                        if (state == 21) //待网点补充6求签收详情修改时候判断下
                        {
                            if (m_WaybillImage.Keys.Count > 0)  //本地保存的图片路径
                            {
                                foreach (string key in m_WaybillImage.Keys.ToList())
                                {
                                    if (!key.ToLower().Contains("http://"))   //把本地图片加进验证图片list集合
                                    {
                                        imageWaybillList.Add(key);
                                    }
                                }
                            }

                        }
                        else
                        {
                            imageWaybillList.AddRange(m_WaybillImage.Keys.ToList());
                        }

                        string msg = null;
                        if (imageWaybillList.Count > 0)   //开始验证新加入图片是否合法
                        {
                            bool b = new BaseCommon().ValidatePicture(info.WaybillNo, ref msg, ref imagepictureInfo, imageWaybillList, HandleProcess);
                            if (!b)
                            {
                                CommonUI.ShowNoticeMessageBox(msg);
                                return;
                            }
                        }

                    }
                    // The finally block hides this indicator on every exit, including the early
                    // returns inside the upload loop.
                    ShowProgress("上传中,请稍后");
                    if (imagepictureInfo != null)
                    {
                        foreach (PictureInfo info2 in imagepictureInfo)
                        {
                            string result = "";
                            try
                            {
                                result = new PictureHelpercs().SendDataFromData(info2);
                            }
                            catch (Exception exc)
                            {
                                CommonUI.ShowNoticeMessageBox("提交凭证图片失败!");
                                return;
                            }

                            if (result != "")
                            {
                                MessageBody msgReturn = JsonConvert.DeserializeObject<MessageBody>(result);
                                if (msgReturn != null)
                                {
                                    if (msgReturn.status == "0")
                                    {
                                        bodyJson bJson = msgReturn.data;


                                        ProblemApplyPicInfo pic = new ProblemApplyPicInfo();
                                        pic.Id = Guid.NewGuid().ToString();
                                        pic.ApplyId = info.Id;
                                        pic.FastUrl = bJson.fastUrl;
                                        pic.PictureAddress = bJson.url;
                                        pic.PictureSize = Convert.ToDecimal(bJson.fileSize);
                                        pic.CreateDate = DateTime.Now;
                                        pic.CreateStationCode = info.ApplyerStationId;
                                        pic.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                                        pic.DeleteTag = "N";
                                        picInfo.Add(pic);

                                    }
                                }
                            }

                        }
                    }
                    #endregion

                    //先保存历史记录（保存时更新ProblemApply表中的HistoryId）
                    HistoryReportInfo historyInfo = GetHistoryInfo(info.Id);
                    // Copies the id that GetHistoryInfo has just stored in historyId, tying the
                    // apply record to the new history record.
                    info.HistoryId = historyId;



                    var criteria = new ProblemUpdateAReportRequestInfo();//请求json数据
                    // Unlike the first path, this request also carries the raw upload payloads,
                    // the history record and the Info member as OleProblemApplyInfo.
                    criteria.PictureDataInfos = imagepictureInfo;
                    criteria.HistoryReportInfo = historyInfo;
                    criteria.OleProblemApplyInfo = Info;
                    if (picInfo.Count == galleryControl1.Gallery.Groups[0].Items.Count)
                    {
                        criteria.PictureListInfos = picInfo;
                    }

                    #region 根据type修改收寄件人
                    if (layoutControlItem9.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (string.IsNullOrEmpty(info.ReceiverPhone) || string.IsNullOrEmpty(info.SenderPhone))
                        {
                            if (!string.IsNullOrEmpty(info.Id))
                            {
                                #region 根据type查询收寄件人
                                // 构造查询条件
                                AoCommonHelper common = new AoCommonHelper();
                                // Same phone lookup as the first path, but with type 3. Here the
                                // still-empty check runs only when a phone was missing to begin
                                // with.
                                AoPhoneResponseInfo phoneInfo = common.GetPhone(info.Id, 3, formUrl);
                                if (string.IsNullOrEmpty(info.ReceiverPhone))
                                    info.ReceiverPhone = phoneInfo.ReceiverPhone;
                                if (string.IsNullOrEmpty(info.SenderPhone))
                                    info.SenderPhone = phoneInfo.SenderPhone;
                                #endregion
                            }
                            if (string.IsNullOrEmpty(info.ReceiverPhone) || string.IsNullOrEmpty(info.SenderPhone))
                            {
                                CommonUI.ShowErrorMessageBox("请确认收/寄件人电话是否已存在");
                                return;
                            }
                        }
                    }
                    #endregion

                    info.EXTEND_3 = "ao";
                    criteria.ProblemApplyInfo = info;
                    // Built after info is final, so the temp record copies the id, apply date,
                    // district and small type that are actually sent.
                    AutomaticTempInfo tempInfo = GetTempInfo(info);
                    criteria.AutomaticTempInfo = tempInfo;

                    var serviceUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService");
                    var getAoHandleStatistics = serviceUrl.ServiceAddress;
                    var getAoHandleStatisticsUrl = getAoHandleStatistics + "/arbitrage/updateReport";
                    // Posts to the same updateReport endpoint as the first path; the request
                    // differs in its EXTEND_3 value and in the fields it fills.
                    var updateResult = EncryptHttpHelper.OpenHttpRequest<NewPageData<object>, ProblemUpdateAReportRequestInfo>(getAoHandleStatisticsUrl, criteria);
                    if (updateResult != null && updateResult.status != "0")
                    {
                        CommonUI.ShowErrorMessageBox(updateResult.message);
                        return;
                    }
                    if (updateResult.message != "success")
                    {
                        CommonUI.ShowErrorMessageBox(updateResult.message);
                        return;
                    }
                    CommonUI.ShowNoticeMessageBox("修改成功");
                    #endregion





                }
                HideProgress();
                #region 清空----
                // Clearing both image collections means a later edit in this control starts with
                // no leftover pictures.
                m_WaybillImage.Clear();
                imageList.Clear();
                #endregion
                // A non-empty sQueryType means the control was opened from the newer query screen,
                // so it closes. Otherwise listeners are told to refresh through
                // DoArbitrationUpdateEvent.
                if (sQueryType != "")//新查询界面传入判断
                {
                    OnHandleClose(sender, e);
                }
                else
                {
                    OnDoArbitrationUpdateEvent();
                }
            }
            catch (Exception ex)
            {
                // Any exception not handled above, including ones from SetInfo, the HTTP helper or
                // deserialization, is passed to the shared UI handler instead of escaping the
                // click.
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }
        #endregion

        private void OnDoArbitrationUpdateEvent()
        {
            // Raised only when a subscriber exists, so an unsubscribed control finishes the update
            // quietly.
            if (DoArbitrationUpdateEvent != null)
            {
                DoArbitrationUpdateEvent();
            }
        }

        public bool ValidateTel_AO(String value, ref String error)
        {
            // null and "" both fail with the "please enter" message written to error.
            if (String.IsNullOrEmpty(value))
            {
                error = "请输入电话号码";
                return false;
            }
            else if (value.Length < 7 || value.Length > 20)
            {
                error = "电话号码长度不正确";
                return false;
            }

            return true;
        }
    }
}
