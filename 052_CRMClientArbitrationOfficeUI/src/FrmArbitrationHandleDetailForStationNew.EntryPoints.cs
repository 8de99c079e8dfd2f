/*
 * Entry points that other screens call to open one problem application in this form, either for
 * liability feedback or for a supervision (urge) ticket. The liability entries fetch the
 * application by id with SearchPcProblemApplyInfo and copy parts of the response into form fields.
 * They then reset and, where needed, lock the liability-user controls, have the main window load
 * this form for the waybill, and run InterfaceSetValueNew. The urge entries fetch the application
 * the same way, resolve an urge id, and fill the screen through InterfaceSetValueFroUrge. The
 * query helpers post to configured services through EncryptHttpHelper, treat status "0" as
 * success, and return null on other outcomes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.Base;
using C5.Common.Client;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using C5.Mdm.Client.Util;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Data;
using NORRAREL.SecurityCenter.Core;
using CRM.Client.ArbitrationOffice.Business;
using CefSharp;
using C5.CRM.Client.Common.UI;
using NORRAREL.WDGJ.Client.CoreManager;
using System.Collections.Generic;
using NORRAREL.CusMen.WebService.Contract.CompCusManen;
using CRM.Client.ArbitrationOffice.UI.Views.CusPro;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;
using DevExpress.Utils.Menu;
using NPOI.SS.Formula.Functions;
using CRM.Client.ArbitrationOffice.UI.UserControls;
using CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class FrmArbitrationHandleDetailForStationNew : FrmBase
    {
        /// <summary>
        /// 责任反馈部分传值
        /// </summary>
        /// <param name="liaJson"></param>
        /// <param name="isDetail"></param>
        public void toArbitrationHandleDetailForStationNew(string liaJson, bool isDetail)
        {
            // Any failure in parsing, querying or filling goes to CommonUI.HandleUIException
            // instead of reaching the caller, so fields assigned before the failure keep their new
            // values.
            try
            {
                // A malformed string throws a JsonException. A JSON "null" gives a null object, so
                // reading ApplyId throws. Both cases land in the catch block.
                LiabilitysInfo liability = JsonConvert.DeserializeObject<LiabilitysInfo>(liaJson);

                // The response is used without a null check; a null response throws on the next
                // line and is handled by the catch block.
                ProblemApplyResponseInfo response = SearchPcProblemApplyInfo(liability.ApplyId);

                applyInfo = response.ProblemApplyInfo;

                PicList = response.ProblemApplyPicInfo;

                // The caller's deserialized liability becomes the current one. The response's own
                // list is kept separately in LiabilitysInfos.
                liabilitys = liability;

                LiabilitysInfos = response.LiabilitysInfos;

                // Controls are first reset to the unlocked state, so a form reused for another
                // record does not keep the locked state from an earlier call.
                btnAddLiabilityUser.Enabled = true;
                btnLiabilityUser.Enabled = true;
                btnLiabilityUserSend.Enabled = true;
                labelControl12.Visible = false;
                layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                labelControl19.Visible = false;
                layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem29.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // The three payment-state labels are cleared and then filled only when
                // billStateName is non-empty, so an empty name never leaves stale text.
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
                // liability-user buttons and shows labels 12 and 19 with layout items 26 to 29;
                // null or any other value keeps the reset state.
                if (liabilitys.liabilityUserState != null && liabilitys.liabilityUserState == 1)
                {
                    btnAddLiabilityUser.Enabled = false;
                    btnLiabilityUser.Enabled = false;
                    btnLiabilityUserSend.Enabled = false;
                    labelControl12.Visible = true;
                    layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    labelControl19.Visible = true;
                    layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem29.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }

                this.isDetails = isDetail;

                iGoodsList = response.goodsInfos;

                problemApplyResponseInfo = response;

                

                // Control.Invoke runs LoadView on the main window's thread and blocks until it
                // finishes. The view is therefore loaded before InterfaceSetValueNew runs on the
                // calling thread.
                FrmMainBase.GetFrmMain.Invoke(new Action(() =>
                {
                    FrmMainBase.GetFrmMain.LoadView(this, applyInfo.WaybillNo, 5);
                }));
                    InterfaceSetValueNew();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 来自我的工作台外部调用接口
        /// </summary>
        /// <param name="liability"></param>
        public void ShowEditNew(LiabilitysInfo liability, bool isDetail)
        {
            // The enum values are cast to int once, so they can be compared with the integer State
            // and ApplyType fields below.
            int issueInStationFlag = (int)ApplyState.IssueInStation;//件在网点状态=30
            int issueInStationCheckFlag = (int)ApplyState.IssueInStationCheck;//生成中=31
            int waybillChange = (int)ApplyTypeString.WaybillChange;//运单更改类型=663

            try
            {
                ProblemApplyResponseInfo response = SearchPcProblemApplyInfo(liability.ApplyId);

                applyInfo = response.ProblemApplyInfo;

                PicList = response.ProblemApplyPicInfo;

                liabilitys = liability;

                LiabilitysInfos = response.LiabilitysInfos;

                // Voice information is loaded when the application is in either in-station state,
                // or when the liability's own State is ReplyNo; the liability condition applies
                // whatever the application state.
                if (applyInfo.State == issueInStationFlag || applyInfo.State == issueInStationCheckFlag || (liabilitys.State == (int)LiabilitysStateEnum.ReplyNo))
                {
                    this.initVoiceInfo();
                }

                // Change-waybill data is fetched only for a waybill-change application in the
                // in-station state. In other cases changeWayInfo is not touched here and keeps its
                // previous value.
                if (applyInfo.State == issueInStationFlag && applyInfo.ApplyType == waybillChange)
                {
                    changeWayInfo = this.searchChangeWaybillNo();
                }

                // Same reset-then-lock sequence as in toArbitrationHandleDetailForStationNew, so
                // both entry points leave the controls in the same state for the same liability.
                btnAddLiabilityUser.Enabled = true;
                btnLiabilityUser.Enabled = true;
                btnLiabilityUserSend.Enabled = true;
                labelControl12.Visible = false;
                layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                labelControl19.Visible = false;
                layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem29.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                lblPayStatusName.Text = string.Empty;
                lblPayStateNameL.Text = string.Empty;
                lblPayStateNameS.Text = string.Empty;
                if (!string.IsNullOrEmpty(liabilitys.billStateName))
                {
                    lblPayStatusName.Text = liabilitys.billStateName;
                    lblPayStateNameL.Text = liabilitys.billStateName;
                    lblPayStateNameS.Text = liabilitys.billStateName;
                }

                if (liabilitys.liabilityUserState != null && liabilitys.liabilityUserState == 1)
                {
                    btnAddLiabilityUser.Enabled = false;
                    btnLiabilityUser.Enabled = false;
                    btnLiabilityUserSend.Enabled = false;
                    labelControl12.Visible = true;
                    layoutControlItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    labelControl19.Visible = true;
                    layoutControlItem28.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem29.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }

                this.isDetails = isDetail;

                iGoodsList = response.goodsInfos;

                problemApplyResponseInfo = response;

                FrmMainBase.GetFrmMain.Invoke(new Action(() =>
                {
                    FrmMainBase.GetFrmMain.LoadView(this, applyInfo.WaybillNo, 5);
                }));
                    InterfaceSetValueNew();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }

        /// <summary>
        /// 查询责任回复信息
        /// </summary>
        /// <param name="applyId">申请件Id</param>
        /// <returns>IList<LiabilityReply></returns>
        public IList<LiabilityReplyInfo> getLiabilityReplyInfoById(string applyId)
        {
            // The field is cleared first, so a failed or empty query returns null rather than the
            // list from an earlier call.
            liaReplyList = null;
            try
            {
                LiabilityReplyInfo param = new LiabilityReplyInfo();
                param.ApplyId = applyId;

                // The URL is the configured base address of NewArbitrationOfficeService followed
                // by a fixed path.
                string serviceAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                string url = serviceAddress + "/v1/ao/liability/getLiabilityReplyById";

                BodyResponse<NewPageData<LiabilityReplyInfo>> response = EncryptHttpHelper.OpenHttpRequest<NewPageData<LiabilityReplyInfo>, LiabilityReplyInfo>(url, param);

                // liaReplyList is filled only when the status is "0" and at least one row came
                // back. On failure, an exception or an empty reply the field stays null, and null
                // is returned.
                if (response != null && response.status == "0")
                {
                    // response.Data is read without a null check; a null Data throws and the catch
                    // block handles it, leaving the field null.
                    if (response.Data.DataBody != null && response.Data.DataBody.Count > 0)
                    {
                        NewPageData<LiabilityReplyInfo> reply = response.Data;
                        if (reply.DataBody != null && reply.DataBody.Count > 0)
                        {
                            liaReplyList = reply.DataBody;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

            return liaReplyList;
        }

        /// <summary>
        /// 根据ApplyId查询商品信息
        /// </summary>
        /// <param name="applyId"></param>
        /// <returns></returns>
        public List<AoGoodsInfo> SearchAoGoodsInfos(string applyId)
        {
            // Stays null unless the call succeeds and returns an items list.
            List<AoGoodsInfo> aoGoodsList = null;
            try
            {
                string url = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress + "arbitrageConsult/searchGoodsInfoByApplyId";
                A_ProblemApplyCriterion request = new A_ProblemApplyCriterion();
                request.Id = applyId;
                BodyResponse<DataBody<AoGoodsInfo>> response = EncryptHttpHelper.OpenHttpRequest<DataBody<AoGoodsInfo>, A_ProblemApplyCriterion>(url, request);

                // A null response or any status other than "0" returns null. Status "0" with a
                // null Data or items list also ends with null.
                if (response == null || (response != null && response.status != "0"))
                {
                    return null;
                }
                else if (response != null && response.Data != null && response.Data.items != null)
                {
                    aoGoodsList = response.Data.items;
                }
            }
            catch (Exception ex)
            {
                // Unlike the other helpers here, exceptions are only written to the log by
                // message, with no UI handling, and null is returned.
                Logger.Write("根据Id查询商品信息：" + ex.Message);
                return null;
            }
            return aoGoodsList;
        }

        #region 督办

        /// <summary>
        /// 处理督办（外部调用）
        /// </summary>
        /// <param name="liabilityStationCode"></param>
        /// <param name="applyId"></param>
        public void ShowHandleForUrge(string liabilityStationCode, string applyId)
        {
            Logger.Write("ShowHandleForUrge进来了....");
            // Handling an urge is always an editing action, so detail mode is switched off
            // regardless of the previous state.
            this.isDetails = false;
            ProblemApplyResponseInfo pcResponse = SearchPcProblemApplyInfo(applyId);
            if (pcResponse != null && pcResponse.ProblemApplyInfo != null)
            {
                string ticketNo = "";
                // Urges are looked up for this station and application pair.
                IList<AoUrgeInfo> urge = GetUrgeDetailByLiaId(liabilityStationCode, applyId);
                if (urge != null && urge.Count > 0)
                {
                    // The loop does not break, so when several urges are NewCreate the last one
                    // wins. For example, [A NewCreate, B other, C NewCreate] gives ticketNo C.
                    foreach (AoUrgeInfo item in urge)
                    {
                        if (item.UrgeState == (int)UrgeStateEnum.NewCreate)
                        {
                            ticketNo = item.Id;
                        }
                    }
                }

                Logger.Write("督办ID：" + ticketNo);

                // Without a NewCreate urge nothing is shown and the caller gets no signal.
                if (!string.IsNullOrEmpty(ticketNo))
                {
                    FrmMainBase.GetFrmMain.Invoke(new Action(() =>
                    {
                        FrmMainBase.GetFrmMain.LoadView(this, pcResponse.ProblemApplyInfo.WaybillNo, 5);
                    }));
                    InterfaceSetValueFroUrge(pcResponse, pcResponse.ProblemApplyInfo, ticketNo);
                }
            }
        }

        /// <summary>
        /// Returns null on a null response, on a non-"0" status or on an exception. On success it
        /// returns response.Data.items, which may itself be null. A null Data throws and is caught.
        /// </summary>
        private IList<AoUrgeInfo> GetUrgeDetailByLiaId(string liabilityStationCode, string applyId)
        {
            try
            {
                IList<AoUrgeInfo> mlist = new List<AoUrgeInfo>();
                string url = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress + "arbitrageUrge/getDetail";

                JObject requestPara = new JObject();
                requestPara["applyId"] = applyId;
                requestPara["liabilityStationCode"] = liabilityStationCode;

                BodyResponse<DataBody<AoUrgeInfo>> response = EncryptHttpHelper.OpenHttpRequest<DataBody<AoUrgeInfo>, JObject>(url, requestPara);

                if (response == null || (response != null && response.status != "0"))
                {
                    return null;
                }
                else if (response != null)
                {
                    mlist = response.Data.items;
                }
                return mlist;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// 查看督办明细（外部调用）
        /// </summary>
        /// <param name="urgeId"></param>
        public void ShowEditForUrge(string urgeId, string applyId, bool isDetail)
        {
            // The caller chooses detail mode. This decides below whether the urge reply tab can
            // appear.
            this.isDetails = isDetail;
            ProblemApplyResponseInfo pcResponse = SearchPcProblemApplyInfo(applyId);
            if (pcResponse != null && pcResponse.ProblemApplyInfo != null)
            {
                FrmMainBase.GetFrmMain.Invoke(new Action(() =>
                {
                    FrmMainBase.GetFrmMain.LoadView(this, pcResponse.ProblemApplyInfo.WaybillNo, 5);
                }));
                InterfaceSetValueFroUrge(pcResponse, pcResponse.ProblemApplyInfo, urgeId);
            }
        }

        /// <summary>
        /// 督办设值接口
        /// </summary>
        /// <param name="pcResponse"></param>
        /// <param name="problem"></param>
        /// <param name="urgeId"></param>
        public void InterfaceSetValueFroUrge(ProblemApplyResponseInfo pcResponse, ProblemApplyInfo problem, string urgeId)
        {
            // Binds the grid's lookup editor to the UrgeState enum and hides tab pages 6, 11 and
            // 12 before filling data.
            EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit1, typeof(UrgeState));
            SetVisable();
            this.xtraTabPage6.PageVisible = false;
            this.xtraTabPage11.PageVisible = false;
            this.xtraTabPage12.PageVisible = false;
            this.ProblemApplyInfo = problem;

            // queryType and formUrl are assigned after SetValuesNew has already run with the
            // response.
            this.ucArbitrationOfficeBaseInfoSearch1.SetValuesNew(pcResponse);
            this.ucArbitrationOfficeBaseInfoSearch1.queryType = 3;
            this.ucArbitrationOfficeBaseInfoSearch1.formUrl = "FrmArbitrationHandleDetailForStationNew";
            this.groupControl1.Visible = false;

            //解释和处理奖惩
            this.ucRewardPunishmentNew2.GetRewardPunishmentNew(problem.Id);

            //历史信息
            this.ucHistoricalInformation1.SetValue(this.ProblemApplyInfo.Id, this.ProblemApplyInfo.WaybillNo);

            //客户等级设置
            if (this.ProblemApplyInfo != null && this.ProblemApplyInfo.CustomerStarLevel != null)
            {
                // The current header text goes to the helper. The first dictionary entry's key
                // becomes the new HTML text and its value the image collection; an empty
                // dictionary would make First throw.
                string groupTest = this.groupControl2.Text;

                Dictionary<string, ImageCollection> dictionaryLevel = new AoCommonHelper().getCustomerLevelDisplay(this.ProblemApplyInfo.CustomerStarLevel, groupTest);

                this.groupControl2.AllowHtmlText = true;
                this.groupControl2.HtmlImages = dictionaryLevel.First().Value;
                this.groupControl2.Text = dictionaryLevel.First().Key;
            }

            if (!string.IsNullOrEmpty(this.ProblemApplyInfo.TagArray))
            {
                // TagArray is comma-separated. Each non-empty tag is parsed with Convert.ToInt32,
                // so a non-numeric tag throws FormatException, which nothing in this method
                // catches. For example, "3,7" checks 3, then 7.
                string[] TagsArray = this.ProblemApplyInfo.TagArray.Split(',');

                if (TagsArray.Length > 0)
                {
                    foreach (string tagKey in TagsArray)
                    {
                        if (!string.IsNullOrEmpty(tagKey) && Convert.ToInt32(tagKey) == (int)BusinessTag.OnePiecesForManyProduct)
                        {
                            groupControl2.Text = groupControl2.Text + "  一单多件";
                            // The break keeps the suffix from being appended more than once, even
                            // if the tag repeats.
                            break;
                        }
                    }
                }
            }

            IList<AoUrgeInfo> listAoUrge = new List<AoUrgeInfo>();
            // A null station code is passed, so the list holds the application's urges without a
            // station filter.
            listAoUrge = new AoCommonHelper().GetUrgeInfosByLiaId(null, this.ProblemApplyInfo.Id);

            if (listAoUrge.Count > 0)
            {
                // When urges exist, the urge tab is shown, selected and given a red header.
                this.xtraTabPage9.PageVisible = true;
                this.xtraTabControl1.SelectedTabPage = xtraTabPage9;
                this.xtraTabPage9.Appearance.Header.BackColor = Color.Red;
                gridControl2.DataSource = listAoUrge;
                // Reuses the grid's tooltip controller if present and sets a very long
                // AutoPopDelay in milliseconds, so long urge text stays readable.
                DevExpress.Utils.ToolTipController toolTipController = gridControl2.ToolTipController ?? new DevExpress.Utils.ToolTipController();
                toolTipController.AutoPopDelay = 3000000;
                gridControl2.ToolTipController = toolTipController;

                // Only outside detail mode can the reply tab appear. It opens for the urge whose
                // Id equals urgeId while that urge is still NewCreate. A matching urge in another
                // state hides tab 8, and no match leaves its visibility unchanged.
                if (!isDetails)
                {
                    foreach (AoUrgeInfo model in listAoUrge)
                    {
                        if (model.Id == urgeId && model.UrgeState == (int)UrgeStateEnum.NewCreate)
                        {
                            // The matched urge is kept in aoUrgeInfo, and its content is copied
                            // into txtContent.
                            this.aoUrgeInfo = model;
                            xtraTabPage8.PageVisible = true;
                            txtContent.Text = aoUrgeInfo.Content;
                            // NeedPic "Y" turns the label red. Any other value leaves its colour
                            // as it was.
                            if (model.NeedPic == "Y")
                                labelControl9.ForeColor = System.Drawing.Color.Red;
                            break;
                        }
                        else if (model.Id == urgeId && model.UrgeState != (int)UrgeStateEnum.NewCreate)
                        {
                            this.xtraTabPage8.PageVisible = false;
                        }
                    }
                }
            }
        }

        #endregion
    }
}
