/*
 * Lets the logged-in user's station answer one liability record, either by agreeing or by
 * appealing with a reason and at least one photo. A caller first loads the record with
 * InitProcessInfo, which stores it and enables saving, and the radio group switches the layout
 * between the two choices. On save, btnSave_Click builds a reply from the form with
 * GetLiabilityReplyInfo and pairs it with a new liability record and a property clone of the
 * current one. It sends them as JSON to one of two INetWorkManageService calls. After a successful
 * save the control clears itself and raises DoClearEvent.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using C5.Common;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using NORRAREL.Framework.Core;
using System.Drawing.Imaging;

namespace CRM.Client.ArbitrationOffice.WrongExpress.UserControls
{
    public partial class UcStationAppeal : UcBaseControl
    {
        /// <summary>
        /// Photos chosen for an appeal, filled and updated through BaseCommon together with
        /// galleryControl2; its keys are sent to ValidatePicture on save.
        /// </summary>
        public Dictionary<string, ImageCollectionInfo> m_Image;//图片集合InnderCode+ 图片    
        /// <summary>
        /// The record being answered, set by InitProcessInfo and reset to null by ClearData; saving
        /// is refused while it is null.
        /// </summary>
        private NMLiabilitysInfo m_NMLiabilitysInfo;

        /// <summary>
        /// Raised with a null argument after each successful save, so the owner can react once this
        /// control has been cleared.
        /// </summary>
        public Action<string> DoClearEvent;
        private void OnDoClearEvent() { DoClearEvent(null); }

        public UcStationAppeal()
        {
            // The image dictionary is created in the constructor so the browse, gallery and radio
            // handlers always have a collection to use.
            m_Image = new Dictionary<string, ImageCollectionInfo>();
            InitializeComponent();

            txtAgree.Text = "同意由责任网点赔偿！";
        }
        /// <summary>
        /// 清空
        /// </summary>
        public void ClearData()
        {
            // Setting the radio to index 0 runs radioProcessing_SelectedIndexChanged only if the
            // index changes. Switching from appeal restores the default agree text, but if agree
            // was already selected the text stays empty.
            m_Image.Clear();
            txtAgree.Text = string.Empty;
            btnSave.Enabled = false;
            radioProcessing.SelectedIndex = 0;
            m_NMLiabilitysInfo=null;
        }
        /// <summary>
        /// 当前处理任务信息
        /// </summary>
        /// <param name="item"></param>
        public void InitProcessInfo(NMLiabilitysInfo item)
        {
            // The caller must call this before saving, because btnSave_Click and
            // GetLiabilityReplyInfo read the stored record.
            btnSave.Enabled = true;
            this.m_NMLiabilitysInfo = item;

            string statusName = string.Empty;
            // Every entry is checked and a later match overwrites an earlier one; if no entry
            // matches the record's State, the label is set to an empty string.
            foreach (EnumDescription temp in EnumDescription.GetFieldTexts(typeof(ProcessLiabilitysState)))
            {
                if (temp.EnumValue == Convert.ToInt32(item.State))
                {
                    statusName = temp.EnumDisplayText;
                }
            }
            lalStatusName.Text = statusName;
        }

        /// <summary>
        /// 照片浏览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowse_Click(object sender, EventArgs e)
        {

            // Browse and gallery clicks make the same call, except that browsing passes null where
            // an item click passes its event args. Results come back through PictureBackHandler.
            new BaseCommon().PictureShowEdit(this.galleryControl2, m_Image, ImageConfiguration.LimitAppealNum, false, null, PictureBackHandler);
        }

        private void PictureBackHandler(bool result, object sender, Control control)
        {
            // The "as" cast gives null when the returned control is not a GalleryControl.
            new BaseCommon().SaveCallBackHandle(result, sender,control as DevExpress.XtraBars.Ribbon.GalleryControl, m_Image);
        }

        /// <summary>
        /// 照片编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryControlGallery2_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            new BaseCommon().PictureShowEdit(this.galleryControl2, m_Image, ImageConfiguration.LimitAppealNum, false, e, PictureBackHandler);
        }

        private void HandleProcess(object result, object index)
        {
            // Progress callback given to ValidatePicture. When result is true, the progress text
            // is replaced with the current index and ImageConfiguration.ImageLenght, for example
            // "3/5".
            HideProgress();
            if ((bool)result)
            {
                ShowProgress(string.Format("上传第{0}/{1}张图片。。。", index, ImageConfiguration.ImageLenght));
            }
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            // Sent as AppealAmount on the appeal path; GetLiabilityReplyInfo sets the same value
            // of 1 on every reply.
            int amount=1;
            if (m_NMLiabilitysInfo == null)
            {
                CommonUI.ShowNoticeMessageBox("进行中的处理任务为空！");
                return;
            }

            if (radioProcessing.SelectedIndex == 0)
            {
                #region 同意
                if (string.IsNullOrEmpty(txtAgree.Text))
                {
                    this.HideProgress();
                    new BaseCommon().SetError(txtAgree, "同意定责原因不能为空!");
                    return;
                }

                // Agree path: the reply and the new liability record both get state 21. Null
                // properties are left out of the JSON, so no picture data is sent here.
                NMLiabilityReplyInfo replyInfo = GetLiabilityReplyInfo();
                replyInfo.State = 21;
                replyInfo.StateName = "待客服复核";

                NMLiabilitysInfo info = new NMLiabilitysInfo();
                info.Id = replyInfo.LiabilityId;
                info.State = 21;

                // The snapshot of the record as loaded goes out as OldLiabilitysInfo. The new
                // record carries only Id and State, plus AppealAmount on the appeal path.
                NMLiabilitysInfo oldInfo = (NMLiabilitysInfo)EntityConvert.PropertyClone(m_NMLiabilitysInfo);

                NMRequestInfo requestInfo = new NMRequestInfo()
                {
                    NMLiabilityReplyInfo = replyInfo,
                    NMLiabilitysInfo = info,
                    OldLiabilitysInfo = oldInfo
                };

                string request = JsonConvert.SerializeObject(requestInfo, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                var dr = ServiceInvoker.Invoke<INetWorkManageService, ResponseBase>(Service => Service.StationaAgreeProcess(request), C5.Common.ModuleName.CRM);
                // A null response means the call returned nothing usable. A non-zero RetVal
                // carries the server's FailMessage, and only RetVal 0 counts as success.
                if (dr == null)
                {
                    this.HideProgress();
                    CommonUI.ShowNoticeMessageBox("服务器响应异常，请联系系统管理员!");
                    return;
                }
                if (dr.RetVal != 0)//失败
                {
                    this.HideProgress();
                    CommonUI.ShowNoticeMessageBox(dr.FailMessage);
                    return;
                }
                CommonUI.ShowNoticeMessageBox("数据保存成功!");
                btnSave.Enabled = false;
                ClearData();
                OnDoClearEvent();
                #endregion
            }
            else
            {
                #region 申诉

                if (this.m_NMLiabilitysInfo == null)
                {
                    CommonUI.ShowNoticeMessageBox("进行中的任务为空！");
                    return;
                }
                // Progress is shown before validation, so each early return below has to hide it
                // again.
                ShowProgress("正在上传数据,请稍后...");
                if (string.IsNullOrEmpty(txtAgree.Text))
                {
                    this.HideProgress();
                    new BaseCommon().SetError(txtAgree, "申诉原因不能为空!");
                    return;
                }
                if (galleryControl2.Gallery.Groups[0].Items.Count == 0)
                {
                    this.HideProgress();
                    CommonUI.ShowNoticeMessageBox("上传图片张数至少为 1 张！");
                    return;
                }

                List<PictureInfo> pictureInfo = null;
                List<string> mailNos = new List<string>();
                NMLiabilityReplyInfo replyInfo = GetLiabilityReplyInfo();

                if (galleryControl2.Gallery.Groups[0].Items.Count > 0)
                {
                    // The dictionary keys are passed along with the waybill number. On success,
                    // ValidatePicture fills pictureInfo by ref, and on failure it fills message,
                    // which is shown to the user.
                    mailNos.AddRange(m_Image.Keys.ToList<string>());
                    string message=null;
                    if (!new BaseCommon().ValidatePicture(replyInfo.WaybillNo,ref message, ref pictureInfo, mailNos, HandleProcess))
                    {
                        this.HideProgress();
                        CommonUI.ShowNoticeMessageBox(message);
                        return;
                    }
                }

                try
                {

                    // Links the appeal photos to this reply through LiabilityReplyId and stamps
                    // them with the current user's station and login.
                    NMLiabilityReplyPicInfo picInfo = new NMLiabilityReplyPicInfo()
                    {
                        PictureType = "申诉",
                        ProblemId = m_NMLiabilitysInfo.ProblemId,
                        LiabilityReplyId = replyInfo.Id,
                        ReportStation = AuthManager.AuthUserInfo.StationId,
                        DeleteTag = "0",
                        CreateStationCode = AuthManager.AuthUserInfo.StationId,
                        CreateUserCode = AuthManager.AuthUserInfo.LoginName
                    };

                    #region 定责信息

                    // Appeal path: the reply gets state 42 and the liability record gets state 22.
                    replyInfo.State = 42;
                    NMLiabilitysInfo info = new NMLiabilitysInfo();
                    info.Id = replyInfo.LiabilityId;
                    info.State = 22;
                    info.AppealAmount = amount;

                    NMLiabilitysInfo oldInfo = (NMLiabilitysInfo)EntityConvert.PropertyClone(m_NMLiabilitysInfo);

                    NMRequestInfo requestInfo = new NMRequestInfo()
                    {
                        NMLiabilityReplyInfo = replyInfo,
                        NMLiabilityReplyPicInfo = picInfo,
                        NMLiabilitysInfo = info,
                        OldLiabilitysInfo = oldInfo,
                        PictureInfo = pictureInfo
                    };

                    string request = JsonConvert.SerializeObject(requestInfo, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                    // Only the appeal call runs inside try. Any exception hides the progress and
                    // goes to ExceptionHelper under the UI_Layer policy.
                    ResponseBase result = ServiceInvoker.Invoke<INetWorkManageService, ResponseBase>(Service => Service.StationAppealString(request), C5.Common.ModuleName.CRM);
                    if (result == null)
                    {
                        this.HideProgress();
                        CommonUI.ShowNoticeMessageBox("服务器响应异常，请联系系统管理员!");
                        return;
                    }
                    if (result.RetVal != 0)//失败
                    {
                        this.HideProgress();
                        CommonUI.ShowNoticeMessageBox(result.FailMessage);
                        return;
                    }

                    #endregion

                    this.HideProgress();
                    btnSave.Enabled = false;
                    CommonUI.ShowNoticeMessageBox("数据保存成功!");
                    ClearData();
                    OnDoClearEvent();
                }
                catch (Exception ex)
                {
                    this.HideProgress();
                    ExceptionHelper.HandleException(ex, PolicyEmnu.UI_Layer);
                }
                #endregion
            }
        }

        private void radioProcessing_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioProcessing.SelectedIndex == 0)
            {
                labelControl2.Visible = false;
                txtAgree.Text = "同意由责任网点赔偿！";
                btnBrowse.Visible = false;
                galleryControl2.Visible = false;
                // Gallery items and their images are cleared when agree is chosen, so a later switch
                // back to appeal starts with no photos.
                galleryControl2.Gallery.Groups[0].Items.Clear();
                m_Image.Clear();
            }
            else
            {
                // Appeal mode shows the photo controls and empties the reason, so the user has to
                // type one before saving.
                labelControl2.Visible = true;
                txtAgree.Text = string.Empty;
                btnBrowse.Visible = true;
                galleryControl2.Visible = true;
            }
        }

        /// <summary>
        /// 表单
        /// </summary>
        /// <returns></returns>
        protected NMLiabilityReplyInfo GetLiabilityReplyInfo()
        {
            // Each call makes a new Guid, so the reply Id and the picture record's
            // LiabilityReplyId match only because btnSave_Click calls this once per save. The
            // reason text is trimmed, but the empty check in btnSave_Click runs on the untrimmed
            // text.
            int amount=1;
            NMLiabilityReplyInfo replyInfo = new NMLiabilityReplyInfo()
            {
                Id = Guid.NewGuid().ToString(),
                ProblemId = m_NMLiabilitysInfo.ProblemId,
                LiabilityId = m_NMLiabilitysInfo.Id,
                AppealAmount = amount,
                LiabilityStationReply = txtAgree.Text.Trim(),
                LiabilityStationCode = AuthManager.AuthUserInfo.StationId,
                LiabilityStationName = AuthManager.AuthUserInfo.StationName,
                LiabilityReplyUserCode = AuthManager.AuthUserInfo.LoginName,
                LiabilityReplyUserName = AuthManager.AuthUserInfo.UserName
            };

            return replyInfo;
        }
    }
}
