/*
 * Wraps the arbitration client's remote lookups and screen jumps in one helper with no fields, so
 * each call stands alone and reads only login data from AuthManager.AuthUserInfo, settings from
 * SystemData and a shared DataCache. Most query methods follow one pattern: take a base address
 * from ServiceConfigs, append a fixed path, post a request object or JObject through
 * EncryptHttpHelper.OpenHttpRequest, and accept the answer only when status is "0". Errors are
 * mostly swallowed: logged or shown through CommonUI, with a fallback of null, "", false, an empty
 * list or an empty response object. The navigation methods send an id to a WinForms detail form,
 * or build a detail URL and open it in a browser form that is created by reflection and loaded
 * into the main window. GetArbitrationWorryInfo and openConsultDetail each make two requests in a
 * fixed order: first a list query, then a lookup by the id picked from it.
 */
using CefSharp;
using CefSharp.WinForms;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using ServiceStack.Text;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Client.Security;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.CoreManager.Component;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.Net;
using DevExpress.Printing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using NORRAREL.Framework.Client.CoreManager.GridControl;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using DevExpress.Utils.Drawing;
using System.Windows.Forms;
using CRM.Service.ArbitrationOffice.Contract.Constant;
using NORRAREL.Framework.Utility.Util;
using NORRAREL.WDGJ.Client.CommonBusiness;


namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// No instance state is kept, so any number of instances can be created on demand. The only
    /// values kept between calls are the handler phone and the special-station list, which live in
    /// the shared DataCache.
    /// </summary>
    public class AoCommonHelper
    {
        /// <summary>
        /// 判断当前登录人能否处理仲裁
        /// </summary>
        /// <returns></returns>
        public bool CanHandle()
        {
            // The try covers DateTime.Parse. If the configured deadline text cannot be parsed, the
            // exception is only logged and the method falls through to true, so a malformed
            // setting does not block handling.
            try
            {
                // Users whose station type is HEAD skip the deadline entirely and always get true;
                // only other station types are subject to the setting.
                if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                {
                    string sDealLine = SystemData.GetStringValue("Ao_Handle_Dead_Line");
                    // A missing or empty "Ao_Handle_Dead_Line" setting means there is no deadline.
                    if (!string.IsNullOrEmpty(sDealLine))
                    {
                        // CompareTo returns zero or less once the deadline is at or before the
                        // current time, so handling is refused from the exact deadline moment
                        // onward. While the deadline is still in the future, the comparison is
                        // positive and handling stays allowed.
                        if (DateTime.Parse(sDealLine).CompareTo(DateTime.Now) <=0)
                        {
                            return false;
                        }
                    }
                }

            }
            catch (Exception e)
            {
                Logger.Write(e);

            }
            // Reached when no deadline blocks the user, including after a logged exception.
            return true;
        }

        /// <summary>
        /// 处理补充证据图片文件
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public Dictionary<int, List<string>> DealReplyFile(IList<LiabilityReplyPicInfo> list)
        {
            // The dictionary always gets both keys, 0 for pictures and 1 for audio, even for a
            // null or empty input. Callers can therefore index result[0] and result[1] without
            // checking for the keys.
            Dictionary<int, List<string>> result = new Dictionary<int, List<string>>();
            List<string> picList = new List<string>();
            List<string> muiteList = new List<string>();
            if (list != null && list.Count > 0)
            {
                foreach (LiabilityReplyPicInfo info in list)
                {
                    // Entries with a null or empty FastUrl are still added to the picture list, so
                    // every input entry that is not audio ends up under key 0.
                    if (!string.IsNullOrEmpty(info.FastUrl))
                    {
                        // The extension is the text after the last '.', upper-cased. For example,
                        // "x/voice.Mp3" gives "MP3" and goes to audio. A URL with no dot yields
                        // the whole URL as the single split element, which matches no audio type
                        // and lands in pictures.
                        string[] extend = info.FastUrl.Split('.');
                        string fileExtend = "";
                        if (extend != null && extend.Length > 0)
                        {
                            fileExtend = extend[extend.Length - 1].ToUpper();
                        }

                        // Only these four extensions count as audio, and ToUpper makes the check
                        // case-insensitive. Any other extension, including video types or a query
                        // string after the dot, is treated as a picture.
                        if (fileExtend == "M4A" || fileExtend == "MP3" || fileExtend == "WMA" || fileExtend=="WAV")
                        {
                            muiteList.Add(info.FastUrl);
                        }
                        else
                            picList.Add(info.FastUrl);
                    }
                    else // 如果url地址为空
                        picList.Add(info.FastUrl);
                }
            }

            result.Add(0, picList);
            result.Add(1, muiteList);

            return result;
        }

        /// <summary>
        /// 42.29调用接口查询事故件标识
        /// </summary>
        /// <param name="applyId"></param>
        /// <returns></returns>
        public string initAccidentInfo(ProblemApplyInfo problemApplyInfo)
        {
            // Posts the whole ProblemApplyInfo to the claim-consult service. On status "0" the
            // flag is taken from the response message text, not from Data. A null response, any
            // other status or an exception that is only logged all give "".
            try
            {
                string strAoInsureUrl = ServiceConfigs.GetServiceElement("AoClaimConsultUrl").ServiceAddress;
                string url = strAoInsureUrl + @"/v1/ao/appeal/getAccidentInfo";
                Logger.Write("查询事故件地址:" + url);
                BodyResponse<object> accidentResponse = EncryptHttpHelper.OpenHttpRequest<object, ProblemApplyInfo>(url, problemApplyInfo);

                if (accidentResponse != null && accidentResponse.status == "0")
                {
                    return accidentResponse.message;
                }
            }
            catch (Exception e)
            {
                Logger.Write("查询事故件标识异常：" + e.Message);
            }
            return "";
        }

        /// <summary>
        /// Asks the open-platform service for goods value data on one waybill. Returns the Data
        /// object only when it exists and has a non-null GoodsValue. Any other outcome returns
        /// null, and exceptions are shown through CommonUI.HandleUIException.
        /// </summary>
        public OrderGoodsInfoResponse GetAreaWorth(string waybillNo)
        {
            try
            {
                string strAoInsureUrl = ServiceConfigs.GetServiceElement("C5OpenAddress").ServiceAddress;

                string sUrl = strAoInsureUrl + "/v1/jg/order/mianxin/get";

                WaybillNoRequest request = new WaybillNoRequest();
                request.WaybillNo = waybillNo;

                BodyResponse<OrderGoodsInfoResponse> response = EncryptHttpHelper.OpenHttpRequest<OrderGoodsInfoResponse, WaybillNoRequest>(sUrl, request);

                if (response.Data != null)
                {
                    OrderGoodsInfoResponse info = response.Data;
                    if (info.GoodsValue != null)
                    {
                        return info;
                    }
                }
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
            }

            return null;
        }



        /// <summary>
        /// 调用接口获取平台商品信息 5.31新增
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        /// 
        public OrderGoodsInfoResponse GetGoodsInfo(string waybillNo)
        {
            // Unlike GetAreaWorth, success is decided by status alone. A status "0" with null Data
            // still yields a new, mostly empty info object carrying the waybill number, so null
            // from this method means a failed call rather than "no goods".
            try
            {
                string strAoInsureUrl = ServiceConfigs.GetServiceElement("C5OpenAddress").ServiceAddress;

                string sUrl = strAoInsureUrl + "/v1/jg/order/get/goodsDetail";

                WaybillNoRequest request = new WaybillNoRequest();
                request.WaybillNo = waybillNo;

                BodyResponse<OrderGoodsInfoResponse> response = EncryptHttpHelper.OpenHttpRequest<OrderGoodsInfoResponse, WaybillNoRequest>(sUrl, request);
                // The full response is serialized into the log before any checks, so even failed
                // answers are recorded.
                Logger.Write("商品信息接口返回:" + JsonConvert.SerializeObject(response));
                if (response.status == "0")
                {
                    OrderGoodsInfoResponse info = response.Data;
                    if (info == null)
                        info = new OrderGoodsInfoResponse();

                    info.WaybillNo = waybillNo;
                    // Flattens the nested per-order goods lists into one OrderGoodsDetailList,
                    // skipping null orders and orders with no inner items. For example, orders
                    // holding 2, 0 and 3 items give a flat list of 5.
                    if (info.OrderGoodInfoList != null && info.OrderGoodInfoList.Count > 0)
                    {
                        List<OrderGoodsDetailResponse> orderGoodsDetailList = new List<OrderGoodsDetailResponse>();
                        foreach (OrderGoodsResponse pInfo in info.OrderGoodInfoList)
                        {
                            if (pInfo != null && pInfo.orderGoodInfos != null && pInfo.orderGoodInfos.Count > 0)
                            {
                                orderGoodsDetailList.AddRange(pInfo.orderGoodInfos);
                            }
                        }

                        if (orderGoodsDetailList.Count > 0)
                        {
                            foreach (var item in orderGoodsDetailList)
                            {
                                if (!string.IsNullOrEmpty(item.goodsImg) && !item.goodsImg.Contains("http://") && !item.goodsImg.Contains("https://")) {
                                    item.goodsImg = string.Empty;
                                }
                            }
                        }

                        Logger.Write("商品信息返回:" + JsonConvert.SerializeObject(orderGoodsDetailList));
                        // OrderGoodsDetailList is assigned only when OrderGoodInfoList had
                        // entries. Otherwise it keeps whatever the service sent.
                        info.OrderGoodsDetailList = orderGoodsDetailList;
                    }
                    return info;
                }
            }
            catch (Exception e)
            {
                Logger.Write("查询平台商品信息报错：",e.InnerException.ConvertToString());
            }
            // null here covers a non-"0" status and any exception caught above.
            return null;
        }

        /// <summary>
        /// 判断运单是否已经理赔，创建仲裁使用
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public bool CanYPF(string waybillNo)
        {
            // Returns true only when the claim service reports a lostType above 1. Every early
            // exit, disabled check, failed call and exception returns false, so false means "not
            // known to be paid" rather than a confirmed result.
            try
            {
                //中转中心不判断是否理赔
                if (AuthManager.AuthUserInfo.StationType == "TRANSFER_CENTER") {
                    // Transfer-centre users are compared against a literal station-type string and
                    // are never treated as already paid.
                    return false;
                }

                if (string.IsNullOrEmpty(waybillNo))
                    return false;

                // Only the exact value "1" in setting "CANYPF" switches the check off; any other
                // value, including empty, keeps it on.
                string sHaveYpf = SystemData.GetStringValue("CANYPF", "");
                if (!string.IsNullOrEmpty(sHaveYpf) && sHaveYpf == "1")//不校验是否已赔付
                {
                    return false;
                }

                string AoInsureUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

                string sDelayType = AoInsureUrl + @"/claim/queryLostType";
                ArbitrationWorrySearch request = new ArbitrationWorrySearch();
                request.WaybillNo = waybillNo;

                // The claim service is posted an ArbitrationWorrySearch carrying just the waybill
                // number, and the reply is read as LostMonitorComm.
                BodyResponse<LostMonitorComm> response = EncryptHttpHelper.OpenHttpRequest<LostMonitorComm, ArbitrationWorrySearch>(sDelayType, request);

                if (response != null && response.status == "0")
                {
                    LostMonitorComm comm = response.Data;

                    if (comm != null)
                    {
                        // lostType 0 or 1 falls through to false, while 2 or higher returns true.
                        // For example, lostType 2 marks the waybill as already paid.
                        if (comm.lostType > 1)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
            }
            return false;
        }

        /// <summary>
        /// 更新处理人
        /// </summary>
        /// <param name="requestinfo"></param>
        public void UpdateArbitrage(ProblemAReportRequestInfo requestinfo)
        {
            // The response is never inspected and exceptions are only logged. The caller gets no
            // signal of success or failure, and a null request sends nothing.
            try
            {
                if (requestinfo == null)
                    return;
                string strAoInsureUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

                string url = strAoInsureUrl + @"/arbitrage/updateArbitrage";

                BodyResponse<object> response = EncryptHttpHelper.OpenHttpRequest<object, ProblemAReportRequestInfo>(url, requestinfo);
            }
            catch (Exception e)
            {
                Logger.Write("更新仲裁处理人失败：" + e);
            }
        }

        /// <summary>
        /// 从新方法获取责任超异常
        /// </summary>
        /// <param name="requestinfo"></param>
        /// <param name="applyDate"></param>
        /// <returns></returns>
        public List<AbnormalStationResponseInfo> GetAbnormalStation(AbnormalStationRequestInfo requestinfo, DateTime applyDate)
        {
            // This list is the fallback for a null request, a failed call, missing data, an empty
            // body or an exception, so the method never returns null.
            List<AbnormalStationResponseInfo> arbitrationAbnormalList = new List<AbnormalStationResponseInfo>();
            try
            {
                if (requestinfo == null)
                    return arbitrationAbnormalList;

                string strAoInsureUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

                string url = strAoInsureUrl + @"/arbitrageConsultBaseData/queryAbnormalStation";

                // Overwrites the caller's request Date with applyDate.ToString(), which formats
                // the value with the current culture. The change stays on the caller's object
                // after the call.
                requestinfo.Date = applyDate.ToString();

                BodyResponse<NewPageData<AbnormalStationResponseInfo>> response = EncryptHttpHelper.OpenHttpRequest<NewPageData<AbnormalStationResponseInfo>, AbnormalStationRequestInfo>(url, requestinfo);
                if (response != null && response.status == "0")
                {
                    if (response.Data != null && response.Data.DataBody != null)
                    {
                        // Sorted by reportStartTime descending, so index 0 is the record with the
                        // latest start time.
                        var result = response.Data.DataBody.OrderByDescending(r => r.reportStartTime).ToList();
                        if (result.Count > 0)
                        {
                            return result;
                        }
                    }
                }
                return arbitrationAbnormalList;
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
            }
            return arbitrationAbnormalList;
        }

        /// <summary>
        /// 从新方法获取超额列表
        /// </summary>
        /// <param name="requestinfo"></param>
        /// <returns></returns>
        public List<AoExceedConfigResponseInfo> GetExceedStation(AoExceedConfigRequestInfo requestinfo)
        {
            // Follows the same pattern as GetAbnormalStation, but without the date stamp and
            // without sorting. Rows keep the order the service returned, and an empty list, never
            // null, signals no data or failure.
            List<AoExceedConfigResponseInfo> arbitrationAbnormalList = new List<AoExceedConfigResponseInfo>();
            try
            {
                if (requestinfo == null)
                    return arbitrationAbnormalList;

                string strAoInsureUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

                string url = strAoInsureUrl + @"/arbitrageConsultBaseData/queryExceedStation";

                BodyResponse<NewPageData<AoExceedConfigResponseInfo>> response = EncryptHttpHelper.OpenHttpRequest<NewPageData<AoExceedConfigResponseInfo>, AoExceedConfigRequestInfo>(url, requestinfo);
                if (response != null && response.status == "0")
                {
                    if (response.Data != null && response.Data.DataBody != null)
                    {
                        var result = response.Data.DataBody.ToList();
                        if (result.Count > 0)
                        {
                            return result;
                        }
                    }
                }
                return arbitrationAbnormalList;
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
            }
            return arbitrationAbnormalList;
        }


        /// <summary>
        /// 获取无忧监控
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public ArbitrationWorrySearch GetArbitrationWorryInfo(string waybillNo)
        {
            // Looks up in two steps: first the claim list for the waybill to pick an id, then the
            // full claim record by that id. Each failed status, a missing match or an exception
            // returns null.
            try
            {
                string id = "";
                ArbitrationWorrySearchCriterion criterion = new ArbitrationWorrySearchCriterion();
                criterion.waybillNoList = new List<string>() { waybillNo };
                // Only the first page of up to 15 rows is read. Matching records beyond that page
                // are never considered.
                criterion.PageNo = (1).ToString();
                criterion.Limit = "15";

                string AoInsureUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

                string sListUrl = AoInsureUrl + @"/claim/queryClaimList";

                BodyResponse<NewPageData<ArbitrationWorrySearch>> response = EncryptHttpHelper.OpenHttpRequest<NewPageData<ArbitrationWorrySearch>, ArbitrationWorrySearchCriterion>(sListUrl, criterion);

                if (response == null || (response != null && response.status != "0"))
                {
                    return null;
                }

                if (response.Data != null && response.Data.DataBody != null && response.Data.DataBody.Count > 0)
                {
                    // Among rows whose state is "3", the one with the latest applyDate supplies
                    // the id. For example, rows with states 3, 1 and 3 leave two candidates, and
                    // the newer of those two wins. Rows in other states are ignored even if they
                    // are newer.
                    List<ArbitrationWorrySearch> infoList = response.Data.DataBody.Where(i => i.state == "3").OrderByDescending(t => t.applyDate).ToList();

                    if (infoList.Count() > 0)
                    {
                        id = infoList[0].id;
                    }
                }

                // No state-"3" row means no second request is made.
                if (string.IsNullOrEmpty(id))
                {
                    return null;
                }

                sListUrl = AoInsureUrl + @"claim/queryClaimById";
                SearchBaseInfoCriterion criterion1 = new SearchBaseInfoCriterion();
                criterion1.Id = id;

                BodyResponse<ArbitrationWorrySearch> response1 = EncryptHttpHelper.OpenHttpRequest<ArbitrationWorrySearch, SearchBaseInfoCriterion>(sListUrl, criterion1);

                if (response1 == null || (response1 != null && response1.status != "0"))
                {
                    return null;
                }

                // The full record is returned only after the by-id query reports status "0". Its
                // Data may still be null.
                return response1.Data;
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
                return null;
            }
        }



        /// <summary>
        /// 跳到仲裁处理界面
        /// </summary>
        /// <param name="waybillNo"></param>
        public void JumpArbitrationForm(string waybillNo)
        {
            // Opens the arbitration handling form for a waybill. Only when that form reports 0
            // does it go on to search consults for the waybill and open the newest consult in the
            // browser.
            try
            {
                if (string.IsNullOrEmpty(waybillNo))
                    return;

                CRM.Client.ArbitrationOffice.UI.FrmArbitrationHandleDetailsNew item = new CRM.Client.ArbitrationOffice.UI.FrmArbitrationHandleDetailsNew();
                item.IsShow = false;
                // IsShow is cleared before the call. The integer result drives the follow-up: 0
                // continues, and any other value stops here.
                int show = item.ShowEditNewByXie(null, waybillNo, null);
                if (show == 0)
                {
                    //产生新的仲裁审批记录后，需要更新协商处理的情况
                    try
                    {
                        // The inner try keeps a failure in the follow-up from reaching the outer
                        // handler. Such errors are only logged, and the form already shown stays
                        // open.
                        ArbitrationConsultCriterion criterion = new ArbitrationConsultCriterion();
                        criterion.WaybillInfos = waybillNo;

                        //重新载入仲裁处理申请单信息
                        if (criterion != null)
                        {
                            criterion.PageNo = (1).ToString();
                            // Only the first page of up to 15 consult rows is searched for the
                            // newest one.
                            criterion.Limit = "15";
                            string AoInsureUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

                            string sNewUrl = AoInsureUrl + @"/arbitrageConsult/searchConsult";

                            BodyResponse<NewPageData<ArbitrationNegotiationInfo>> response = EncryptHttpHelper.OpenHttpRequest<NewPageData<ArbitrationNegotiationInfo>, ArbitrationConsultCriterion>(sNewUrl, criterion);

                            // A null response or non-"0" status ends the jump silently, with no
                            // message to the user.
                            if (response == null || (response != null && response.status != "0"))
                            {
                                return;
                            }

                            if (response != null && response.Data != null && response.Data.DataBody != null && response.Data.DataBody.Count > 0)
                            {
                                // Sorting by ApplyDate descending makes index 0 the newest
                                // consult. Its Id is passed with a null waybill, so
                                // openConsultDetail takes its by-id path.
                                List<ArbitrationNegotiationInfo> lstProblem = response.Data.DataBody.OrderByDescending(i => i.ApplyDate).ToList();
                                openConsultDetail(lstProblem[0].Id, null);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        Logger.Write("协调跳转协商界面报错" + Ex);
                    }




                }
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
            }
        }


        /// <summary>
        /// 让Chronicle调用该方法
        /// </summary>
        /// <param name="applyId"></param>
        /// <returns></returns>
        public bool GetHasAccusation(string applyId)
        {
            // Returns true only when the call succeeds with status "0" and non-null Data, whatever
            // that Data holds. Any exception, including a missing "AoAccusation" service entry,
            // becomes false without being logged.
            try
            {
                string AoInsureUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("AoAccusation").ServiceAddress;
                string httpUrl = AoInsureUrl + @"/v1/aoAccusation/queryByApplyId";
                JObject obj = new JObject();
                obj["applyId"] = applyId;

                BodyResponse<object> response = EncryptHttpHelper.OpenHttpRequest<object, JObject>(httpUrl, obj);
                if (response != null && response.status == "0" && response.Data != null)
                {
                    return true;
                }
                return false;

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 根据责任方Id获取催回复信息
        /// </summary>
        /// <param name="Lialist"></param>
        /// <returns></returns>
        public IList<AoUrgeInfo> GetUrgeInfosByLiaId(IList<LiabilitysInfo> Lialist,string ApplyId)
        {
            try
            {
                AoUrgeRequestInfo request = new 
                    AoUrgeRequestInfo();
                // A non-empty ApplyId takes precedence and the liability list is then ignored. Ids
                // are collected only when ApplyId is null or "". If both are empty, the request
                // goes out with neither filter set.
                if (ApplyId != null && ApplyId != "")
                {
                    request.applyId = ApplyId;
                }
                else {//若是一个仲裁多个责任方，就调用这个接口
                    if (Lialist != null && Lialist.Count > 0)
                    {
                        List<string> ids = new List<string>();
                        // Every liability Id is copied in list order, including null or duplicate
                        // ids.
                        foreach (var item in Lialist)
                        {
                            ids.Add(item.Id);
                        }
                        request.LiabilityIdList = ids;
                    }
                }
                IList<AoUrgeInfo> list = new List<AoUrgeInfo>();
                string AoInsureUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string httpUrl = AoInsureUrl + @"arbitrageUrge/getList";
                BodyResponse<DataBody<AoUrgeInfo>> response = EncryptHttpHelper.OpenHttpRequest<DataBody<AoUrgeInfo>, AoUrgeRequestInfo>(httpUrl, request);

                // null signals a null response or failed status. Otherwise the items list from
                // Data is returned as-is, which may itself be null.
                if (response == null || (response != null && response.status != "0"))
                {
                    return null;
                }
                if(response!=null)
                {
                    // This overwrites the empty list created above. That empty list is never what
                    // gets returned.
                    list = response.Data.items;

                }
                return list;
            }
            catch(Exception e)
            {
                CommonUI.HandleUIException(e);
                return null;
            }
        } 
        /// <summary>
        /// 根据责任方Id获取催回复信息
        /// </summary>
        /// <param name="Lialist"></param>
        /// <returns></returns>
        public IList<AoUrgeInfo> GetUrgeInfosByLiaId(string  id)
        {
            // Calls the same urge-list endpoint as the overload above, filtering by one liability
            // id sent as JObject field "liabilityId". It returns null on failure or exception.
            try
            {
               
                IList<AoUrgeInfo> list = new List<AoUrgeInfo>();
                string AoInsureUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string httpUrl = AoInsureUrl + @"arbitrageUrge/getList";

                JObject obj = new JObject();
                obj["liabilityId"] = id;

                BodyResponse<DataBody<AoUrgeInfo>> response = EncryptHttpHelper.OpenHttpRequest<DataBody<AoUrgeInfo>, JObject>(httpUrl, obj);

                if (response == null || (response != null && response.status != "0"))
                {
                    return null;
                }
                if (response != null)
                {
                    list = response.Data.items;

                }
                return list;
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
                return null;
            }
        }

        /// <summary>
        /// 根据登录人编码获取一线系统的联系方式
        /// </summary>
        /// <param name="userCode"></param>
        /// <returns></returns>
        public string GetUserPhone(string userCode)
        {
            // Builds a display text of the form " 处理人：name-login 联系电话：phone" with a leading space
            // so it can be appended to other text. The name part always comes from the current
            // login, not from userCode.
            try
            {
                if (string.IsNullOrEmpty(userCode))
                    return "";

                //从缓存中获取电话信息
                string sPhone = C5.Mdm.Client.Service.DataCache.GetData<string>("AutomaticBasePhone");
                if (!string.IsNullOrEmpty(sPhone))
                {
                    string sBasePhone = " 处理人：" + AuthManager.AuthUserInfo.UserName + "-" + AuthManager.AuthUserInfo.LoginName +
                        " 联系电话：" + sPhone;
                    return sBasePhone;
                }
                string AoInsureUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;


                string sNewUrl = AoInsureUrl + @"/arbitrageConsultBaseData/queryAutomaticBase";

                AutomaticBaseInfo info = new AutomaticBaseInfo();
                info.UserCode = userCode;

                BodyResponse<AutomaticBaseInfo> response = EncryptHttpHelper.OpenHttpRequest<AutomaticBaseInfo, AutomaticBaseInfo>(sNewUrl, info);

                if (response != null && response.status == "0"
                    && response.Data != null)
                {
                    if (!string.IsNullOrEmpty(response.Data.UserPhone))
                    {
                        // Only a non-empty phone is cached. An answer without a phone leaves the
                        // cache empty, so the next call asks the service again.
                        C5.Mdm.Client.Service.DataCache.SetData("AutomaticBasePhone", response.Data.UserPhone);
                        string sBasePhone = " 处理人：" + AuthManager.AuthUserInfo.UserName + "-" + AuthManager.AuthUserInfo.LoginName +
                            " 联系电话：" + response.Data.UserPhone;
                        return sBasePhone;
                    }
                }
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
            }
            // "" covers an empty userCode, a failed call, a missing phone and an exception.
            return "";
        }

        /// <summary>
        /// 根据id和类型查寄件人元、收件人
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <param name="formUrl">从哪个界面点击通知电话或短信：印证/裁定/保价详情/无忧详情/无忧监控详情</param>
        /// <param name="isQueryReceivePhone">是否查询收件人电话，默认否</param>
        /// <param name="isQuerySenderPhone">是否查询寄件人电话，默认否</param>
        /// <param name="isDesEncode">返回是否加密，默认否</param>
        /// <returns></returns>
        public AoPhoneResponseInfo GetPhone(string id, int type, string formUrl, int isQueryReceivePhone = 0, int isQuerySenderPhone = 0, int isDesEncode=0)
        {
            // This empty object is the fallback for an empty id, a failed call or an exception, so
            // callers never get null.
            AoPhoneResponseInfo returnResult = new AoPhoneResponseInfo();

            try
            {
                if (string.IsNullOrEmpty(id))
                    return returnResult;

                string AoInsureUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string sListUrl = AoInsureUrl + @"/arbitrage/getPhone";
                // The body carries id, typeCode, the calling screen's url and three 0/1 flags. The
                // flags default to 0, so the receiver and sender phones are only requested when
                // the caller passes 1.
                JObject obj = new JObject();
                obj["id"] = id;
                obj["typeCode"] = type;
                obj["url"] = formUrl;
                obj["isQueryReceivePhone"] = isQueryReceivePhone;
                obj["isQuerySenderPhone"] = isQuerySenderPhone;
                obj["isDesEncode"] = isDesEncode;

                BodyResponse<AoPhoneResponseInfo> response = EncryptHttpHelper.OpenHttpRequest<AoPhoneResponseInfo, object>(sListUrl, obj);

                if (response != null && response.status == "0" && response.Data != null)
                {
                    if (response.Data != null)
                    {
                        returnResult = response.Data;
                        return returnResult;
                    }
                }
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
            }
            return returnResult;
        }


        /// <summary>
        /// 获取特殊网点处理信息
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public string GetSpecialStation(string stationCode)
        {
            // Describes the station's active special treatment in one text. When a non-empty list
            // is cached under "AoCentralTreatment" it is searched; otherwise the full list is
            // fetched from the service, cached and then searched.
            try
            {
                if (string.IsNullOrEmpty(stationCode))
                    return "";

                //从缓存中获取该信息
                List<AoCentralTreatment> dataCenter = C5.Mdm.Client.Service.DataCache.GetData<List<AoCentralTreatment>>("AoCentralTreatment");
                // When the cached list is non-empty but has no active row for this station, "" is
                // returned without asking the service. A non-empty cache therefore hides any later
                // change on the service side.
                if (dataCenter != null && dataCenter.Count > 0)
                {
                    if (dataCenter.Where(s => s.StationCode == stationCode && s.Status) != null &&
                        dataCenter.Where(s => s.StationCode == stationCode && s.Status).Count() > 0)
                    {
                        // Only rows with Status true for the station are considered, and the one
                        // with the latest StartTime wins. For example, with two active rows the
                        // one starting later supplies the text.
                        AoCentralTreatment jsonStation = dataCenter.Where(s => s.StationCode == stationCode && s.Status).OrderByDescending(i => i.StartTime).First();
                        // CentralTreatmentType "0" selects the 中心 label and any other value the
                        // 接驳点 label. The text is station name, start time, label and remark, with
                        // the cut-off time appended only when DisableTime has a value.
                        string returnStr = jsonStation.StationName + "," + jsonStation.StartTime + "起享受" +
                                ((jsonStation.CentralTreatmentType == "0") ? "中心" : "接驳点") + "待遇, " + jsonStation.remark;
                        if (jsonStation.DisableTime.HasValue)
                        {
                            returnStr += ",截止时间：" + jsonStation.DisableTime;
                        }
                        return returnStr;
                    }
                }
                else
                {
                    string AoInsureUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;


                    string sNewUrl = AoInsureUrl + @"/arbitrageConsultBaseData/querySpecialStation";

                    // The empty body sends no filter, so the service's whole special-station list
                    // comes back and is filtered on the client.
                    JsonObject obj = new JsonObject();

                    BodyResponse<AoCentralTreatmentResponse> response = EncryptHttpHelper.OpenHttpRequest<AoCentralTreatmentResponse, JsonObject>(sNewUrl, obj);

                    if (response != null && response.status == "0"
                        && response.Data != null)
                    {
                        if (response.Data.List != null && response.Data.List.Count > 0)
                        {
                            List<AoCentralTreatment> data = response.Data.List;
                            // The whole list is cached, not just this station's rows. An empty
                            // answer caches nothing, so the next call queries the service again.
                            C5.Mdm.Client.Service.DataCache.SetData("AoCentralTreatment", data);
                            if (data.Where(s => s.StationCode == stationCode && s.Status) != null &&
                                data.Where(s => s.StationCode == stationCode && s.Status).Count() > 0)
                            {
                                AoCentralTreatment jsonStation = data.Where(s => s.StationCode == stationCode && s.Status).OrderByDescending(i => i.StartTime).First();

                                string resultStr = ((jsonStation.CentralTreatmentType == "0") ? "中心" : "接驳点") + "待遇, ";

                                // This branch prefixes the text with a space, while the cached
                                // branch above does not. The same station can therefore produce
                                // texts that differ by a leading space depending on cache state.
                                string returnStr = " " + jsonStation.StationName + "," + jsonStation.StartTime + "起享受" + resultStr + jsonStation.remark;
                                if (jsonStation.DisableTime.HasValue)
                                {
                                    returnStr += ",截止时间：" + jsonStation.DisableTime;
                                }
                                return returnStr;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
            }
            return "";
        }

        /// <summary>
        /// 根据运单号查询相关的仲裁协商详情
        /// </summary>
        /// <param name="applyId"></param>
        /// <returns></returns>
        private BodyResponse<object> GetArbitrationDetailsInfo(string waybillNo)
        {
            // Success is judged by the message text "success" rather than by status. The whole
            // response is returned so the caller can still read status and the untyped Data, and
            // null means no match or an error.
            try
            {
                string AoInsureUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

                string sNewUrl = AoInsureUrl + @"arbitrage/getArbitrageInfoByWabillNo";

                ProblemApplyCriterion criterion = new ProblemApplyCriterion();
                criterion.WaybillNo = waybillNo;

                BodyResponse<object> results = EncryptHttpHelper.OpenHttpRequest<object, ProblemApplyCriterion>(sNewUrl, criterion);

                if (results != null)
                {
                    if (results.message == "success")
                    {
                        return results;
                    }
                }
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
            }
            return null;
        }

        /// <summary>
        /// 检测承运商相关信息
        /// </summary>
        /// <param name="id">扣款记录ID</param>
        /// <param name="stationCode">扣款方</param>
        /// <param name="workId">承运商</param>
        /// <returns></returns>
        public DeductionRuleResponse CheckAddLiabilityUser(string id, string stationCode, string workId)
        {
            try
            {
                // Posts a deduction check to the claim-consult service. bizType is fixed to
                // "zszc", the same code JumpArbitrationFormForAIByDeduction routes to the
                // arbitration screen.
                string strAoInsureUrl = ServiceConfigs.GetServiceElement("AoClaimConsultUrl").ServiceAddress;
                string url = strAoInsureUrl + @"/v1/deduction/check";
                DeductionRequest request = new DeductionRequest();
                request.bizType = "zszc";
                request.dutyId = id;
                request.dutyOrgCode = stationCode;
                request.workId = workId;


                DeductionRuleResponse orderGoodsResponse = new DeductionRuleResponse();
                BodyResponse<DeductionRuleResponse> response = EncryptHttpHelper.OpenHttpRequest<DeductionRuleResponse, DeductionRequest>(url, request);
                // On status "0" the Data is returned even if it is null. A null response, another
                // status or an exception returns null.
                if (response != null && response.status == "0")
                {
                    orderGoodsResponse = response.Data;
                    return orderGoodsResponse;
                }
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
            }

            return null;
        }

        /// <summary>
        /// 三方客户管家临时跳转
        /// </summary>
        /// <param name="id"></param>
        public void JumpAoFormCustomerHousekeeper(string WaybillNo)
        {
            // Finds the arbitration record for a waybill, lets only a user whose station code
            // equals the applicant station continue, then picks the screen from the response
            // status and the record state.
            try
            {
                if (string.IsNullOrEmpty(WaybillNo))
                    return;

                //根据WaybillNo查询仲裁Id
                BodyResponse<object> results = GetArbitrationDetailsInfo(WaybillNo);

                if (results != null && results.message == "success")
                {
                    // Data arrives as an untyped object, so it is serialized back to JSON and read
                    // again as A_ProblemApply.
                    string sInfo = JsonConvert.SerializeObject(results.Data);
                    A_ProblemApply problemInfo = JsonConvert.DeserializeObject<A_ProblemApply>(sInfo);
                    string sStationCode = AuthManager.AuthUserInfo.StationCode;
                    // An empty station code on the login, or one that differs from
                    // ApplyerStationId, shows a notice and stops before any screen opens.
                    if (string.IsNullOrEmpty(sStationCode) || sStationCode != problemInfo.ApplyerStationId)
                    {
                        CommonUI.ShowNoticeMessageBox("当前账号无权限访问仲裁信息!");
                        return;
                    }
                    // With response status "1", consult states (Consult, PartConsult,
                    // ChooseConsult), compared as the string of their enum number, open the
                    // consult detail. Other states open arbitration handling. Any status other
                    // than "1" goes to JumpToInsure.
                    if (results.status == "1")
                    {
                        if (problemInfo.State == ((int)AoApplyState.Consult).ToString()
                            || problemInfo.State == ((int)AoApplyState.PartConsult).ToString()
                            || problemInfo.State == ((int)AoApplyState.ChooseConsult).ToString())
                        {
                            JumpToConsult(problemInfo.Id, null);

                        }
                        else
                        {
                            JumpToArbitrage(problemInfo.Id, null);
                        }
                    }
                    else
                    {
                        JumpToInsure(problemInfo.Id);
                    }
                }
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
            }
        }

        /// <summary>
        /// AI跳转
        /// </summary>
        /// <param name="id"></param>
        public void JumpArbitrationFormForAI(string id, int source)
        {
            try
            {
                if (string.IsNullOrEmpty(id))
                    return;

                // Source codes map as 1 consult, 2 arbitration, 3 claim, 4 network detail and 5
                // insured application. Any other number does nothing, and no waybill is passed on.
                switch (source)
                {
                    case 1:
                        JumpToConsult(id, null);
                        break;
                    case 2:
                        JumpToArbitrage(id, null);
                        break;
                    case 3:
                        JumpToClaim(id, null);
                        break;
                    case 4:
                        JumpToNetWork(id, null);
                        break;
                    case 5:
                        JumpToInsure(id);
                        break;
                }
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
            }
        }

        /// <summary>
        /// 扣款明细AI跳转
        /// </summary>
        /// <param name="id"></param>
        /// <param name="sType"></param>
        public void JumpArbitrationFormForAIByDeduction(string id, string sType,string waybillNo)
        {
            try
            {
                if (string.IsNullOrEmpty(id))
                    return;

                // Type codes map as "xs" consult, "zszc" arbitration, "wy" claim and "gf" network
                // detail, with the waybill passed along. Unknown codes are ignored.
                switch (sType)
                {
                    case "xs":
                        JumpToConsult(id, waybillNo);
                        break;
                    case "zszc":
                        JumpToArbitrage(id, waybillNo);
                        break;
                    case "wy":
                        JumpToClaim(id, waybillNo);
                        break;
                    case "gf":
                        JumpToNetWork(id, waybillNo);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
            }
        }

        /// <summary>
        /// 跳转到仲裁处理
        /// </summary>
        /// <param name="id"></param>
        public void JumpToArbitrage(string id,string waybillNo)
        {
            try
            {
              

                // Opens the handling form by id only; the waybillNo parameter is not used. Errors
                // are only logged, not shown to the user.
                FrmArbitrationHandleDetailsNew item = new FrmArbitrationHandleDetailsNew();
                item.IsShow = false;
                item.ShowEditNew(id, null, null);
            }
            catch (Exception e)
            {
                Logger.Write("处理界面根据ID查询仲裁信息报错：" + e.Message);
            }
        }

        /// <summary>
        /// 跳转到无忧监控
        /// </summary>
        /// <param name="id"></param>
        public void JumpToClaim(string id,string waybillNo)
        {
            // No try here, so errors thrown while opening the page reach the caller. The AI entry
            // points above catch them.
            openClaimDetail(id, waybillNo);
        }

        /// <summary>
        /// AI跳转到协商
        /// </summary>
        /// <param name="id"></param>
        public void JumpToConsult(string id, string waybillNo)
        {
            try
            {
                // The waybillNo parameter is not forwarded and openConsultDetail receives null.
                // The jump therefore always goes by id, and an empty id opens nothing.
                openConsultDetail(id, null);
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
            }
        }

        /// <summary>
        /// AI跳转到保价申请
        /// </summary>
        /// <param name="id"></param>
        public void JumpToInsure(string id)
        {
            // Fetches insured-problem detail through IInsuredProblemService, with EXTEND10 marking
            // the jump source. Nulls are left out of the JSON, so only Id and EXTEND10 are sent.
            ProblemApplyInfo info = new ProblemApplyInfo();
            info.Id = id;
            info.EXTEND10 = "智能跟单跳转";

            string request = JsonConvert.SerializeObject(info, Formatting.Indented,
                 new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

            // This is the only call in the class made through ServiceInvoker for the CRM module
            // rather than through EncryptHttpHelper. There is no try, so service or JSON errors
            // reach the caller.
            string json = NORRAREL.Framework.Client.Net.ServiceInvoker.Invoke<IInsuredProblemService, string>(service => service.FindInsuredProblemDetailInfoNew(request), ModuleName.CRM);
            ResponseMessage<InsuredApplyResponseInfo> rm = JsonConvert.DeserializeObject<ResponseMessage<InsuredApplyResponseInfo>>(json);
            BaseCommon baseCommon = new BaseCommon();

            // HandleBusinessRetval decides success for the response message. A failure shows a
            // message box, and a success converts the insured application into a ProblemApplyInfo.
            if (!baseCommon.HandleBusinessRetval(rm, null))
            {
                CommonUI.ShowMessageBox("获取保价信息失败");
            }
            else
            {
                InsuredApplyResponseInfo insureInfo = rm.Source;
                ProblemApplyInfo Info = EntityConvert.Convert<ProblemApplyInfo, InsuredApplyInfo>(insureInfo.InsuredApplyInfo, true);
            }
        }

        /// <summary>
        /// 跳转到网络规范
        /// </summary>
        /// <param name="id"></param>
        public void JumpToNetWork(string id, string waybillNo)
        {
            openNetWorkDateil(id, waybillNo);
        }

        #region 在浏览器中打开详情
        /// <summary>
        /// 打开网络规范详情
        /// </summary>
        public void openNetWorkDateil(string id, string waybillNo)
        {
            // The method returns when both values are empty. With a waybill but no id, nothing
            // opens either, because the page is built only from an id.
            if ( string.IsNullOrEmpty(id)&& string.IsNullOrEmpty(waybillNo))
            {
                return;
            }
            else
            {
                if (!string.IsNullOrEmpty(id))
                {
                    // The page base comes from setting "aoNetWorkDetailsUrl". An empty setting
                    // means nothing opens and no message is shown.
                    string sUrl = SystemData.GetStringValue("aoNetWorkDetailsUrl", "");
                    if (!String.IsNullOrEmpty(sUrl))
                    {
                        sUrl += string.Format("?NoSecret=1&type=detail&id={0}&waybillNo={1}", id, waybillNo);
                      
                        object[] param = new object[] { sUrl };

                        string path = AppDomain.CurrentDomain.BaseDirectory;
                        // The browser form type is loaded by name from an assembly file in the
                        // application base directory, with a case-insensitive name match. The URL
                        // is its sole constructor argument, and the as-cast yields null if the
                        // created object is not a FrmBase.
                        System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(path + "NORRAREL.Framework.Cef.Core.dll");

                        FrmBase myform = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true,
                           System.Reflection.BindingFlags.Default, null, param, null, null) as FrmBase;

                        // The tab title is the waybill plus a suffix, and the URL is passed as
                        // well. With a null waybill the title is the suffix alone.
                        FrmMainParent.GetFrmMain.LoadView(myform, waybillNo+"不规范详情", sUrl);
                    }
                }
            }

        }
        #endregion

        #region 在浏览器中打开详情
        /// <summary>
        /// 打开无忧详情
        /// </summary>
        public void openClaimDetail(string id, string waybillNo)
        {
            // Only the id is required here, unlike the network and consult variants that also
            // check the waybill. The page base comes from "aoClaimDetailsUrl", and the rest
            // matches openNetWorkDateil.
            if (string.IsNullOrEmpty(id))
            {
                return;
            }
            else
            {

                if (!string.IsNullOrEmpty(id))
                {
                    string sUrl = SystemData.GetStringValue("aoClaimDetailsUrl", "");
                    if (!String.IsNullOrEmpty(sUrl))
                    {
                        sUrl += string.Format("?NoSecret=1&type=detail&id={0}&waybillNo={1}", id,waybillNo);

                        object[] param = new object[] { sUrl };

                        string path = AppDomain.CurrentDomain.BaseDirectory;
                        System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(path + "NORRAREL.Framework.Cef.Core.dll");

                        FrmBase myform = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true,
                           System.Reflection.BindingFlags.Default, null, param, null, null) as FrmBase;

                        FrmMainParent.GetFrmMain.LoadView(myform, waybillNo + "无忧详情", sUrl);
                    }
                }
            }

        }
        #endregion

        #region 在浏览器中打开详情
        /// <summary>
        /// 打开协商详情
        /// </summary>
        public void openConsultDetail(string id, string waybillNo)
        {
            // Works in two modes. With an id, it loads that consult and opens its page. With only
            // a waybill, it searches consults for the waybill and calls itself once with the
            // newest id and a null waybill, so the recursion never goes deeper than one level.
            if (string.IsNullOrEmpty(id)&& string.IsNullOrEmpty(waybillNo))
            {
                return;
            }
            else
            {
                A_ProblemApply applyInfo = null;
                if (!string.IsNullOrEmpty(id))
                {
                    try
                    {

                        string strAoInsureUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

                        string url = strAoInsureUrl + @"arbitrageConsult/searchConsultById";

                        A_ProblemApplyCriterion info = new A_ProblemApplyCriterion();
                        info.Id = id;

                        BodyResponse<DataBody<A_ProblemApply>> response = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, A_ProblemApplyCriterion>(url, info);

                        if (response == null || (response != null && response.status != "0"))
                        {
                            // A failed by-id lookup tells the user and stops, unlike the waybill
                            // path below, which fails silently.
                            CommonUI.ShowMessageBox("获取协商信息失败");
                            return;
                        }
                        IList<A_ProblemApply> result = response.Data.items;
                        if (result != null)
                        {
                            // The first item returned is taken as the consult for this id.
                            applyInfo = result[0];
                        }

                    }
                    catch (Exception e)
                    {
                        CommonUI.HandleUIException(e);
                        return;
                    }
                }
                else
                {
                    ArbitrationConsultCriterion criterion = new ArbitrationConsultCriterion();
                    criterion.WaybillInfos = waybillNo;

                    //重新载入仲裁处理申请单信息
                    if (criterion != null)
                    {
                        criterion.PageNo = (1).ToString();
                        criterion.Limit = "15";
                        string AoInsureUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

                        string sNewUrl = AoInsureUrl + @"/arbitrageConsult/searchConsult";

                        BodyResponse<NewPageData<ArbitrationNegotiationInfo>> response = EncryptHttpHelper.OpenHttpRequest<NewPageData<ArbitrationNegotiationInfo>, ArbitrationConsultCriterion>(sNewUrl, criterion);

                        if (response == null || (response != null && response.status != "0"))
                        {
                            // A failed waybill search ends silently.
                            return;
                        }

                        if (response != null && response.Data != null && response.Data.DataBody != null && response.Data.DataBody.Count > 0)
                        {
                            List<ArbitrationNegotiationInfo> lstProblem = response.Data.DataBody.OrderByDescending(i => i.ApplyDate).ToList();
                            // The recursive call opens the page itself. In this frame applyInfo
                            // stays null, so the block below does nothing.
                            openConsultDetail(lstProblem[0].Id, null);
                        }
                    }

                }
                if (applyInfo != null)
                {
                    string sUrl = SystemData.GetStringValue("aoConsultDetailsUrl", "");
                    if (!String.IsNullOrEmpty(sUrl))
                    {
                        // The query carries the record's id and ApplyType, a menu name built from
                        // the waybillNo parameter, and the record's own WaybillNo. On the by-id
                        // path the parameter is null, so the menu text is just the suffix.
                        sUrl += string.Format("?id={0}&type=detail&applyType={1}&NoSecret=1&menuName:{2}&waybillNo={3}", applyInfo.Id, applyInfo.ApplyType, waybillNo + "协商详情", applyInfo.WaybillNo);

                        object[] param = new object[] { sUrl };

                        string path = AppDomain.CurrentDomain.BaseDirectory;
                        System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(path + "NORRAREL.Framework.Cef.Core.dll");

                        FrmBase myform = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true,
                           System.Reflection.BindingFlags.Default, null, param, null, null) as FrmBase;

                        // The tab title uses the record's WaybillNo, not the parameter.
                        FrmMainParent.GetFrmMain.LoadView(myform, applyInfo.WaybillNo + "协商详情", sUrl);
                    }
                }


            }

        }
        #endregion

        /// <summary>
        /// 客户待办跳转到仲裁具体信息画面
        /// </summary>
        /// <param name="item"></param>
        public void JumpToArbitrageForCus(string id)
        {
            // Loads the whole application by id through SearchPcProblemApplyInfo. State 28 opens
            // the report-add form to complete it, and any other state opens the handling form by
            // id. Errors are only logged.
            try
            {


                ProblemApplyInfo info = new ProblemApplyInfo();
                ProblemApplyResponseInfo item = new ProblemApplyResponseInfo();

                A_ProblemApplyCriterion Criterion = new A_ProblemApplyCriterion();
                Criterion.Id = id;
                item = SearchPcProblemApplyInfo(Criterion);

                if (item != null)
                {
                    info = item.ProblemApplyInfo;
                }

                // Nothing opens when the lookup failed or the record has no Id.
                if (info != null && info.Id != null)
                {
                    if ((int)info.State.Value == 28)
                    {
                        CRM.Client.ArbitrationOffice.UI.FrmArbitrationReportAdd item1 = new CRM.Client.ArbitrationOffice.UI.FrmArbitrationReportAdd();

                        item1.ArbitrationOfficePerfectByFa(info);
                    }
                    else
                    {
                        CRM.Client.ArbitrationOffice.UI.FrmArbitrationHandleDetailsNew item1 = new CRM.Client.ArbitrationOffice.UI.FrmArbitrationHandleDetailsNew();
                        item1.IsShow = false;
                        item1.ShowEditNewByXie(id, null, null);
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Write("客户待办根据ID查询仲裁信息报错：" + e.Message);
            }
        }

        /// <summary>
        /// 查询电话信息
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <param name="iType">通过此字段控制寄件人、收件人信息</param>
        ///DialPhoneEnum.SenderPhone && DialPhoneEnum.ReceivePhone- NORRAREL.Framework.Client.CoreManager.DialPhoneHelper
        /// <returns></returns>
        public AoPhoneResponseInfo GetMobileInfo(string waybillNo, int iType)
        {
            // This empty object is returned for an empty waybill, a failed call or an exception,
            // so the result is never null. iType selects sender or receiver data as documented
            // above.
            AoPhoneResponseInfo returnResult = new AoPhoneResponseInfo();

            try
            {
                if (string.IsNullOrEmpty(waybillNo))
                    return returnResult;
                //调用申诉结果推送接口
                string strUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                string sMobileUrl = strUrl + @"/v1/ao/common/getMobile";
                JObject obj = new JObject();
                obj["waybillNo"] = waybillNo;
                // The machine's MAC address and GUID from the login are sent with every phone
                // query along with the search type.
                obj["mac"] = AuthManager.AuthUserInfo.MacAddress;
                obj["machineGuid"] = AuthManager.AuthUserInfo.MachineCode;
                obj["searchType"] = iType;

                BodyResponse<AoPhoneResponseInfo> mobileResult = EncryptHttpHelper.OpenHttpRequest<AoPhoneResponseInfo, object>(sMobileUrl, obj);
                if (mobileResult != null && mobileResult.status == "0" && mobileResult.Data != null)
                {
                    if (mobileResult.Data != null)
                    {
                        returnResult = mobileResult.Data;
                        return returnResult;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Write("查询电话号码错误：" + e);
            }

            return returnResult;
        }

        /// <summary>
        /// 寄件人电话号码查询接口-5.12
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public AoPhoneResponseInfo searchSendPhone(string waybillNo)
        {
            // Returns sender phone data for a waybill, or an empty object on an empty waybill,
            // failed call or exception. The full response is written to the log either way.
            AoPhoneResponseInfo returnResult = new AoPhoneResponseInfo();

            BodyResponse<AoPhoneResponseInfo> phoneResult = null;

            try
            {
                if (string.IsNullOrEmpty(waybillNo))
                    return returnResult;
                //调用申诉结果推送接口
                string strUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                string sPhoneUrl = strUrl + @"/v1/ao/common/querySenderPhone" ;
                JObject obj = new JObject();
                obj["waybillNo"] = waybillNo;
                phoneResult = EncryptHttpHelper.OpenHttpRequest<AoPhoneResponseInfo, object>(sPhoneUrl, obj);
                Logger.Write("查询寄件人信息:"+JsonConvert.SerializeObject(phoneResult));

                if (phoneResult != null && phoneResult.status == "0" && phoneResult.Data != null)
                {
                    if (phoneResult.Data != null)
                    {
                        returnResult = phoneResult.Data;
                        return returnResult;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Write("查询电话号码错误：" + e);
            }

            return returnResult;
        }

        /// <summary>
        /// 收件人电话号码查询接口-5.12
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public BodyResponse<AoPhoneResponseInfo> searchReceiverPhone(string waybillNo)
        {
            // Unlike its siblings, returns the raw response so the caller can read status and
            // message itself. It returns null for an empty waybill or an exception.
            BodyResponse<AoPhoneResponseInfo> returnResult = null;

            try
            {
                if (string.IsNullOrEmpty(waybillNo))
                    return returnResult;

                string strUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                string sPhoneUrl = strUrl + @"/v1/ao/common/queryReceiverPhone";
                JObject obj = new JObject();
                obj["waybillNo"] = waybillNo;

                returnResult = EncryptHttpHelper.OpenHttpRequest<AoPhoneResponseInfo, object>(sPhoneUrl, obj);


            }
            catch (Exception e)
            {
                Logger.Write("查询电话号码错误：" + e);
            }

            return returnResult;
        }

        /// <summary>
        /// 查询收件人地址 6.4.12
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public AoPhoneResponseInfo querySensInfo(string waybillNo)
        {
            // Follows the same pattern as searchSendPhone against the querySensInfo endpoint. It
            // logs the raw response and returns an empty object rather than null on any failure.
            AoPhoneResponseInfo returnResult = new AoPhoneResponseInfo();

            BodyResponse<AoPhoneResponseInfo> phoneResult = null;

            try
            {
                if (string.IsNullOrEmpty(waybillNo))
                    return returnResult;
                //调用申诉结果推送接口
                string strUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                string sPhoneUrl = strUrl + @"/v1/ao/common/querySensInfo";
                JObject obj = new JObject();
                obj["waybillNo"] = waybillNo;
                phoneResult = EncryptHttpHelper.OpenHttpRequest<AoPhoneResponseInfo, object>(sPhoneUrl, obj);
                Logger.Write("收件人地址返回:" + JsonConvert.SerializeObject(phoneResult));
                if (phoneResult != null && phoneResult.status == "0" && phoneResult.Data != null)
                {
                    if (phoneResult.Data != null)
                    {
                        returnResult = phoneResult.Data;
                        return returnResult;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Write("查询电话号码错误：" + e);
            }

            return returnResult;
        }

        /// <summary>
        /// 查询电话信息
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <param name="iType">通过此字段控制寄件人、收件人信息</param>
        ///DialPhoneEnum.SenderPhone && DialPhoneEnum.ReceivePhone- NORRAREL.Framework.Client.CoreManager.DialPhoneHelper
        /// <returns></returns>
        public BodyResponse<AoPhoneResponseInfo> GetMobileInfoNew(string waybillNo, int iType)
        {
            // Sends the same request as GetMobileInfo but returns the raw response, which is null
            // for an empty waybill or an exception. Callers must check status and Data themselves.
            AoPhoneResponseInfo returnResult = new AoPhoneResponseInfo();

            BodyResponse<AoPhoneResponseInfo> mobileResult = null;

            try
            {
                if (string.IsNullOrEmpty(waybillNo))
                    return mobileResult;
                //调用申诉结果推送接口
                string strUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                string sMobileUrl = strUrl + @"/v1/ao/common/getMobile";
                JObject obj = new JObject();
                obj["waybillNo"] = waybillNo;
                obj["mac"] = AuthManager.AuthUserInfo.MacAddress;
                obj["machineGuid"] = AuthManager.AuthUserInfo.MachineCode;
                obj["searchType"] = iType;

                mobileResult = EncryptHttpHelper.OpenHttpRequest<AoPhoneResponseInfo, object>(sMobileUrl, obj);
                
            }
            catch (Exception e)
            {
                Logger.Write("查询电话号码错误：" + e);
            }

            return mobileResult;
        }

        /// <summary>
        /// 说明：同Problemapp/v1/pcProblemApply/searchPcProblemApplyById/v1,5.23更新协商相关数据
        /// 根据Id查询仲裁申请信息
        /// </summary>
        /// <param name="applyId"></param>
        /// <returns></returns>
        public ProblemApplyResponseInfo SearchPcProblemApplyInfo(A_ProblemApplyCriterion Criterion)
        {
            // Posts the caller's criterion unchanged to getWholeProblemNew. A null response, a
            // non-"0" status or an exception returns null, and otherwise Data is returned even if
            // null.
            ProblemApplyResponseInfo applyInfo = null;

            try
            {
                string strAoInsureUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;

                string sNewUrl = strAoInsureUrl + @"/v1/ao/arbitrage/getWholeProblemNew";

                BodyResponse<ProblemApplyResponseInfo> response = EncryptHttpHelper.OpenHttpRequest<ProblemApplyResponseInfo, A_ProblemApplyCriterion>(sNewUrl, Criterion);

                if (response == null || (response != null && response.status != "0"))
                {
                    return null;
                }

                applyInfo = response.Data;

            }
            catch (Exception e)
            {

                Logger.Write("SearchPcProblemApplyInfo根据仲裁Id查询仲裁信息：" + e.Message);
                return null;
            }
            return applyInfo;
        }

        /// <summary>
        /// Builds a criterion from the id alone and calls the getWholeProblem endpoint, not the New
        /// one used by SearchPcProblemApplyInfo. An empty id returns null without any request.
        /// </summary>
        public ProblemApplyResponseInfo getWholeProblem(string applyId)
        {
            ProblemApplyResponseInfo applyInfo = null;

            if (string.IsNullOrEmpty(applyId))
                return applyInfo;

            A_ProblemApplyCriterion Criterion = new A_ProblemApplyCriterion();
            Criterion.Id = applyId;
            try
            {
                string strAoInsureUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;

                string sNewUrl = strAoInsureUrl + @"/v1/ao/arbitrage/getWholeProblem";

                BodyResponse<ProblemApplyResponseInfo> response = EncryptHttpHelper.OpenHttpRequest<ProblemApplyResponseInfo, A_ProblemApplyCriterion>(sNewUrl, Criterion);

                if (response == null || (response != null && response.status != "0"))
                {
                    return null;
                }

                applyInfo = response.Data;

            }
            catch (Exception e)
            {

                Logger.Write("getWholeProblem根据仲裁Id查询仲裁信息：" + e.Message);
                return null;
            }
            return applyInfo;

        }

        /// <summary>
        /// 根据applyId获取仲裁所有关联图片
        /// </summary>
        /// <param name="applyId"></param>
        /// <returns></returns>
        public IList<ProblemApplyPicInfo> getProblemApplyPicByApplyId(string id)
        {
            // Sends a ProblemApplyInfo carrying only the id. It returns null, not an empty list,
            // when the call fails, there are no pictures or an exception occurs.
            try
            {
                ProblemApplyInfo info = new ProblemApplyInfo();
                info.Id = id;
                IList<ProblemApplyPicInfo> list = null;


                string strAoInsureUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;

                string sNewUrl = strAoInsureUrl + @"/v1/ao/arbitrage/getProblemApplyPicByApplyId";

           

                BodyResponse<NewPageData<ProblemApplyPicInfo>> response = EncryptHttpHelper.OpenHttpRequest<NewPageData<ProblemApplyPicInfo>, ProblemApplyInfo>(sNewUrl, info);

                if (response != null && response.status == "0" && response.Data.DataBody != null && response.Data.DataBody.Count > 0)
                {
                    NewPageData<ProblemApplyPicInfo> results = response.Data;
                    if (results.DataBody != null && results.DataBody.Count > 0)
                    {
                        // The as-cast returns the page body as an IList. If the body type did not
                        // implement IList<ProblemApplyPicInfo>, the result would be null.
                        list = results.DataBody as IList<ProblemApplyPicInfo>;
                        return list;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Write("getLiabilityListByApplyId根据仲裁Id查询责任信息：" + e.Message);

                return null;
            }
            return null;
        }
        /// <summary>
        /// 根据applyId获取所有责任信息
        /// </summary>
        /// <param name="applyId"></param>
        /// <returns></returns>
        public IList<LiabilitysInfo> getLiabilityListByApplyId(string applyId)
        {
            try
            {
                LiabilitysInfo liaReq = new LiabilitysInfo();
                liaReq.ApplyId = applyId;
                // Remark "station" is sent as part of the liability query along with the apply id.
                liaReq.Remark = "station";
                IList<LiabilitysInfo> list =  null ;


                string strAoInsureUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;

                string sNewUrl = strAoInsureUrl + @"/v1/ao/liability/getLiabilityList";

                BodyResponse<NewPageData<LiabilitysInfo>> response = EncryptHttpHelper.OpenHttpRequest<NewPageData<LiabilitysInfo>, LiabilitysInfo>(sNewUrl, liaReq);

                // Like the picture lookup, no rows, a failed call and an exception all give null
                // rather than an empty list.
                if (response != null && response.status == "0" && response.Data.DataBody != null && response.Data.DataBody.Count > 0)
                {
                    NewPageData<LiabilitysInfo> result = response.Data;
                    if (result.DataBody != null && result.DataBody.Count>0) {
                        list = result.DataBody as IList<LiabilitysInfo>;
                        return list;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Write("getLiabilityListByApplyId根据仲裁Id查询责任信息：" + e.Message);
                return null;
            }
            return null;
        }


        /// <summary>
        /// 说明：同Problemapp/v1/pcProblemApply/GetProblemInfoById/v1，
        /// 5.23更新协商相关数据
        /// pc根据ApplyId查询详情
        /// 联合接口
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        /// 
        public ProblemApplyResponseInfo getApplyInfoByIdOrWaybillNo(string applyId, string sWaybillNo)
        {
            ProblemApplyResponseInfo applyInfo = null;

            try
            {
                string strAoInsureUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;

                string sNewUrl = strAoInsureUrl + @"/v1/ao/arbitrage/getApplyInfoByIdOrWaybillNo";
                A_ProblemApplyCriterion criterion = new A_ProblemApplyCriterion();
                // The id takes precedence. The waybill is used only when the id is null or empty,
                // so the two are never sent together.
                if (!string.IsNullOrEmpty(applyId))
                    criterion.Id = applyId;
                else
                    criterion.WaybillNo = sWaybillNo;

                BodyResponse<ProblemApplyResponseInfo> response = EncryptHttpHelper.OpenHttpRequest<ProblemApplyResponseInfo, A_ProblemApplyCriterion>(sNewUrl, criterion);

                if (response == null || (response != null && response.status != "0"))
                {
                    return null;
                }
                // Only successful responses are logged here; failures return null before this
                // line.
                Logger.Write("根据单号查询仲裁信息:" + JsonConvert.SerializeObject(response));

                applyInfo = response.Data;

            }
            catch (Exception e)
            {

                Logger.Write("SearchApplyInfoById根据仲裁Id查询仲裁信息：" + e.Message);
                return null;
            }
            return applyInfo;
        }


        /// <summary>
        /// 根据单号查询相关数据
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public WaybillNoInfoResponse getWaybillInfoByWaybillNo(WaybillNoRequest request)
        {
            try
            {
                // Overwrites the caller's request mac and machineGuid with the current machine's
                // values. The change stays on the caller's object.
                request.mac = AuthManager.AuthUserInfo.MacAddress;
                request.machineGuid = AuthManager.AuthUserInfo.MachineCode;
                WaybillNoInfoResponse waybillInfo = new WaybillNoInfoResponse();

                string strAoInsureUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;

                string url = strAoInsureUrl + @"/v1/ao/common/getInfoByWaybillNo";
                BodyResponse<WaybillNoInfoResponse> bInfo = EncryptHttpHelper.OpenHttpRequest<WaybillNoInfoResponse, WaybillNoRequest>(url, request);
                if (bInfo != null && bInfo.status == "0" && bInfo.Data != null)
                {
                    if (bInfo.Data != null)
                    {
                        waybillInfo = bInfo.Data;
                        return waybillInfo;
                    }
                }
                // There are three outcomes: the service Data on success, an empty response object
                // on a failed status or null Data, and null only when an exception occurs.
                return waybillInfo;
            }
            catch (Exception e)
            {
                Logger.Write("根据运单号查询相关信息异常:", e.Message);
                return null;
            }

        }

        /// <summary>
        /// 根据客户等级获取对应的样式内容
        /// </summary>
        /// <param name="customerLevel">客户等级</param>
        /// <param name="caption">列标题</param>
        /// <returns></returns>
        public Dictionary<string, ImageCollection> getCustomerLevelDisplay(int? customerLevel, string caption)
        {
            // Returns a single-entry dictionary whose key is the caption with image tags appended
            // and whose value holds the images those tags name. A null or 0 level keeps the
            // caption unchanged and pairs it with null.
            try
            {

                Dictionary<string, ImageCollection> result = new Dictionary<string, ImageCollection>();

                if (customerLevel == null || customerLevel == 0)
                {
                    result.Add(caption, null);
                    return result;
                }

                ImageCollection imgs = new ImageCollection(); ;

                // Level 5 gets one crown tag and image instead of stars.
                if (customerLevel == 5)
                {
                    string imgPath = AppDomain.CurrentDomain.BaseDirectory + "\\Resources\\king.png";
                    // Image.FromFile keeps the file open while the image lives. A missing file
                    // throws and falls to the catch below.
                    Image img = Image.FromFile(imgPath);

                    imgs.AddImage(img, "king.png");
                    caption += " <image=king.png>";
                }
                else
                {
                    string imgPath = AppDomain.CurrentDomain.BaseDirectory + "\\Resources\\xing.png";
                    Image img = Image.FromFile(imgPath);

                    imgs.AddImage(img, "xing.png");

                    // Any other level repeats the star tag once per level, while the collection
                    // holds a single star image. For example, level 3 gives the caption plus three
                    // " <image=xing.png>" tags. A negative level adds no tags but still returns
                    // the collection.
                    for (int i = 0; i < customerLevel; i++)
                    {
                        caption += " <image=xing.png>";
                    }
                }

                result.Add(caption, imgs);
                return result;
            }
            catch (Exception)
            {
                // Any failure, such as a missing resource file, returns the plain caption with a
                // null collection, the same as level 0.
                Dictionary<string, ImageCollection> result = new Dictionary<string, ImageCollection>();
                result.Add(caption, null);
                return result;

            }

        }

        /// <summary>
        /// 判断是否为最多两位小数的合法金额
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool IsPrize(string str)
        {
            //输入12345678.2123或12345678.2或12345678都可以验证处理
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"^([1-9]\d{0,9}|0)(\.\d{1,2})?$");
            // The integer part is either 0 or one to ten digits not starting with 0, optionally
            // followed by a dot and one or two digits. "12345678.2" and "0.5" match, while "012",
            // "1.", "1.234" and "-1" do not. A null str makes IsMatch throw ArgumentNullException.
            return reg.IsMatch(str);
        }


    }
}
