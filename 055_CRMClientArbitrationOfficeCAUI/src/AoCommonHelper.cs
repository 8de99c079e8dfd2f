/*
 * Wraps the arbitration-office back-end calls used by the client screens. Each request method
 * reads a configured service address, appends a fixed path, posts a request object through
 * EncryptHttpHelper.OpenHttpRequest, and unwraps the reply only when its status is "0". The class
 * holds no fields, so calls share no state and may be made in any order. JumpToArbitrageForCus is
 * the one member that chains the others: it looks up a case with SearchPcProblemApplyInfo and then
 * opens a form. Exceptions raised inside the try blocks are either logged or passed to
 * CommonUI.HandleUIException. Each method then falls back to its own default (null, an empty
 * string, an empty object or an empty list), so callers must know which default a given method
 * uses.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using C5.Common.Client;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NORRAREL.Framework.Core;
using CRM.Client.ArbitrationOffice.UI;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// Stateless helper; instances are created where needed, as JumpToArbitrageForCus itself does
    /// with a new AoCommonHelper.
    /// </summary>
    public class AoCommonHelper
    {
        /// <summary>
        /// 查询仲裁物价
        /// </summary>
        /// <param name="waybillNo">运单号</param>
        /// <returns></returns>
        public OrderGoodsInfoResponse GetAreaWorth(string waybillNo)
        {
            try
            {

                // The base address comes from the "C5OpenAddress" entry, which GetGoodsInfo also
                // uses, so both calls reach the same host on different paths.
                string ServiceUrl = ServiceConfigs.GetServiceElement("C5OpenAddress").ServiceAddress;
                var url = ServiceUrl + "/v1/jg/order/mianxin/get";

                var model = new WaybillNoRequest();
                model.WaybillNo = waybillNo;

                // The reply status is not checked here; only Data and its GoodsValue decide the
                // result. A null reply makes the Data access throw, and the catch then shows the
                // error and returns null.
                var response = EncryptHttpHelper.OpenHttpRequest<OrderGoodsInfoResponse, WaybillNoRequest>(url, model);
                if (response.Data != null)
                {
                    var data = response.Data as OrderGoodsInfoResponse;
                    // A reply whose GoodsValue is null counts as no result, so callers get null
                    // rather than an object without a value.
                    if (data.GoodsValue != null)
                    { return data; }

                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
            // Reached when Data or GoodsValue is null.
            return null;
        }
        /// <summary>
        /// 查询判责时效信息是否超时信息
        /// </summary>
        /// <param name="problemApplyInfo">仲裁信息</param>
        /// <returns></returns>
        public String initAccidentInfo(ProblemApplyInfo problemApplyInfo)
        {
            try
            {
                // Uses the "AoClaimConsultUrl" entry, the same one CheckAddLiabilityUser uses.
                string ServiceUrl = ServiceConfigs.GetServiceElement("AoClaimConsultUrl").ServiceAddress;
                var url = ServiceUrl + "/v1/ao/appeal/getAccidentInfo";
                // The whole ProblemApplyInfo is posted as the request body. Data is typed as
                // Object and never read; only the reply's message text is used.
                var response = EncryptHttpHelper.OpenHttpRequest<Object, ProblemApplyInfo>(url, problemApplyInfo);
                if (response != null)
                {
                    if (response.status == "0")
                    {
                        // On success the answer is the message string itself, not Data, so callers
                        // read the timeout information from this text.
                        return response.message;
                    }

                }
            }
            catch (Exception ex)
            {
               
                // Errors are only logged, never shown to the user, and fall through to the
                // empty-string result.
                Logger.Write("查询事故件标识异常：" + ex.Message);
              
            }
            // The empty string is returned for a null reply, a non-"0" status and an exception
            // alike, so callers cannot tell these apart.
            return "";
        }

        /// <summary>
        /// 查询寄件人电话号码
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public AoPhoneResponseInfo searchSendPhone(string waybillNo)
        {
            // Starts as an empty object, so every exit returns a non-null value, including an
            // empty waybill number, a failing reply and an exception.
            AoPhoneResponseInfo Result = new AoPhoneResponseInfo();
            BodyResponse<AoPhoneResponseInfo> response = null;
            try
            {
                if (string.IsNullOrEmpty(waybillNo))
                    return Result;

                string ServerUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                var searchSenderPhoneUrl = ServerUrl + "/v1/ao/common/querySenderPhone";
                // The request is a JObject holding only waybillNo, posted to querySenderPhone on
                // the "NewArbitrationOfficeService" address.
                var registModel = new JObject();
                registModel["waybillNo"] = waybillNo;
                response = EncryptHttpHelper.OpenHttpRequest<AoPhoneResponseInfo, object>(searchSenderPhoneUrl, registModel);
                // The whole reply is serialized into the log before the status check, so failing
                // replies are recorded too.
                Logger.Write("查询寄件人信息:" + JsonConvert.SerializeObject(response));
                // All three conditions must hold; otherwise the empty object created at the top is
                // returned.
                if (response != null && response.status == "0" && response.Data != null)
                {
                    if (response.Data != null)
                    {
                        Result = response.Data;
                        return Result;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Write("查询电话号码错误：" + ex);
            }

            return Result;
        }
        /// <summary>
        /// 查询收件人电话号码
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public BodyResponse<AoPhoneResponseInfo> searchReceiverPhone(string waybillNo)
        {
            // Unlike searchSendPhone, this returns the raw BodyResponse, leaving the status and
            // Data checks to the caller.
            BodyResponse<AoPhoneResponseInfo> response = null;
            try
            {
                // A null or empty waybill number returns null without any request.
                if (string.IsNullOrEmpty(waybillNo))
                    return response;

                string ServerUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                var searchRecepriePhoneUrl = ServerUrl + "/v1/ao/common/queryReceiverPhone";

                var registModel = new JObject();
                registModel["waybillNo"] = waybillNo;
                // A reply with a non-"0" status is returned as is. An exception leaves response
                // null, and null is what the method then returns.
                response = EncryptHttpHelper.OpenHttpRequest<AoPhoneResponseInfo, object>(searchRecepriePhoneUrl, registModel);
            }
            catch (Exception ex)
            {
                Logger.Write("查询电话号码错误：" + ex);
            }

            return response;
        }
        /// <summary>
        /// 查询收件人地址
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public AoPhoneResponseInfo querySensInfo(string waybillNo)
        {
            // Same contract as searchSendPhone: an empty object, never null, on empty input, a
            // failing status or an exception.
            AoPhoneResponseInfo Result = new AoPhoneResponseInfo();
            BodyResponse<AoPhoneResponseInfo> response = null;
            try
            {
                if (string.IsNullOrEmpty(waybillNo))
                    return Result;

                string ServerUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                var creditService = ServerUrl + "/v1/ao/common/querySensInfo";

                var registModel = new JObject();
                registModel["waybillNo"] = waybillNo;
                // Posts only the waybill number to querySensInfo; the reply is read into the same
                // AoPhoneResponseInfo type as the phone lookups.
                response = EncryptHttpHelper.OpenHttpRequest<AoPhoneResponseInfo, object>(creditService, registModel);

                // Logged before the status check, so unsuccessful replies also appear in the log.
                Logger.Write("收件人地址返回:" + JsonConvert.SerializeObject(response));
                if (response != null && response.status == "0" && response.Data != null)
                {
                    if (response.Data != null)
                    {
                        Result = response.Data;
                        return Result;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Write("查询电话号码错误：" + ex);
            }

            return Result;
        }


        /// <summary>
        /// Queries getMobile with the waybill number, the current machine's identifiers and a
        /// search type. It returns the raw reply, so the caller checks the status; the result is
        /// null on an empty waybill number or an exception. GetMobileInfo posts to the same path
        /// with a station code instead of searchType, and unwraps the result.
        /// </summary>
        public BodyResponse<AoPhoneResponseInfo> GetMobileInfoNew(string waybillNo,int iType)
        {
            AoPhoneResponseInfo phoneInfo = new AoPhoneResponseInfo();
            BodyResponse<AoPhoneResponseInfo> response = null;
            try
            {
                if (string.IsNullOrEmpty(waybillNo))
                    return response;

                string ServerUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                var creditService = ServerUrl + "/v1/ao/common/getMobile";

                var registModel = new JObject();
                registModel["waybillNo"] = waybillNo;
                // The MAC address and machine code are read from AuthManager.AuthUserInfo. If that
                // object is null, the access throws inside the try and the method returns null.
                registModel["mac"] = AuthManager.AuthUserInfo.MacAddress;
                registModel["machineGuid"] = AuthManager.AuthUserInfo.MachineCode;
                // iType is sent unchanged as searchType; no range is checked on the client.
                registModel["searchType"] = iType;

                response = EncryptHttpHelper.OpenHttpRequest<AoPhoneResponseInfo, object>(creditService, registModel);

            }
            catch (Exception ex)
            {
                Logger.Write("查询电话号码错误：" + ex);
            }

            return response;
        }


        #region 货物信息相关

        /// <summary>
        /// Fetches the goods details for a waybill from the "C5OpenAddress" host, flattens grouped
        /// goods into one detail list and clears image addresses that are not absolute web links.
        /// It returns null on any failure.
        /// </summary>
        public OrderGoodsInfoResponse GetGoodsInfo(string waybillNo)
        {
            try
            {
                // 查询面单信息
                string ServiceUrl = ServiceConfigs.GetServiceElement("C5OpenAddress").ServiceAddress;
                var url = ServiceUrl + "/v1/jg/order/get/goodsDetail";

                var model = new WaybillNoRequest();
                model.WaybillNo = waybillNo;

                var response = EncryptHttpHelper.OpenHttpRequest<OrderGoodsInfoResponse, WaybillNoRequest>(url, model);
                // Only status "0" is accepted; any other status falls through to the null at the
                // end. A null reply throws here and also ends in null.
                if (response.status == "0")
                {
                    OrderGoodsInfoResponse GoodsInfo = response.Data as OrderGoodsInfoResponse;

                    // A successful reply without Data still yields an object, so success never
                    // returns null.
                    if (GoodsInfo == null)
                        GoodsInfo = new OrderGoodsInfoResponse();

                    // WaybillNo is always overwritten with the argument, whatever the server sent.
                    GoodsInfo.WaybillNo = waybillNo;

                    // Goods can arrive grouped. The orderGoodInfos lists of all groups are joined,
                    // in order, into one list, and null groups and empty inner lists are skipped.
                    // For example, groups holding 2, 0 and 3 items give a detail list of 5.
                    if (GoodsInfo.OrderGoodInfoList != null&& GoodsInfo.OrderGoodInfoList.Count>0)
                    {
                        //如果是供应链订单，遍历，获取所有的OrderGoodsDetailResponse的数据
                        List<OrderGoodsDetailResponse> detailList = new List<OrderGoodsDetailResponse>() ;
                        foreach (var goods in GoodsInfo.OrderGoodInfoList)
                        {
                            if (goods != null && goods.orderGoodInfos != null && goods.orderGoodInfos.Count > 0)
                            {
                                detailList.AddRange(goods.orderGoodInfos);
                            }
                        }

                        //增加产品图片地址判断，只有包含有体验中心地址的图片可以下载
                        if (detailList.Count > 0)
                        {
                            foreach (var item in detailList)
                            {
                                if(!string.IsNullOrEmpty(item.goodsImg))
                                {
                                    if(!item.goodsImg.Contains("http://") && !item.goodsImg.Contains("https://"))
                                    {
                                        item.goodsImg = string.Empty;
                                    }
                                }
                            }
                        }
                        // Assigned only when OrderGoodInfoList has entries; otherwise
                        // OrderGoodsDetailList keeps what the server returned. The entries are the
                        // reply's own objects, so clearing goodsImg changed them in place.
                        GoodsInfo.OrderGoodsDetailList = detailList;
                    }
                    return GoodsInfo;
                }
            }
            catch (Exception ex)
            {
                Logger.Write("查询平台商品信息报错：", ex.InnerException.ConvertToString());
            }
            return null;
        }
        #endregion

        /// <summary>
        /// 此方法查询仲裁信息，客户待办使用，不做处理。
        /// 请勿随意使用
        /// </summary>
        /// <param name="applyId"></param>
        /// <param name="sWaybillNo"></param>
        /// <returns></returns>
        public ProblemApplyResponseInfo SearchPcProblemApplyInfo(string applyId, string sWaybillNo)
        {
            ProblemApplyResponseInfo pInfo = null;

            try
            {
                string ServerUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress; 
                // Posts to getWholeProblemNew and can search by waybill number. getWholeProblem
                // uses a different path and searches only by Id.
                var url = ServerUrl + "/v1/ao/arbitrage/getWholeProblemNew";

                var model = new A_ProblemApplyCriterion();
                // Any non-null applyId wins, even an empty string, which is then sent as Id while
                // the waybill number is ignored. Only a null applyId switches the query to the
                // waybill number. getApplyInfoByIdOrWaybillNo instead treats an empty Id like
                // null.
                if (applyId != null)
                {
                    model.Id = applyId;
                }
                else
                {
                    model.WaybillNo = sWaybillNo;
                }

                var response = EncryptHttpHelper.OpenHttpRequest<ProblemApplyResponseInfo, A_ProblemApplyCriterion>(url, model);
                // A null reply or a non-"0" status gives null, as does an exception. On success
                // the value is Data cast to ProblemApplyResponseInfo, which can itself be null.
                if (response == null || (response != null && response.status != "0"))
                {
                    return null;
                }
                pInfo = response.Data as ProblemApplyResponseInfo;
            }
            catch (Exception ex)
            {
                Logger.Write("SearchPcProblemApplyInfo根据仲裁Id查询仲裁信息：" + ex.Message);
                return null;
            }

            return pInfo;
        }


        /// <summary>
        /// 根据仲裁Id查询仲裁图片
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public IList<ProblemApplyPicInfo> getProblemApplyPicByApplyId(string id)
        {
            try
            {
                // Only the Id of a fresh ProblemApplyInfo is filled in; its other fields are
                // posted at their default values.
                ProblemApplyInfo register = new ProblemApplyInfo();
                register.Id = id;

                IList<ProblemApplyPicInfo> listpic = null;

                # region 查询仲裁涉及的图片

                string ServerUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress; 
                var searchUrl = ServerUrl + "/v1/ao/arbitrage/getProblemApplyPicByApplyId";
                var searchResponse = EncryptHttpHelper.OpenHttpRequest<NewPageData<ProblemApplyPicInfo>, ProblemApplyInfo>(searchUrl, register);
                // A list is returned only when it holds at least one picture. An empty list, a
                // failing status, a null reply or an exception all give null, so callers must test
                // for null rather than for an empty list.
                if (searchResponse != null && searchResponse.status == "0" 
                    && searchResponse.Data.DataBody!=null && searchResponse.Data.DataBody.Count > 0)
                {
                    NewPageData<ProblemApplyPicInfo> searResult = searchResponse.Data as NewPageData<ProblemApplyPicInfo>;
                    if (searResult.DataBody != null && searResult.DataBody.Count > 0)
                    {
                        listpic = searResult.DataBody;
                        return listpic;
                    }
                }

                #endregion

            }
            catch (Exception ex)
            {
                Logger.Write("getLiabilityListByApplyId根据仲裁Id查询责任信息：" + ex.Message);
                return null;
            }
            return null;
        }
        /// <summary>
        /// 根据申请Id查询仲裁信息
        /// </summary>
        /// <param name="applyId"></param>
        /// <param name="sWaybillNo">运单号</param>
        /// <returns></returns>
        public ProblemApplyInfo getApplyInfoByIdOrWaybillNo(string applyId, string sWaybillNo)
        {
            ProblemApplyInfo Pinfo = null;

            try
            {
                string ServerUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                var url = ServerUrl + "/v1/ao/arbitrage/getApplyInfoByIdOrWaybillNo";

                var model = new A_ProblemApplyCriterion();

                // A non-empty applyId is used as Id; a null or empty one falls back to the waybill
                // number. If both are empty, a criterion with neither field set is still posted.
                if (!string.IsNullOrEmpty(applyId))
                    model.Id = applyId;
                else
                    model.WaybillNo = sWaybillNo;

                var response = EncryptHttpHelper.OpenHttpRequest<ProblemApplyInfo, A_ProblemApplyCriterion>(url, model);
                // Null reply or non-"0" status gives null. Otherwise Data is cast to
                // ProblemApplyInfo, which is null if Data was null.
                if (response == null || (response != null && response.status != "0"))
                {
                    return null;
                }
                Pinfo = response.Data as ProblemApplyInfo;
            }
            catch (Exception ex)
            {
                Logger.Write("SearchApplyInfoById根据仲裁Id查询仲裁信息：" + ex.Message);
                return null;
            }

            return Pinfo;
        }

        /// <summary>
        /// 检测责任人是否可以添加
        /// </summary>
        /// <returns>检测结果，失败时为null</returns>
        public DeductionRuleResponse CheckAddLiabilityUser(string id, string stationCode, string workId)
        {
            try
            {
                // Posted to the deduction check on the "AoClaimConsultUrl" host, the same host
                // initAccidentInfo uses.
                string ServiceUrl = ServiceConfigs.GetServiceElement("AoClaimConsultUrl").ServiceAddress;
                var url = ServiceUrl + "/v1/deduction/check";
                var model = new DeductionRequest();
                // The business type is a fixed value sent with every check; it does not depend on
                // the arguments.
                model.bizType = "zszc";//办件类型
                model.dutyId = id;//仲裁id
                model.dutyOrgCode = stationCode;//责任网点编码
                model.workId = workId;//员工号
                // Both the request and the reply are written to the log as JSON, which helps when
                // a check is refused.
                Logger.Write("查询参数:" + JsonConvert.SerializeObject(model));
                DeductionRuleResponse response = new DeductionRuleResponse();

                var Responsedata = EncryptHttpHelper.OpenHttpRequest<DeductionRuleResponse, DeductionRequest>(url, model);
                Logger.Write("检测是否可以添加责任人:" + JsonConvert.SerializeObject(Responsedata));
                if (Responsedata != null)
                {
                    if (Responsedata.status == "0")
                    {
                        // On status "0" the result is Data cast to DeductionRuleResponse, null if
                        // Data is null. Every other outcome, including an exception shown through
                        // HandleUIException, returns null.
                        response = Responsedata.Data as DeductionRuleResponse;
                        return response;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            return null;
        }
        /// <summary>
        /// 判断是否是仲裁未完成件
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public bool CanYPF(string waybillNo)
        {
            try
            {
                // Transfer-center users are excluded first, so they always get false without a
                // network call.
                if(AuthManager.AuthUserInfo.StationType== "TRANSFER_CENTER")
                {
                    return false;
                }
                if (string.IsNullOrEmpty(waybillNo))
                    return false;
                // The "CANYPF" system setting works as a switch: when it equals "1", every waybill
                // gets false. A missing setting reads as "" and lets the check continue.
                var IsYpf = SystemData.GetStringValue("CANYPF", "");
                if (!string.IsNullOrEmpty(IsYpf) && IsYpf == "1")
                { return false; }
                //查询运单是否符合 申请遗失的运单状态
                string ServiceUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                // The lost-type query goes to the "ArbitrationOfficeService" address, not to the
                // newer service most lookups here use.
                var url = ServiceUrl + "/claim/queryLostType";

                var model = new ArbitrationWorrySearch();
                model.WaybillNo = waybillNo;

                var response = EncryptHttpHelper.OpenHttpRequest<LostMonitorComm, ArbitrationWorrySearch>(url, model);
                if (response != null && response.status == "0")
                {
                    var LostMC = response.Data as LostMonitorComm;
                    // Only a lostType above 1 gives true: 2 returns true, while 0 or 1 returns
                    // false. A null Data, a failing status or an exception also gives false.
                    if (LostMC != null && LostMC.lostType >1)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            return false;
        }

        /// <summary>
        /// 根据IDs查询催办
        /// </summary>
        /// <param name="Lialist"></param>
        /// <param name="ApplyId"></param>
        /// <returns></returns>
        public IList<AoUrgeInfo> GetUrgeInfosByLiaId(IList<LiabilitysInfo> Lialist, string ApplyId)
        {
            try
            {
                var model = new AoUrgeRequestInfo();
                //老订单可能没有applyId 以责任人Id查询
                if (ApplyId != null && ApplyId != "")
                {
                    model.applyId = ApplyId;
                }
                else
                {
                    if (Lialist != null && Lialist.Count > 0)
                    {
                        List<string> liabilityList = new List<string>();
                        foreach (var liaItem in Lialist)
                        {
                            // Ids are copied in list order, and null Ids are not filtered out.
                            liabilityList.Add(liaItem.Id);
                        }
                        model.LiabilityIdList = liabilityList;
                    }
                }
                IList<AoUrgeInfo> resultPage = new List<AoUrgeInfo>();

                string Url = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                var urgeUrl = Url + "arbitrageUrge/getList";

                var response = EncryptHttpHelper.OpenHttpRequest<DataBody<AoUrgeInfo>, AoUrgeRequestInfo>(urgeUrl, model);
                // A null reply or a non-"0" status returns null rather than the empty list created
                // above.
                if (response == null || (response != null && response.status != "0"))
                {
                    return null;
                }
                if (response != null)
                {
                    // A null Data makes this line throw, and the catch shows the error and returns
                    // null. A reply whose items is null is returned as null.
                    resultPage = response.Data.items;
                }
                return resultPage;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                    
                return null;
            }
        }
        /// <summary>
        /// 查询当天异常点信息列表
        /// </summary>
        /// <param name="requestinfo"></param>
        /// <param name="applyDate"></param>
        /// <returns></returns>
        public List<AbnormalStationResponseInfo> GetAbnormalStation(AbnormalStationRequestInfo requestinfo,DateTime applyDate)
        {
            // Empty-list default: a null requestinfo, a failing reply, an empty result and any
            // exception all return this fresh empty list, never null.
            List<AbnormalStationResponseInfo> List = new List<AbnormalStationResponseInfo>();
            try
            {
                if (requestinfo == null)
                    return List;

                string ServerUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

                //获取异常点信息
                string getAbnormalStationListUrl = ServerUrl + "/arbitrageConsultBaseData/queryAbnormalStation";

                //申请时间
                requestinfo.Date = applyDate.ToString();
                // The caller's requestinfo has just been changed: Date now holds
                // applyDate.ToString(), formatted by the current culture, and this changed object
                // is what gets posted.
                var ApstationResponse = EncryptHttpHelper.OpenHttpRequest<NewPageData<AbnormalStationResponseInfo>, AbnormalStationRequestInfo>(getAbnormalStationListUrl, requestinfo);
                if (ApstationResponse != null && ApstationResponse.status == "0" && ApstationResponse.Data != null&& ApstationResponse.Data.DataBody!=null)
                {
                    // Sorted newest first by reportStartTime, so entries starting at 09:00, 14:00
                    // and 11:00 come back as 14:00, 11:00, 09:00. OrderByDescending is stable, so
                    // equal start times keep the server's order.
                    List<AbnormalStationResponseInfo> l = ApstationResponse.Data.DataBody.OrderByDescending(r => r.reportStartTime).ToList();
                    if (l.Count > 0)
                    {
                        return l;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            return List;
        }
        /// <summary>
        /// 获取超时配置信息
        /// </summary>
        /// <returns></returns>
        public List<AoExceedConfigResponseInfo> GetExceedStation(AoExceedConfigRequestInfo requestinfo)
        {
            // Same empty-list contract as GetAbnormalStation: never null, even on null input or
            // failure.
            List<AoExceedConfigResponseInfo> List = new List<AoExceedConfigResponseInfo>();
            try
            {
                if (requestinfo == null)
                    return List;

                string ServerUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;

                //获取超时配置信息
                string getExceedListUrl = ServerUrl + "/arbitrageConsultBaseData/queryExceedStation";


                var ApstationResponse = EncryptHttpHelper.OpenHttpRequest<NewPageData<AoExceedConfigResponseInfo>, AoExceedConfigRequestInfo>(getExceedListUrl, requestinfo);
                if (ApstationResponse != null && ApstationResponse.status == "0" && ApstationResponse.Data != null && ApstationResponse.Data.DataBody != null)
                {
                    // Unlike GetAbnormalStation, the server's order is kept; ToList only copies
                    // the entries into a new list.
                    List<AoExceedConfigResponseInfo> l = ApstationResponse.Data.DataBody.ToList();
                    if (l.Count > 0)
                    {
                        return l;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            return List;
        }
        /// <summary>
        /// 查询电话信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <param name="formUrl"></param>
        /// <returns></returns>
        public AoPhoneResponseInfo GetPhone(string id, int type, string formUrl,int isQueryReceivePhone=0, int isQuerySenderPhone=0,int isDesEncode=0)
        {
            // The caller gets this empty object when id is empty, the reply fails or an exception
            // occurs.
            AoPhoneResponseInfo Result = new AoPhoneResponseInfo();
            try
            {
                if (string.IsNullOrEmpty(id))
                    return Result;

                string ServerUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                
                //获取电话信息
                string getWbMainUrl = ServerUrl + "/arbitrage/getPhone";

                // The request carries id, the type as typeCode, and formUrl as url. It also
                // carries three integer flags that are sent as 0 when the caller omits them.
                var registModel = new JObject();
                registModel["id"] = id;
                registModel["typeCode"] = type;
                registModel["url"] = formUrl;

                //兼容查询事故件收件人电话及寄件人电话
                registModel["isQueryReceivePhone"] = isQueryReceivePhone;
                registModel["isQuerySenderPhone"] = isQuerySenderPhone;
                registModel["isDesEncode"] = isDesEncode;

                var response = EncryptHttpHelper.OpenHttpRequest<AoPhoneResponseInfo, object>(getWbMainUrl, registModel);

                // Same unwrapping as searchSendPhone, but errors are shown through
                // HandleUIException instead of only being logged.
                if (response != null && response.status == "0" && response.Data != null)
                {
                    if (response.Data != null)
                    {
                        Result = response.Data;
                        return Result;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

            return Result;
        }
        /// <summary>
        /// 客户待办根据ID跳转到相应办件
        /// </summary>
        /// <param name="id"></param>
        public void JumpToArbitrageForCus(string id)
        {
            try
            {
                ProblemApplyInfo pInfo = new ProblemApplyInfo();
                ProblemApplyResponseInfo response = new ProblemApplyResponseInfo();

                // The case is looked up by id alone, with null as the waybill number. Because any
                // non-null id is sent as Id, even an empty id does not fall back to a waybill
                // search.
                response = new AoCommonHelper().SearchPcProblemApplyInfo(id, null);

                // If the lookup fails, returns no ProblemApplyInfo, or that info has no Id, no
                // form opens and the user sees nothing. Exceptions, including those raised by the
                // forms, are only logged.
                if (response != null)
                {
                    pInfo = response.ProblemApplyInfo;
                    if (pInfo != null)
                    {
                        if (pInfo.Id != null)
                        {
                            // The state is cast to int and compared with 28; this comparison alone
                            // decides which form opens.
                            if ((int)pInfo.State == 28)
                            {
                                //客户反馈状态待完善跳转界面
                                FrmArbitrationReportAdd frm = new FrmArbitrationReportAdd();
                                frm.ArbitrationOfficePerfectByFa(pInfo);

                            }
                            else
                            {
                                // Every other state opens the handling-details form for the same
                                // id, with IsShow set before ShowEditNew is called.
                                FrmArbitrationHandleDetailsNew frm = new FrmArbitrationHandleDetailsNew();
                                frm.IsShow = false;
                                frm.ShowEditNew(id, null);
                            }

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Logger.Write("客户待办根据ID查询仲裁信息报错：" + ex.Message);
            }
        }

        /// <summary>
        /// 查询电话信息
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public AoPhoneResponseInfo GetMobileInfo(string waybillNo, string stationCode)
        {
            // Never null: an empty waybill number, a failing reply and an exception all return
            // this empty object.
            AoPhoneResponseInfo phoneInfo = new AoPhoneResponseInfo();
            try
            {
                if (string.IsNullOrEmpty(waybillNo))
                    return phoneInfo;

                string ServerUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                var creditService = ServerUrl + "/v1/ao/common/getMobile";

                var registModel = new JObject();
                registModel["waybillNo"] = waybillNo;
                registModel["mac"] = AuthManager.AuthUserInfo.MacAddress;
                registModel["machineGuid"] = AuthManager.AuthUserInfo.MachineCode;
                // stationCode is sent as given, alongside the machine identifiers from
                // AuthManager.AuthUserInfo, to the same getMobile path that GetMobileInfoNew uses.
                registModel["stationCode"] = stationCode;

                var response = EncryptHttpHelper.OpenHttpRequest<AoPhoneResponseInfo, object>(creditService, registModel);

                if (response != null && response.status == "0" && response.Data != null)
                {
                    if (response.Data != null)
                    {
                        // Here Data is unwrapped, whereas GetMobileInfoNew hands back the raw
                        // reply.
                        phoneInfo = response.Data as AoPhoneResponseInfo;
                        return phoneInfo;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Write("查询电话号码错误：" + ex);
            }

            return phoneInfo;
        }
        /// <summary>
        /// 根据仲裁Id查询仲裁信息
        /// </summary>
        /// <param name="applyId"></param>
        /// <returns></returns>
        public ProblemApplyResponseInfo getWholeProblem(string applyId)
        {
            ProblemApplyResponseInfo pInfo = null;
            // A null or empty applyId returns null before any request is built.
            if (string.IsNullOrEmpty(applyId))
                return pInfo;
            A_ProblemApplyCriterion register = new A_ProblemApplyCriterion();
            register.Id = applyId;

            try
            {
                string ServerUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress; 
                // Searches by Id only on the getWholeProblem path; SearchPcProblemApplyInfo uses
                // getWholeProblemNew and can also search by waybill number.
                var url = ServerUrl + "/v1/ao/arbitrage/getWholeProblem";
                var response = EncryptHttpHelper.OpenHttpRequest<ProblemApplyResponseInfo, A_ProblemApplyCriterion>(url, register);
                // A null reply or a non-"0" status returns null. On success, Data is cast to
                // ProblemApplyResponseInfo, which may still be null.
                if (response == null || (response != null && response.status != "0"))
                {
                    return null;
                }
                pInfo = response.Data as ProblemApplyResponseInfo;
            }
            catch (Exception ex)
            {
                Logger.Write("getWholeProblem根据仲裁Id查询仲裁信息：" + ex.Message);
                return null;
            }

            return pInfo;

        }
        /// <summary>
        /// 客户等级显示
        /// </summary>
        /// <param name="customerLevel"></param>
        /// <param name="caption"></param>
        /// <returns></returns>
        public Dictionary<string, DevExpress.Utils.ImageCollection> getCustomerLevelDisplay(int? customerLevel, string caption)
        {
            // Builds a caption for DevExpress formatted text. The result always holds exactly one
            // entry, keyed by the caption text and mapped to the image collection that its
            // <image=...> tags refer to.
            try
            {
                Dictionary<string, DevExpress.Utils.ImageCollection> images = new Dictionary<string, DevExpress.Utils.ImageCollection>();
                DevExpress.Utils.ImageCollection c_images;
                // A null level or level 0 returns the original caption with a null collection, and
                // no image file is read.
                if (!customerLevel.HasValue || customerLevel == 0)
                {
                    images.Add(caption, null);
                    return images;
                }
                else
                {
                    c_images = new DevExpress.Utils.ImageCollection();

                    // Level 5 gets a single king.png tag, not five stars.
                    if (customerLevel == 5)
                    {

                        string sPath = AppDomain.CurrentDomain.BaseDirectory + "\\Resources\\king.png";
                        // Image.FromFile throws if the file is missing or not a valid image. The
                        // catch then returns the plain caption with a null collection.
                        Image kingImg = Image.FromFile(sPath);
                        // The name given to AddImage must match the name inside the <image=...>
                        // tag for the picture to be found.
                        c_images.AddImage(kingImg, "king.png");
                        caption = caption + " <image=king.png>";
                    }
                    else
                    {
                        string sPath = AppDomain.CurrentDomain.BaseDirectory + "\\Resources\\xing.png";
                        Image kingImg = Image.FromFile(sPath);
                        c_images.AddImage(kingImg, "xing.png");
                        // Any other level appends one star tag per level: level 3 gives the
                        // caption followed by " <image=xing.png>" three times, while the
                        // collection holds xing.png once. A negative level runs the loop zero
                        // times, leaving the caption unchanged but still returning the loaded
                        // collection.
                        for (int i = 0; i < customerLevel; i++)
                        {
                            caption = caption + " <image=xing.png>";

                        }
                    }
                }
                images.Add(caption, c_images);
                return images;
            }
            catch (Exception)
            {
                // In the catch, caption still holds the original text, because every branch loads
                // its image before changing caption.
                Dictionary<string, DevExpress.Utils.ImageCollection> images = new Dictionary<string, DevExpress.Utils.ImageCollection>();
                images.Add(caption, null);
                return images;
            }


        }
    }
}
