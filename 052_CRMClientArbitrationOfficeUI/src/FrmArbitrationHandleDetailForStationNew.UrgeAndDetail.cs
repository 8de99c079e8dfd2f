/*
 * Drives the station-side actions on one arbitration case: handing the case to the report form as
 * a delay or lost claim, replying to an urge with picture and recording evidence, viewing urge
 * evidence from the urge grid, loading case details, reacting to pushed notifications and
 * submitting the station's decision. OutDetail and OnNotify both query the liability list endpoint
 * for one liability. They then fill the shared fields applyInfo and liabilitys and redraw the form
 * through InterfaceSetValueNew, OnNotify doing so by way of initValues. The evidence collections
 * u_Image and audioList are filled by the picture editor, drag-and-drop and other handlers. The
 * urge reply and decision handlers read those collections, and the decision handler clears them
 * after a successful submit.
 */
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.UI;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;
using Newtonsoft.Json;
using C5.Common;
using C5.CRM.Common;
using C5.Mdm.Service.Contract;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using CefSharp.WinForms;
using Newtonsoft.Json.Linq;
using NORRAREL.Framework.Cef.Core;
using DevExpress.Utils.Drawing;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class FrmArbitrationHandleDetailForStationNew : FrmBase
    {
        /// <summary>
        /// 转延误
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChangeType_Click(object sender, EventArgs e)
        {
            // The case in ProblemApplyInfo is passed to a fresh report form. If that throws, the
            // user sees a notice and this detail form is also closed.
            try
            {
                FrmArbitrationReportAdd frm = new FrmArbitrationReportAdd();
                frm.ArbitrationOfficeToDelay(ProblemApplyInfo);
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("跳转遗失转延误申报界面失败");
                this.Close();
            }
        }

        /// <summary>
        /// 申诉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAppeal_Click(object sender, EventArgs e)
        {
            // The button stays disabled while btnSave_Click runs, so repeated clicks cannot start
            // a second save before the first returns. It is enabled again on both the normal path
            // and the exception path.
            try
            {
                btnAppeal.Enabled = false;
                btnSave_Click(null, null);
                btnAppeal.Enabled = true;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                btnAppeal.Enabled = true;
            }
        }

        /// <summary>
        /// 转遗失申报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnToLost_Click(object sender, EventArgs e)
        {
            // Same pattern as the delay conversion: the case is handed to a new report form, and
            // any exception shows a notice and closes this form.
            try
            {
                FrmArbitrationReportAdd frm = new FrmArbitrationReportAdd();
                frm.ArbitrationOfficeToLost(ProblemApplyInfo);
            }
            catch (Exception ex)
            {
                CommonUI.ShowNoticeMessageBox("跳转转遗失申报界面失败");
                this.Close();
            }
        }

        /// <summary>
        /// 督办回复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUrgeReply_Click(object sender, EventArgs e)
        {
            // The checks run in a fixed order: the reply text must be non-empty after trimming,
            // and an urge record must be loaded. If the urge requires pictures, at least one must
            // be present. Pictures are uploaded next, and only then are the recording rules
            // checked: recordings are required when flagged, with at most three. After that the
            // reply is posted.
            try
            {
                if (string.IsNullOrEmpty(txtReplyContent.Text.Trim()))
                {
                    CommonUI.ShowNoticeMessageBox("请输入回复内容");
                    txtReplyContent.Focus();
                    return;
                }

                // With no urge record loaded the handler returns without any message, because
                // there is nothing to attach the reply to.
                if (aoUrgeInfo == null)
                {
                    return;
                }

                // NeedPic is compared to the exact string "Y". Any other value, including null,
                // makes pictures optional.
                if (aoUrgeInfo.NeedPic == "Y" && u_Image.Count == 0)
                {
                    CommonUI.ShowNoticeMessageBox("请上传凭证图片");
                    galleryControl2.Focus();
                    return;
                }

                // From here on, every early return re-enables the button before leaving, so the
                // user can retry after fixing the input.
                btnUrgeReply.Enabled = false;

                if (u_Image.Count > 0)
                {

                    Logger.Write($"图片信息:{JsonConvert.SerializeObject(u_Image)}");

                    // uploudPicInfo uploads the gallery images and returns a list of identifiers.
                    // These are joined into ReplyPics below.
                    var list = uploudPicInfo(galleryControl2,u_Image);

                    Logger.Write($"上传完图片信息:{JsonConvert.SerializeObject(list)}");

                    string picIds = "";
                    // If the upload yields null or an empty list, the reply is not posted and
                    // ReplyPics is left unchanged.
                    if (list == null || list.Count == 0)
                    {
                        btnUrgeReply.Enabled = true;
                        return;
                    }
                    else
                    {
                        if (list.Count > 0)
                        {
                            // Joins the identifiers with commas and no leading separator, because
                            // the first item is added while picIds is still empty. For example,
                            // "a", "b" and "c" become "a,b,c".
                            foreach (var item in list)
                            {
                                if (string.IsNullOrEmpty(picIds))
                                {
                                    picIds = picIds + item;
                                }
                                else
                                {
                                    picIds = picIds + "," + item;
                                }
                            }
                        }
                    }
                    aoUrgeInfo.ReplyPics = picIds;
                }

                // NeedAudio uses the same "Y" flag convention as NeedPic. A null or empty
                // audioList fails the check.
                if (aoUrgeInfo.NeedAudio == "Y" && (audioList == null || audioList.Count == 0))
                {
                    CommonUI.ShowNoticeMessageBox("请上传凭证录音");
                    btnUrgeReply.Enabled = true;
                    return;
                }

                if (audioList != null && audioList.Count > 0)
                {
                    Logger.Write("录音文件条数:" + audioList.Count);
                    // More than three recordings stops the reply. Four files, for example, produce
                    // the notice and no request is sent.
                    if (audioList.Count > 3)
                    {
                        CommonUI.ShowNoticeMessageBox("录音文件最多只能上传3条！");
                        btnUrgeReply.Enabled = true;
                        return;
                    }
                }

                string replyAudios = "";

                if (audioList != null && audioList.Count > 0)
                {
                    Logger.Write($"录音文件:{JsonConvert.SerializeObject(audioList)}");

                    // Each name is prefixed with a comma, so the result starts with one. Files "x"
                    // and "y" give ",x,y".
                    foreach (var item in audioList)
                    {
                        replyAudios += "," + item.Name;
                    }

                    aoUrgeInfo.UrgeAudios = replyAudios;
                }

                aoUrgeInfo.ReplyContent = txtReplyContent.Text.Trim();

                // The whole aoUrgeInfo object is posted as the request body. By this point it
                // carries ReplyPics, UrgeAudios and ReplyContent as set above.
                string url = strUrl + "arbitrageUrge/reply";

                var body = EncryptHttpHelper.OpenHttpRequest<DataBody<object>, AoUrgeInfo>(url, aoUrgeInfo);

                // Only a response whose message is exactly "success" counts as success. A null
                // response is reported as a failure.
                if (body == null || (body != null && body.message != "success"))
                {
                    CommonUI.ShowNoticeMessageBox("回复督办失败！");
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("督办回复成功，请及时关注仲裁处理进度！");

                    // On success the tab switches: page 9 is shown and selected, page 8 is hidden.
                    // The urge list for ProblemApplyInfo.Id is then reloaded into gridControl2, so
                    // the grid shows the new reply.
                    xtraTabPage9.PageVisible = true;
                    xtraTabControl1.SelectedTabPage = xtraTabPage9;
                    xtraTabPage8.PageVisible = false;

                    IList<AoUrgeInfo> list = new List<AoUrgeInfo>();

                    list = new CRM.Client.ArbitrationOffice.UI.AoCommonHelper().GetUrgeInfosByLiaId(null, ProblemApplyInfo.Id);

                    gridControl2.DataSource = list;
                }
            }
            catch (Exception ex)
            {
                // The button is re-enabled here and again after the try block. Every path that
                // reaches the end of the handler therefore leaves it enabled.
                btnUrgeReply.Enabled = true;
                CommonUI.HandleUIException(ex);
            }

            btnUrgeReply.Enabled = true;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUrgeClose_Click(object sender, EventArgs e)
        {
            // Closes the form without checking for unsaved reply text or evidence.
            this.Close();
        }

        /// <summary>
        /// 督办回复图片上传
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryControl2_Click(object sender, EventArgs e)
        {
            // Opens the shared picture editor on galleryControl2 over u_Image, with
            // PictureUrgeBackHandler as the callback. btnOpen_Click makes the identical call, so
            // both routes fill the same evidence list.
            try
            {
                new BaseCommon().PictureShowEdit(galleryControl2, u_Image, 6, false, null, PictureUrgeBackHandler);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 凭证上传
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Same call as galleryControl2_Click, so pictures chosen here land in u_Image
                // alongside any already picked there.
                new BaseCommon().PictureShowEdit(galleryControl2, u_Image, 6, false, null, PictureUrgeBackHandler);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 图片拖拽 上传回复凭证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryControl2_DragDrop(object sender, DragEventArgs e)
        {
            // Dropped files are handed to the shared drag-drop helper together with u_Image, so
            // dragged pictures join the same list the reply handler uploads.
            DragDropGalleryControl(e, galleryControl2, u_Image);
        }

        /// <summary>
        /// 拽拖检查
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryControl2_DragEnter(object sender, DragEventArgs e)
        {
            // Delegates the drag-enter check to the shared helper, which decides whether the drag
            // is accepted over the gallery.
            DragEnterGalleryControl(e);
        }

        /// <summary>
        /// 图片查看（回复凭证） 弹出窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Works on the focused row of gridView2 cast to AoUrgeInfo. If no row is focused,
                // or the row has no reply pictures, nothing is shown.
                AoUrgeInfo info = gridView2.GetFocusedRow() as AoUrgeInfo;

                if(info!=null && info.ReplyPicList!=null && info.ReplyPicList.Count>0)
                {
                    FrmPicShow frm = new FrmPicShow();

                    // The viewer title combines the replying station code, a fixed label and the
                    // picture count. For example, code "S1" with two pictures gives "S1督办回复：2张图片".
                    frm.ShowEdit(info.ReplyPicList, info.ReplyStationCode + "督办回复：" + info.ReplyPicList.Count + "张图片");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 图片查看 （督办凭证）弹出窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                AoUrgeInfo info = gridView2.GetFocusedRow() as AoUrgeInfo;

                // Same as the reply picture viewer but for the urge's own evidence list. The title
                // carries only the count, with no station code.
                if (info != null && info.UrgePicList != null && info.UrgePicList.Count > 0)
                {
                    FrmPicShow frm = new FrmPicShow();

                    frm.ShowEdit(info.UrgePicList, "督办凭证：" + info.UrgePicList.Count + "张图片");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 自定义显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // The three button columns are matched by their designer names. Each one enables its
            // first right-hand button only when the row has data: gridColumn16 checks ReplyPics,
            // gridColumn33 checks UrgeAudios and gridColumn19 checks UrgePics. Renaming a column
            // in the designer silently turns its check off.
            if (e.Column.Name == "gridColumn16")
            {
                // The cell's view info is cast to ButtonEditViewInfo. A null result ends the whole
                // handler, which is harmless because a cell belongs to only one of the three
                // columns.
                ButtonEditViewInfo info = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;

                if (info == null)
                {
                    return;
                }
                // A null value and an empty string both count as no data. For example, ReplyPics
                // "" greys the button out, while "p1" enables it and draws it in the normal state.
                if (gridView2.GetRowCellValue(e.RowHandle, "ReplyPics") != null && Convert.ToString(gridView2.GetRowCellValue(e.RowHandle, "ReplyPics")) != "")
                {
                    info.RightButtons[0].Button.Enabled = true;
                    info.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
                else
                {
                    info.RightButtons[0].Button.Enabled = false;
                    info.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                }
            }
            if (e.Column.Name == "gridColumn33")
            {
                ButtonEditViewInfo info = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;

                if (info == null)
                {
                    return;
                }
                if (gridView2.GetRowCellValue(e.RowHandle, "UrgeAudios") != null && Convert.ToString(gridView2.GetRowCellValue(e.RowHandle, "UrgeAudios")) != "")
                {
                    info.RightButtons[0].Button.Enabled = true;
                    info.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
                else
                {
                    info.RightButtons[0].Button.Enabled = false;
                    info.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                }
            }
            if (e.Column.Name == "gridColumn19")
            {
                ButtonEditViewInfo info = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;

                if (info == null)
                {
                    return;
                }

                if (gridView2.GetRowCellValue(e.RowHandle, "UrgePics") != null && Convert.ToString(gridView2.GetRowCellValue(e.RowHandle, "UrgePics")) != "")
                {
                    info.RightButtons[0].Button.Enabled = true;
                    info.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
                else
                {
                    info.RightButtons[0].Button.Enabled = false;
                    info.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                }
            }
        }

        /// <summary>
        /// 详情
        /// </summary>
        /// <param name="id"></param>
        public void OutDetail(object[] id)
        {
            // Expects a string array holding, in order, the liability id, the apply id and the
            // waybill number. Three entries are read, so a shorter array ends up in the catch
            // block.
            try
            {
                string[] ids = id as string[];

                if (ids != null && ids.Length > 0)
                {

                    LiabilitysInfo reqInfo2 = new LiabilitysInfo();

                    reqInfo2.Id = ids[0];

                    reqInfo2.ApplyId = ids[1];

                    reqInfo2.WaybillNo = ids[2];

                    // The request is sent with Remark "all", the same value OnNotify uses for this
                    // query.
                    reqInfo2.Remark = "all";

                    string service2 = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;

                    string url2 = service2 + "/v1/ao/liability/getLiabilityList";

                    var apply = EncryptHttpHelper.OpenHttpRequest<NewPageData<LiabilitysInfo>, LiabilitysInfo>(url2, reqInfo2);

                    // The server result is used only when status is "0" and at least one row comes
                    // back; its first row then replaces the request object. Otherwise the partly
                    // filled request, holding only Id, ApplyId, WaybillNo and Remark, is carried
                    // forward as the liability.
                    if (apply != null && apply.status == "0" && apply.Data.DataBody != null && apply.Data.DataBody.Count > 0)
                    {
                        reqInfo2 = apply.Data.DataBody[0];
                    }

                    // The liability is serialized as indented JSON with null properties omitted.
                    // It is then passed as a plain string to FindProblemLiabilitysInfoString
                    // through ServiceInvoker.
                    var request = JsonConvert.SerializeObject(reqInfo2, Newtonsoft.Json.Formatting.Indented, new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    });

                    string x = ServiceInvoker.Invoke<IArbitrationProblemHandleService, string>(service => service.FindProblemLiabilitysInfoString(request), C5.Common.ModuleName.CRM);

                    var result = JsonConvert.DeserializeObject<ResponseMessage<ProblemLiabilitysResponseInfo>>(x);

                    // HandleBusinessRetval decides whether the response is usable. A false result
                    // stops here with the form untouched.
                    var response = new BaseCommon().HandleBusinessRetval(result, null);
                    if (!response)
                    {
                        return;
                    }

                    // A response without Source leaves the form as it was. Otherwise the case and
                    // liability are stored, detail mode is turned off and the form is redrawn.
                    if (result != null &&  result.Source != null)
                    {
                        try
                        {
                            applyInfo = result.Source.ProblemApplyInfo;
                            liabilitys = reqInfo2;
                            isDetails = false;
                            InterfaceSetValueNew();

                            //更改标签页名称 支持多页签
                            FrmMainBase mainFrom = FrmMainParent.GetFrmMain;
                            // The main window's tab for this form is renamed to the case's waybill
                            // number, so several open cases can be told apart.
                            mainFrom.SetTabPageName(this, applyInfo.WaybillNo);
                        }
                        catch (Exception ex)
                        {
                            CommonUI.HandleUIException(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 修改传入值（详情使用）
        /// </summary>
        /// <param name="liability"></param>
        public void initValues(LiabilitysInfo liability, bool isDetail)
        {
            try
            {
                // The full case is fetched by the liability's ApplyId. A null response skips
                // everything below and leaves the current display unchanged.
                ProblemApplyResponseInfo problemResponse = SearchPcProblemApplyInfo(liability.ApplyId);

                if (problemResponse != null)
                {
                    this.applyInfo = problemResponse.ProblemApplyInfo;
                    this.PicList = problemResponse.ProblemApplyPicInfo;
                    this.liabilitys = liability;
                    this.LiabilitysInfos = problemResponse.LiabilitysInfos;

                    // Recording information is loaded only when the apply state is 30 or 31, or
                    // the liability state is 20.
                    if (applyInfo.State == 30 || applyInfo.State == 31 || liabilitys.State == 20)
                    {
                        initVoiceInfo();
                    }

                    // The changed-waybill lookup runs only when the apply state is 30 and the
                    // apply type is 663.
                    if (applyInfo.State == 30 && applyInfo.ApplyType == 663)
                    {
                        changeWayInfo = searchChangeWaybillNo();
                    }

                    // The liability-user buttons, labels and layout items are first reset to their
                    // default state. This matters because initValues can run again on the same
                    // form through OnNotify, and a lock applied for an earlier liability must not
                    // carry over.
                    btnAddLiabilityUser.Enabled = true;
                    btnLiabilityUser.Enabled = true;
                    btnLiabilityUserSend.Enabled = true;

                    labelControl12.Visible = false;
                    layoutControlItem26.Visibility = LayoutVisibility.Never;
                    layoutControlItem27.Visibility = LayoutVisibility.Never;

                    labelControl19.Visible = false;
                    layoutControlItem28.Visibility = LayoutVisibility.Never;
                    layoutControlItem29.Visibility = LayoutVisibility.Never;

                    // The three payment status labels are cleared first, so an empty billStateName
                    // leaves them blank instead of keeping a previous case's text.
                    lblPayStatusName.Text = string.Empty;
                    lblPayStateNameL.Text = string.Empty;
                    lblPayStateNameS.Text = string.Empty;
                    if (!string.IsNullOrEmpty(liabilitys.billStateName))
                    {
                        lblPayStatusName.Text = liabilitys.billStateName;
                        lblPayStateNameL.Text = liabilitys.billStateName;
                        lblPayStateNameS.Text = liabilitys.billStateName;
                    }

                    // liabilityUserState is nullable. Only the value 1 disables the three
                    // liability-user buttons and reveals the two hidden label and layout groups.
                    // Null or any other value keeps the defaults set above.
                    if (liabilitys.liabilityUserState != null && liabilitys.liabilityUserState == 1)
                    {
                        btnAddLiabilityUser.Enabled = false;
                        btnLiabilityUser.Enabled = false;
                        btnLiabilityUserSend.Enabled = false;

                        labelControl12.Visible = true;
                        layoutControlItem26.Visibility = LayoutVisibility.Always;
                        layoutControlItem27.Visibility = LayoutVisibility.Always;

                        labelControl19.Visible = true;
                        layoutControlItem28.Visibility = LayoutVisibility.Always;
                        layoutControlItem29.Visibility = LayoutVisibility.Always;
                    }

                    // Every field, including the detail flag, the goods list and the full
                    // response, is assigned before InterfaceSetValueNew is called.
                    this.isDetails = isDetail;

                    iGoodsList = problemResponse.goodsInfos;

                    problemApplyResponseInfo = problemResponse;

                    InterfaceSetValueNew();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 监测消息，刷新界面 
        /// </summary>
        public override void OnNotify(object[] append, string msgtype)
        {
            // The first notification argument is converted to a TraceStepResponse by a JSON round
            // trip. The liability query is then repeated as in OutDetail, with EXTEND10 also set.
            Logger.Write($"申诉处理进来了");
            try
            {
                TraceStepResponse traceResposne = NORRAREL.Framework.Client.Net.DataConvert.JsonToType<TraceStepResponse>(NORRAREL.Framework.Client.Net.DataConvert.TypeToJson(append[0]));
                Logger.Write($"申诉处理进来了11:{JsonConvert.SerializeObject(traceResposne)}");

                LiabilitysInfo reqInfo2 = new LiabilitysInfo();

                reqInfo2.Id = traceResposne.LiabilityId;

                reqInfo2.ApplyId = traceResposne.Id;

                reqInfo2.WaybillNo = traceResposne.WaybillNo;

                reqInfo2.EXTEND10 = "我收到的处理";

                reqInfo2.Remark = "all";

                string service2 = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;

                string url2 = service2 + "/v1/ao/liability/getLiabilityList";

                var apply = EncryptHttpHelper.OpenHttpRequest<NewPageData<LiabilitysInfo>, LiabilitysInfo>(url2, reqInfo2);

                Logger.Write($"申诉处理进来了11:{JsonConvert.SerializeObject(apply)}");

                // As in OutDetail, the first returned row replaces the request only when status is
                // "0" and rows are present. Otherwise the partly filled request is passed to
                // initValues.
                if (apply != null && apply.status == "0" && apply.Data.DataBody != null && apply.Data.DataBody.Count > 0)
                {
                    reqInfo2 = apply.Data.DataBody[0];
                }
                // An empty Type reloads the form in normal mode, and "details" reloads it in
                // detail mode. Any other Type value leaves the form unchanged.
                if (string.IsNullOrEmpty(traceResposne.Type))
                {
                    initValues(reqInfo2, false);
                }
                else
                {
                    if (!string.IsNullOrEmpty(traceResposne.Type) && traceResposne.Type == "details")

                        initValues(reqInfo2, true);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Submits the station's decision on the current liability. A null decision and the value
        /// -1 (nothing chosen) are both rejected before the button is disabled. The decision value
        /// is unboxed as int, so it must be an integer.
        /// </summary>
        public void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (lpMyDecision.EditValue == null)
                {
                    CommonUI.ShowNoticeMessageBox("我的决定值异常，请检查！");
                    return;
                }

                if ((int)lpMyDecision.EditValue == -1)
                {
                    CommonUI.ShowNoticeMessageBox("请选择我的决定");
                    return;
                }

                simpleButton1.Enabled = false;

                AppealLiabilityRequest request = new AppealLiabilityRequest();

                request.handleType = (int)lpMyDecision.EditValue;

                // The liability and apply ids are taken from LiabilitysInfo, and the current
                // applyInfo travels with the request as the problem info.
                request.id = LiabilitysInfo.Id;

                request.applyId = LiabilitysInfo.ApplyId;

                request.problemInfo = this.applyInfo;

                bool isTrue = false;

                // The confirmation prompt appears only when all of these hold: iCheck is 0, the
                // apply type is 663, iJiangFaYiZhi is 0, isTuiHui is set and the decision is 15.
                // Every other combination submits directly through liabilityHandle.
                if (iCheck == 0 && applyInfo.ApplyType == 663 && this.iJiangFaYiZhi == 0)
                {

                    if (this.isTuiHui)
                    {
                        if ((int)lpMyDecision.EditValue == 15)
                        {
                            string checkMessage = "结合您的描述系统修改申诉类型为：向发件方申诉-快件退回";

                            // radioGroup2 values 0, 1 and 2 each append a different suffix. Values
                            // 1 and 2 also append the number from textEdit1 when it is not blank.
                            // For example, value 1 with "A1" gives "…-换单退。换单单号:A1".
                            if (this.radioGroup2.EditValue != null)
                            {
                                if (Convert.ToInt32(this.radioGroup2.EditValue) == 0)
                                {
                                    checkMessage = checkMessage + "-原单退";
                                }
                                else if (Convert.ToInt32(this.radioGroup2.EditValue) == 1)
                                {
                                    checkMessage = checkMessage + "-换单退";

                                    if (!string.IsNullOrEmpty(this.textEdit1.Text.Trim()))
                                    {
                                        checkMessage = checkMessage + "。换单单号:" + this.textEdit1.Text;
                                    }
                                }
                                else if (Convert.ToInt32(this.radioGroup2.EditValue) == 2)
                                {
                                    checkMessage = checkMessage + "-非华捷退";
                                    if (!string.IsNullOrEmpty(this.textEdit1.Text.Trim()))
                                    {
                                        checkMessage = checkMessage + "。非华捷退单号:" + this.textEdit1.Text;
                                    }
                                }
                            }

                            checkMessage = checkMessage + ",请确认是否继续提交？\r\n\r\n\r\n";
                            checkMessage = checkMessage + "请及时退回并跟进物流更新，48小时内有下一环节的操作记录(含签收记录)，系统自动散销处理，否则系统自动赔付\r\n";
                            checkMessage = checkMessage + "在规定时效内未有效退回快件将视为'违规申诉'，按违规处理500元/次且不予申诉\r\n\r\n";

                            // iCheck is incremented whether the user answers Yes or No, so the
                            // prompt appears at most once. After a No, the next click skips it and
                            // submits straight away through the outer else branch.
                            if (CommonUI.ShowQuestionMessageBox(string.Format(checkMessage)) == DialogResult.Yes)
                            {
                                // liabilityHandle sends the request and returns whether it
                                // succeeded. That result decides between the cleanup below and
                                // re-enabling the button.
                                isTrue = liabilityHandle(request, isTrue);
                                iCheck++;
                            }
                            else
                            {
                                iCheck++;
                            }
                        }
                        else
                        {
                            isTrue = liabilityHandle(request, isTrue);
                        }
                    }
                    else
                    {
                        isTrue = liabilityHandle(request, isTrue);
                    }
                }
                else
                {
                    isTrue = liabilityHandle(request, isTrue);
                }

                // On success the picture list, both recording lists and the evidence grid are
                // cleared. If both a refresh handler and a parent form exist, the refresh is
                // queued on the parent's UI thread with BeginInvoke, passing the original sender
                // and event args. The form then closes.
                if (isTrue)
                {
                    f_Image.Clear();
                    audioList = new List<FileInfos>();
                    audioFileList = new List<FileInfos>();
                    this.gridControl3.DataSource = null;
                    this.gridControl3.Refresh();

                    if (this.HandleRefreshForm != null && this.ParentForm != null)
                    {
                        this.ParentForm.BeginInvoke(this.HandleRefreshForm, new object[]
                        {
                            sender,
                            e
                        });
                    }
                    Close();
                }
                else
                {
                    // On a failed or declined submit the button is enabled again so the user can
                    // change the decision and retry.
                    simpleButton1.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                simpleButton1.Enabled = true;
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
