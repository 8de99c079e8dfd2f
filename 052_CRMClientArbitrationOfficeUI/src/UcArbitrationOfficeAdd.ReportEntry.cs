/*
 * Fills in and tidies a report-entry form for an arbitration case, using a waybill number, goods
 * rows and complaint records. FreshGoodsByAo runs two passes over five goods-entry rows. The first
 * finds rows that have no exact match in goodsList. The second clears those rows and rebuilds
 * their autocomplete. ArbitrationOfficeAdd and ToAoReportByComplaint prefill the form from a
 * waybill or a complaint, then load station info for waybill numbers of 10 to 18 characters.
 * ToAoReportByComplaint picks its data sources by channelType ("1", "3" or "6") and feeds images
 * into galleryControl1. It also sets the shared fields ChannelType, BusinessId, IsCustomerOrder,
 * ComplaintTime, comImglist and imageLst. GetIssueImageInfo posts the waybill to the arbitration
 * service and turns the returned image URLs into ProblemApplyPicInfo items, or returns null.
 */
using CefSharp;
using CefSharp.WinForms;
using C5.Common.Client;
using CRM.Service.ArbitrationOffice.Contract;
using C5.CRM.Common;
using C5.CRM.Service.Contract;
using CRM.Client.ArbitrationOffice.Business;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using C5.Mdm.Client.Service;
using Newtonsoft.Json;
using ServiceStack.Text;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Compression;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Reflection.Emit;
using System.Windows.Forms;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.SecurityCenter.Core;
using System.Timers;
using Timer = System.Timers.Timer;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcArbitrationOfficeAdd : UcBaseControl
    {
        /// <summary>
        /// 刷新物品信息
        /// </summary>
        public void FreshGoodsByAo()
        {
            // Any exception in either pass is only logged. A failure partway through leaves the
            // rows already cleared by the second pass as they are.
            try
            {
                // Maps a trimmed goods name to its trimmed brand. It is rebuilt on every call, so
                // nothing is remembered between calls.
                Dictionary<string, string> AddgoodsDict = new Dictionary<string, string>();

                // The first pass runs only when dGoodsMap has entries. With a null or empty map,
                // AddgoodsDict stays empty, the second pass is skipped and the form is untouched.
                if (dGoodsMap != null && dGoodsMap.Count > 0)
                {
                    //第一条
                    if (LpGoodsBigType1.EditValue != null && LpGoodsBigType1.EditValue.ToString() != "" && LpGoodsBigType1.EditValue.ToString() != "-1" &&
                        LpGoodsSmallType1.EditValue != null && LpGoodsSmallType1.EditValue.ToString() != "" && LpGoodsSmallType1.EditValue.ToString() != "-1" &&
                        !string.IsNullOrEmpty(autoTxtGoodsName1.Text.Trim())
                         && !string.IsNullOrEmpty(txtBrandName1.Text.Trim())
                        )
                    {
                        // A row counts as known only when one goodsList entry matches all four
                        // values exactly and case-sensitively: goods name, brand, big type id and
                        // small type id. For example, the same name and brand under a different
                        // small type id still counts as unmatched.
                        List<HpGoodsInfo> goodsInfos = goodsList.Where(n => n.goodsName == autoTxtGoodsName1.Text.Trim()
                                            && n.brandName == txtBrandName1.Text.Trim()
                                         && n.bigId == LpGoodsBigType1.EditValue.ToString() && n.smallId == LpGoodsSmallType1.EditValue.ToString())
                                        .ToList();
                        // Only rows with no catalogue match are recorded; rows that match are left
                        // for the second pass to ignore.
                        if (goodsInfos.Count == 0)
                        {
                            // A row is skipped here when its goods name is already a key. So a
                            // second unmatched row with a new name is recorded even when its
                            // brand is already in the dictionary.
                            if (!AddgoodsDict.ContainsKey(autoTxtGoodsName1.Text.Trim()))
                            {
                                AddgoodsDict.Add(autoTxtGoodsName1.Text.Trim(), txtBrandName1.Text.Trim());
                            }
                        }
                    }
                    //第二条
                    if (LpGoodsBigType2.EditValue != null && LpGoodsBigType2.EditValue.ToString() != "" && LpGoodsBigType2.EditValue.ToString() != "-1" &&
                        LpGoodsSmallType2.EditValue != null && LpGoodsSmallType2.EditValue.ToString() != "" && LpGoodsSmallType2.EditValue.ToString() != "-1" &&
                        !string.IsNullOrEmpty(autoTxtGoodsName2.Text.Trim())
                         && !string.IsNullOrEmpty(txtBrandName2.Text.Trim())
                        )
                    {
                        // Second row, using the same four-field match as the first. It reuses the
                        // shared dictionary, so a name already recorded from row 1 is not stored
                        // again.
                        List<HpGoodsInfo> goodsInfos = goodsList.Where(n => n.goodsName == autoTxtGoodsName2.Text.Trim()
                                            && n.brandName == txtBrandName2.Text.Trim()
                                         && n.bigId == LpGoodsBigType2.EditValue.ToString() && n.smallId == LpGoodsSmallType2.EditValue.ToString())
                                        .ToList();
                        if (goodsInfos.Count == 0)
                        {
                            if (!AddgoodsDict.ContainsKey(autoTxtGoodsName2.Text.Trim()))
                            {
                                AddgoodsDict.Add(autoTxtGoodsName2.Text.Trim(), txtBrandName2.Text.Trim());
                            }
                        }
                    }
                    //第三条
                    if (LpGoodsBigType3.EditValue != null && LpGoodsBigType3.EditValue.ToString() != "" && LpGoodsBigType3.EditValue.ToString() != "-1" &&
                        LpGoodsSmallType3.EditValue != null && LpGoodsSmallType3.EditValue.ToString() != "" && LpGoodsSmallType3.EditValue.ToString() != "-1" &&
                        !string.IsNullOrEmpty(autoTxtGoodsName3.Text.Trim())
                         && !string.IsNullOrEmpty(txtBrandName3.Text.Trim())
                        )
                    {
                        // Third row, same test; its name is added only if rows 1 and 2 did not
                        // already record it.
                        List<HpGoodsInfo> goodsInfos = goodsList.Where(n => n.goodsName == autoTxtGoodsName3.Text.Trim()
                                                && n.brandName == txtBrandName3.Text.Trim()
                                             && n.bigId == LpGoodsBigType3.EditValue.ToString() && n.smallId == LpGoodsSmallType3.EditValue.ToString())
                                            .ToList();
                        if (goodsInfos.Count == 0)
                        {
                            if (!AddgoodsDict.ContainsKey(autoTxtGoodsName3.Text.Trim()))
                            {
                                AddgoodsDict.Add(autoTxtGoodsName3.Text.Trim(), txtBrandName3.Text.Trim());
                            }
                        }
                    }
                    //第四条
                    if (LpGoodsBigType4.EditValue != null && LpGoodsBigType4.EditValue.ToString() != "" && LpGoodsBigType4.EditValue.ToString() != "-1" &&
                        LpGoodsSmallType4.EditValue != null && LpGoodsSmallType4.EditValue.ToString() != "" && LpGoodsSmallType4.EditValue.ToString() != "-1" &&
                        !string.IsNullOrEmpty(autoTxtGoodsName4.Text.Trim())
                         && !string.IsNullOrEmpty(txtBrandName4.Text.Trim())
                        )
                    {
                        // Fourth row, same four-field match against goodsList.
                        List<HpGoodsInfo> goodsInfos = goodsList.Where(n => n.goodsName == autoTxtGoodsName4.Text.Trim()
                                                && n.brandName == txtBrandName4.Text.Trim()
                                             && n.bigId == LpGoodsBigType4.EditValue.ToString() && n.smallId == LpGoodsSmallType4.EditValue.ToString())
                                            .ToList();
                        if (goodsInfos.Count == 0)
                        {
                            if (!AddgoodsDict.ContainsKey(autoTxtGoodsName4.Text.Trim()))
                            {
                                AddgoodsDict.Add(autoTxtGoodsName4.Text.Trim(), txtBrandName4.Text.Trim());
                            }
                        }
                    }
                    //第五条
                    if (LpGoodsBigType5.EditValue != null && LpGoodsBigType5.EditValue.ToString() != "" && LpGoodsBigType5.EditValue.ToString() != "-1" &&
                        LpGoodsSmallType5.EditValue != null && LpGoodsSmallType5.EditValue.ToString() != "" && LpGoodsSmallType5.EditValue.ToString() != "-1" &&
                        !string.IsNullOrEmpty(autoTxtGoodsName5.Text.Trim())
                         && !string.IsNullOrEmpty(txtBrandName5.Text.Trim())
                        )
                    {
                        // Fifth row, same four-field match; this is the last row the first pass
                        // inspects.
                        List<HpGoodsInfo> goodsInfos = goodsList.Where(n => n.goodsName == autoTxtGoodsName5.Text.Trim()
                                                && n.brandName == txtBrandName5.Text.Trim()
                                             && n.bigId == LpGoodsBigType5.EditValue.ToString() && n.smallId == LpGoodsSmallType5.EditValue.ToString())
                                            .ToList();
                        if (goodsInfos.Count == 0)
                        {
                            if (!AddgoodsDict.ContainsKey(autoTxtGoodsName5.Text.Trim()))
                            {
                                AddgoodsDict.Add(autoTxtGoodsName5.Text.Trim(), txtBrandName5.Text.Trim());
                            }
                        }
                    }
                }

                // The count is what decides here. With no unmatched rows, the clearing pass below
                // does not run.
                if (AddgoodsDict != null && AddgoodsDict.Count > 0)
                {
                    // Only rows whose layout item is Always visible are cleared; hidden rows keep
                    // their values even if the first pass recorded them. The pairing is
                    // layoutControlItem34 for row 1, 36 for row 2, 38 for row 3, 39 for row 4 and
                    // 40 for row 5.
                    if (layoutControlItem34.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (!string.IsNullOrEmpty(autoTxtGoodsName1.Text.Trim()) &&
                            !string.IsNullOrEmpty(txtBrandName1.Text.Trim()))
                        {
                            // ContainsKey tests this row's own name, but ContainsValue tests its
                            // brand against every recorded brand, not just the one stored under
                            // this name. The row text has not changed since the first pass, so a
                            // recorded row always passes this test. A row skipped as a duplicate
                            // name also passes whenever its brand equals any recorded brand.
                            if (AddgoodsDict.ContainsKey(autoTxtGoodsName1.Text.Trim()) && AddgoodsDict.ContainsValue(txtBrandName1.Text.Trim()))
                            {
                                // Drops this goods name from dGoodsMap before the autocomplete is
                                // rebuilt. Because dGoodsMap being empty stops the first pass,
                                // removing entries here can disable later calls.
                                dGoodsMap.Remove(autoTxtGoodsName1.Text.Trim());
                                // Rebuilds the row's autocomplete from the customer code, the
                                // signed-in user's station code and VipResponse, with the final
                                // flag false.
                                AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName1, CustomerCode,
                                            AuthManager.AuthUserInfo.StationCode, VipResponse,false);

                                // Empties the name and brand and resets both type lookups to their
                                // first item. On later calls the empty name makes the row fail the
                                // first-pass test.
                                autoTxtGoodsName1.Text = string.Empty;
                                txtBrandName1.Text = string.Empty;
                                LpGoodsBigType1.ItemIndex = 0;
                                LpGoodsSmallType1.ItemIndex = 0;
                            }

                        }
                    }
                    // Row 2 clearing, gated on layoutControlItem36 being Always visible and using
                    // the same name/brand test.
                    if (layoutControlItem36.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (!string.IsNullOrEmpty(autoTxtGoodsName2.Text.Trim()) &&
                            !string.IsNullOrEmpty(txtBrandName2.Text.Trim()))
                        {
                            if (AddgoodsDict.ContainsKey(autoTxtGoodsName2.Text.Trim()) && AddgoodsDict.ContainsValue(txtBrandName2.Text.Trim()))
                            {
                                dGoodsMap.Remove(autoTxtGoodsName2.Text.Trim());
                                AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName2, CustomerCode,
                                            AuthManager.AuthUserInfo.StationCode, VipResponse,false);

                                autoTxtGoodsName2.Text = string.Empty;
                                txtBrandName2.Text = string.Empty;
                                LpGoodsBigType2.ItemIndex = 0;
                                LpGoodsSmallType2.ItemIndex = 0;
                            }
                        }
                    }

                    // Row 3 clearing, gated on layoutControlItem38.
                    if (layoutControlItem38.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (!string.IsNullOrEmpty(autoTxtGoodsName3.Text.Trim()) &&
                            !string.IsNullOrEmpty(txtBrandName3.Text.Trim()))
                        {
                            if (AddgoodsDict.ContainsKey(autoTxtGoodsName3.Text.Trim()) && AddgoodsDict.ContainsValue(txtBrandName3.Text.Trim()))
                            {
                                dGoodsMap.Remove(autoTxtGoodsName3.Text.Trim());
                                AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName3, CustomerCode,
                                            AuthManager.AuthUserInfo.StationCode, VipResponse,false);

                                autoTxtGoodsName3.Text = string.Empty;
                                txtBrandName3.Text = string.Empty;
                                LpGoodsBigType3.ItemIndex = 0;
                                LpGoodsSmallType3.ItemIndex = 0;
                            }
                        }
                    }

                    // Row 4 clearing, gated on layoutControlItem39.
                    if (layoutControlItem39.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (!string.IsNullOrEmpty(autoTxtGoodsName4.Text.Trim()) &&
                            !string.IsNullOrEmpty(txtBrandName4.Text.Trim()))
                        {
                            if (AddgoodsDict.ContainsKey(autoTxtGoodsName4.Text.Trim()) && AddgoodsDict.ContainsValue(txtBrandName4.Text.Trim()))
                            {
                                dGoodsMap.Remove(autoTxtGoodsName4.Text.Trim());
                                AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName4, CustomerCode,
                                            AuthManager.AuthUserInfo.StationCode, VipResponse,false);

                                autoTxtGoodsName4.Text = string.Empty;
                                txtBrandName4.Text = string.Empty;
                                LpGoodsBigType4.ItemIndex = 0;
                                LpGoodsSmallType4.ItemIndex = 0;
                            }
                        }
                    }

                    // Row 5 clearing, gated on layoutControlItem40.
                    if (layoutControlItem40.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    {
                        if (!string.IsNullOrEmpty(autoTxtGoodsName5.Text.Trim()) &&
                            !string.IsNullOrEmpty(txtBrandName5.Text.Trim()))
                        {
                            if (AddgoodsDict.ContainsKey(autoTxtGoodsName5.Text.Trim()) && AddgoodsDict.ContainsValue(txtBrandName5.Text.Trim()))
                            {
                                dGoodsMap.Remove(autoTxtGoodsName5.Text.Trim());
                                AutoCompleteHelper.InitGoodsInfoAutoComplete(autoTxtGoodsName5, CustomerCode,
                                            AuthManager.AuthUserInfo.StationCode, VipResponse,false);

                                autoTxtGoodsName5.Text = string.Empty;
                                txtBrandName5.Text = string.Empty;
                                LpGoodsBigType5.ItemIndex = 0;
                                LpGoodsSmallType5.ItemIndex = 0;
                            }
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                // Only the exception message is logged; the user sees no notice.
                Logger.Write("刷新物品信息失败:" + ex.Message);
            }
        }

        /// <summary>
        /// 进入仲裁上报
        /// </summary>
        /// <param name="WaybillNo"></param>
        public void ArbitrationOfficeAdd(string WaybillNo)
        {
            try
            {
                // A null or empty WaybillNo keeps whatever txtWaybillNo already holds and leaves
                // IsCuiBan unchanged.
                if (!string.IsNullOrEmpty(WaybillNo))
                {
                    txtWaybillNo.Text = WaybillNo;
                    // The marker value 4 is set only when a waybill number is passed in.
                    IsCuiBan = 4;//催办产生的投诉
                }
                
                if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
                {
                    // The inner empty check repeats the outer one. The trimmed length must be 10
                    // to 18 characters: 12 passes and 9 does not. InitStationInfo receives the
                    // untrimmed text.
                    if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()) && txtWaybillNo.Text.Trim().Length > 9 && txtWaybillNo.Text.Trim().Length <= 18)
                    {
                        InitStationInfo(txtWaybillNo.Text);
                    }
                }
                if (lpFYComplaintType.EditValue != null)
                {
                    // The complaint type is overwritten only when the lookup already has a value;
                    // a null EditValue stays null.
                    lpFYComplaintType.EditValue = "2060";//物流时效 2060  物品赔偿  2061
                }

            }
            catch (Exception)
            {

                // Any exception is discarded and replaced by a generic notice.
                CommonUI.ShowNoticeMessageBox("跳转仲裁上报失败");
            }
        }
        
        /// <summary>
        /// 获取问题件图片信息
        /// </summary>
        /// <param name="sWaybillNo">运单号信息</param>
        /// <returns></returns>
        private IList<ProblemApplyPicInfo> GetIssueImageInfo(string sWaybillNo)
        {
            try
            {
                // The request is built before the waybill check. It carries the waybill plus the
                // signed-in user's code and station id.
                ProblemApplyInfo problemApplyInfo = new ProblemApplyInfo();
                problemApplyInfo.WaybillNo = sWaybillNo;
                problemApplyInfo.ApplerCode = AuthManager.AuthUserInfo.UserCode;
                problemApplyInfo.ApplyerStationId = AuthManager.AuthUserInfo.StationId;
                IssueImageInfo vipIssueImageInfo = new IssueImageInfo();
                // An empty waybill skips the call and the method returns null.
                if (!string.IsNullOrEmpty(sWaybillNo))
                {
                    // The URL is the configured base address of the NewArbitrationOfficeService
                    // entry with a fixed path appended.
                    string arbitrationServiceAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                    string url = arbitrationServiceAddress + "/v1/ao/arbitrage/searchProblemPiece";
                    // Sends the ProblemApplyInfo through EncryptHttpHelper and expects an
                    // IssueImageInfo in the reply body.
                    BodyResponse<IssueImageInfo> bodyResponse =
                        EncryptHttpHelper.OpenHttpRequest<IssueImageInfo, ProblemApplyInfo>(url, problemApplyInfo);
                    // Only status "0" counts as success. A null response or any other status
                    // leaves the empty instance created above, so the list check decides.
                    if (bodyResponse != null && bodyResponse.status == "0")
                    {
                        vipIssueImageInfo = bodyResponse.Data;
                    }
                    // Data may be null even on success, which this guard covers along with a
                    // missing or empty URL list.
                    if (vipIssueImageInfo != null && vipIssueImageInfo.imgUrllst != null &&
                        vipIssueImageInfo.imgUrllst.Count > 0)
                    {
                        IList<ProblemApplyPicInfo> problemApplyPicInfos=new List<ProblemApplyPicInfo>();
                        // Each URL becomes one ProblemApplyPicInfo with only PictureAddress set,
                        // keeping the service's order.
                        foreach (string s in vipIssueImageInfo.imgUrllst)
                        {
                            ProblemApplyPicInfo problemApplyPicInfo=new ProblemApplyPicInfo();
                            problemApplyPicInfo.PictureAddress = s;
                            problemApplyPicInfos.Add(problemApplyPicInfo);
                        }
                        if (problemApplyPicInfos.Count > 0)
                        { 
                            // Returns the list only when it has items; every no-image path ends
                            // with null rather than an empty list.
                            return problemApplyPicInfos;
                        }
                    }
                }  
            }
            catch (Exception exp)
            {
                // Exceptions are reported through HandleUIException, then control falls through to
                // return null.
                CommonUI.HandleUIException(exp);
            }
            return null;
        }

        /// <summary>
        /// 从投诉清单上报
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <param name="isCustomerOrder"></param>
        /// <param name="channelType"></param>
        /// <param name="businessId"></param>
        public void ToAoReportByComplaint(string waybillNo, int isCustomerOrder, int channelType, string businessId,string picJson)
        {
            // Previous images are cleared and comImglist is reset before the try, so an earlier
            // call's images never carry over, even when the rest of this call fails.
            ClearImageDict();
            comImglist = new List<string>();
            try
            {
                if (!string.IsNullOrEmpty(waybillNo))
                {
                    txtWaybillNo.Text = waybillNo;
                }
                //编辑时运单号不能编辑
                txtWaybillNo.Enabled = false;
                // The surrounding layout item is disabled along with the waybill box, so the
                // number stays fixed for this report.
                layoutControlItem6.Enabled = false;
                // The length test repeats the empty check. picJson must be a JSON array of objects
                // with a url field. Each url is appended to comImglist in order, and the whole
                // list is kept in imageLst. A JSON "null" gives a null list, so Count throws and
                // the generic notice below is shown.
                if (!string.IsNullOrEmpty(picJson) && picJson.Length>0)
                {
                    List<imageInfo> imageJsons = JsonConvert.DeserializeObject<List<imageInfo>>(picJson);
                    if (imageJsons.Count > 0)
                    {
                        imageLst = imageJsons;
                        foreach (imageInfo imageJson in imageJsons)
                        {
                            comImglist.Add(imageJson.url);
                        }
                    }
                }
               
                // The channel is stored as a string, and every later branch compares it as text
                // ("1", "3", "6").
                ChannelType = channelType.ToString();
                BusinessId = businessId;
                IsCustomerOrder = isCustomerOrder;
                LiablityStationInfo liablityInfo = null;
                ComplaintProblemResponse compresponse = null;

                // With an empty businessId no complaint lookup happens. compresponse and
                // liablityInfo stay null, so only the waybill-based filling below runs.
                if (!string.IsNullOrEmpty(businessId))
                {
                    IList<ComplaintPicInfo> picInfos = null;
                    // Channels 1 and 3 each fetch the complaint record, its pictures and the
                    // responsible station. Channel 6 fetches only the claim detail, and any other
                    // channel fetches nothing.
                    if (channelType.ToString() == "1")//查询验视件投诉信息
                    {
                        compresponse = GetComplaintProblemInfo(businessId,waybillNo);
                        
                        //初始化图片

                        picInfos = GetComplaintPicInfo(businessId, waybillNo);

                        liablityInfo = GetComplaintLiablityStationInfo(businessId, waybillNo);
                    }
                    else if (channelType.ToString() == "3") //催办件投诉信息
                    {
                        compresponse = GetComplaintCuiJianInfo(businessId, waybillNo);
                        
                        //初始化图片
                        picInfos = GetComplaintPicInfo(businessId,waybillNo);

                        liablityInfo = GetCuiJianLiablityStationInfo(businessId, waybillNo);
                    }
                    else if(channelType.ToString() == "6")//重量争议
                    {
                        compresponse = GetComplaintClaimDetail(businessId, waybillNo);
                    }

                    if (compresponse != null)
                    {
                        // The response type carries two field sets. Channels 1 and 3 use
                        // complaintTime, goodsTypeFormat and send/receive names. Channel 6, the
                        // only other channel that can set compresponse, uses createTime,
                        // goodsTypeName and sender/receiver names.
                        if (channelType.ToString() == "1" || channelType.ToString() == "3")
                        {
                            ComplaintTime = compresponse.complaintTime;
                            txtGoodsName.Text = compresponse.goodsTypeFormat;
                            txtSendPeople.Text = compresponse.sendUserName;
                            txtReceiverAddress.Text = compresponse.receiveAddress;
                            txtReceiverName.Text = compresponse.receiveUserName;
                        }
                        else
                        {
                            ComplaintTime = compresponse.createTime;
                            txtGoodsName.Text = compresponse.goodsTypeName;
                            txtSendPeople.Text = compresponse.senderName;
                            txtReceiverAddress.Text = compresponse.receiverAddress;
                            txtReceiverName.Text = compresponse.receiverName;
                        }

                        // The claim amount is copied only when the complaint type has a value
                        // other than 2060 or 2061 and claimAmount is not null. After
                        // ArbitrationOfficeAdd sets 2060, for example, the amount stays blank.
                        if (lpFYComplaintType.EditValue != null && lpFYComplaintType.EditValue.ToString() != "2060" && lpFYComplaintType.EditValue.ToString() != "2061" && compresponse.claimAmount != null)
                        {
                            txtApplyerPrice.Text = compresponse.claimAmount.ToString();
                        }
                        // The goods value is copied whenever present, regardless of complaint
                        // type.
                        if (compresponse.goodsValue != null)
                        {
                            txtWorth.Text = compresponse.goodsValue.ToString();
                        }
                        // The null test repeats the outer one. Customer attachment URLs are
                        // wrapped as ProblemApplyPicInfo and passed to galleryControl1 with
                        // m_WaybillImage.
                        if (compresponse != null && compresponse.listCustomerCca != null && compresponse.listCustomerCca.Count > 0)
                        {
                            IList<ProblemApplyPicInfo> WaybillPics = new List<ProblemApplyPicInfo>();
                            foreach (AttachmentUrlInfo WaybillPic in compresponse.listCustomerCca)
                            {
                                ProblemApplyPicInfo WaybillPicInfo = new ProblemApplyPicInfo();
                                WaybillPicInfo.PictureAddress = WaybillPic.attachmentUrl;
                                WaybillPics.Add(WaybillPicInfo);
                            }
                            if (WaybillPics.Count > 0)
                            {
                                BaseCommon basecommon = new BaseCommon();
                                basecommon.SetGalleryControlPictureServer(galleryControl1, WaybillPics, m_WaybillImage);
                            }
                        }

                    }
                    // Complaint pictures exist only for channels 1 and 3. They go to the same
                    // gallery and m_WaybillImage after any attachments from the block above.
                    if (picInfos!=null && picInfos.Count >0)
                    {
                        IList<ProblemApplyPicInfo> CornerPics = new List<ProblemApplyPicInfo>();
                        foreach (ComplaintPicInfo CornerPic in picInfos)
                        {
                            ProblemApplyPicInfo CornerPicInfo = new ProblemApplyPicInfo();
                            CornerPicInfo.PictureAddress = CornerPic.fileUrl;
                            CornerPics.Add(CornerPicInfo);
                        }
                        if (CornerPics.Count > 0)
                        {
                            BaseCommon basecommon = new BaseCommon();
                            basecommon.SetGalleryControlPictureServer(galleryControl1, CornerPics, m_WaybillImage);
                        }
                    }
                   
                }
                
                //填充缺失信息
                if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
                {
                    // InitVip runs for any non-empty waybill. Station info loads only for trimmed
                    // lengths of 10 to 18, the same window ArbitrationOfficeAdd uses.
                    InitVip();
                    if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()) && txtWaybillNo.Text.Trim().Length > 9 && txtWaybillNo.Text.Trim().Length <= 18)
                    {
                        InitStationInfo(txtWaybillNo.Text);
                    }
                }

                //包裹件与催办件责任网点
                if (channelType.ToString() == "1" || channelType.ToString() == "3")
                {
                    // The station name is shown, and its code is kept in Tag.
                    if (liablityInfo != null)
                    {
                        txtResponsStation.Text = liablityInfo.liablityStationName;
                        txtResponsStation.Tag = liablityInfo.liablityStationCode;
                    }
                }
                else
                {
                    //重量争议
                    if (compresponse != null && compresponse.listCcs != null && compresponse.listCcs.Count == 1)
                    {
                        // For channel 6 and any other channel, the duty station is taken only when
                        // listCcs has exactly one entry. Zero or several entries leave the field
                        // as it was.
                        txtResponsStation.Text = compresponse.listCcs[0].dutyStationName;
                        txtResponsStation.Tag = compresponse.listCcs[0].dutyStationCode;
                    }
                }

                if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
                {
                    // The phone lookup runs only when layoutControlItem9 is Always visible and
                    // both the sender and receiver phone boxes are empty, so numbers already
                    // filled are not overwritten.
                    if (layoutControlItem9.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always &&
                    (string.IsNullOrEmpty(txtSendTelephoneNo.Text.Trim()) && string.IsNullOrEmpty(txtReceiverPhone.Text.Trim())))
                    {
                        //初始化发件人手机号
                        initMobileInfo(1);
                    }
                }
                // The flag is set only when every step above succeeds; an exception skips it.
                IsHuiche = true;
               
            }
            catch (Exception)
            {
                // Any failure, including a bad picJson, ends with the same generic notice and the
                // exception is dropped.
                CommonUI.ShowNoticeMessageBox("跳转仲裁上报失败");
            }
        }
    }
}
