/*
 * Client wrapper for the parcel in/out monitoring web service. Most public methods stamp the
 * request object with menuName, actionName and moduleName, post it as JSON to one endpoint under
 * the service address resolved in the constructor, increment the request's versionNoLog, and
 * convert the response's data. A non-200 status is reported through an error out-string, an
 * errorMessage field or an "Error" dictionary entry, and missing data usually becomes an empty
 * list or page, though some methods pass null through. Several methods reshape the data on the
 * client: they group records by waybill number, keep the newest per waybill, or merge time limits
 * per delivery organisation. Failures go through two private helpers: HandleError throws only when
 * a message carries the login-timeout text, while HandleException rethrows whatever it receives,
 * so an exception caught in a method still reaches that method's caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Midero.Entity;

using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using C5.Common.Client;
using NORRAREL.SecurityCenter.Core;
using System.Data;
using Midero.Entity.InOutMonitor;

namespace Midero.BLL
{
    /// <summary>
    /// The constructor resolves both service addresses, and no other state is kept between calls,
    /// so the public methods do not depend on call order. Most of them mutate the request object
    /// they are given, which matters when a caller reuses one criterion across several calls.
    /// </summary>
    public class InOutMonitorBll
    {
        /// <summary>
        /// Login-timeout text. Exception and server messages are matched against it by substring.
        /// When a server message contains it, HandleError throws a new exception carrying exactly
        /// this text.
        /// </summary>
        private static string ErrorMessage = "你尚未登录或登录已经超时，请重新登录！";
        /// <summary>
        /// 异常处理
        /// </summary>
        /// <param name="ex"></param>
        private void HandleException(Exception ex)
        {
            // Both branches rethrow, so this method never returns normally. The catch blocks that
            // call it set their error output and log first, but the exception itself still reaches
            // their caller, and the prepared fallback value is not delivered.
            if (ex.Message.Contains(ErrorMessage))
            {
                throw ex;
            }
            throw ex;
        }
        /// <summary>
        /// 异常处理
        /// </summary>
        /// <param name="errorMessage"></param>
        private void HandleError(string errorMessage)
        {
            // Throws only when the message contains the login-timeout text; any other message
            // returns quietly and is left for the caller to report. The message must be non-null,
            // because Contains on a null string throws NullReferenceException.
            if (errorMessage.Contains(ErrorMessage))
            {
                // The thrown exception carries the stored text rather than the server's whole
                // message, which may contain more than the matched part.
                throw new Exception(ErrorMessage);
            }
        }
        /// <summary>
        /// Base URL of the monitoring service. Endpoint paths are appended by plain string
        /// concatenation, for example Address + "front/findOp", with no separator inserted.
        /// </summary>
        string Address = "";
        /// <summary>
        /// Base URL used only by SaveGiveUpByNo, which calls it through EncryptHttpHelper instead
        /// of LHHttpHelper.
        /// </summary>
        string aoAddress = "";
        private string DataSourceName = "InMonitor";
        public InOutMonitorBll()
        {
            // Both addresses are looked up once per instance through BaseBll, so a changed service
            // address is picked up only by a newly constructed InOutMonitorBll.
            Address = new BaseBll().GetServiceAddress(C5.Common.Client.LHSystemData.InMonitor);
            aoAddress = new BaseBll().GetServiceAddress("ArbitrationOfficeService");
        }

        /// <summary>
        /// 根据操作码获取数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BasePageResponse<ExpFrontOpInfos> GetFrontOpInfo(LhMinitorCritertion critertion)
        {
            // Fallback page for a non-200 status. Only errorMessage is filled in here; objLst and
            // nextTime stay as the BasePageResponse constructor leaves them.
            BasePageResponse<ExpFrontOpInfos> response = new BasePageResponse<ExpFrontOpInfos>();
            try
            {
                // menuName and moduleName are always overwritten, but actionName keeps any value
                // the caller set; only a null or empty one gets the time-query default below.
                critertion.menuName = MenuNameType.包裹流程监控.ToString();
                if (string.IsNullOrEmpty(critertion.actionName))
                {
                    critertion.actionName = "查询（按时间）";
                }
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts the criterion to front/findOp. GetAllFrontOpInfos uses the same endpoint
                // but sends through SendJsonDataWithOut and reacts differently to a login timeout.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "front/findOp", critertion);
                // Incremented after the send on every path that reaches this line, so a criterion
                // reused for the next call carries a higher versionNoLog. If the send throws, the
                // increment is skipped.
                critertion.versionNoLog += 1;
                // HandleError is not called here, so a non-200 status never throws, even with the
                // login-timeout message; the server message is returned in errorMessage instead.
                if (result.status != 200)
                {
                    response.errorMessage = result.message;
                    return response;
                }
                // GetDefaultData converts the response's data into the typed page; the null checks
                // below cover both a missing page and a page without a list.
                var opInfos = result.GetDefaultData<BasePageResponse<ExpFrontOpInfos>>();
                // A null page, or a page whose objLst is null, is replaced by an empty page whose
                // nextTime is the fixed fallback date. Callers can then iterate objLst and compare
                // nextTime without null checks.
                if (opInfos?.objLst == null)
                {
                    response.objLst = new List<ExpFrontOpInfos>();
                    response.nextTime = new DateTime(2018, 1, 1);
                    return response;
                }
                // The server page is returned unchanged. Its nextTime is not clamped here, unlike
                // in GetFrontOpInfoCompare.
                return opInfos;
            }
            catch (Exception ex)
            {
                // errorMessage is filled and the failure is logged before HandleException
                // rethrows, so the caller receives the exception rather than this response.
                response.errorMessage = ex.Message;
                Logger.Write("根据操作码获取数据失败：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }
        /// <summary>
        /// 根据操作码获取数据（按运单号）
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BasePageResponse<ExpFrontOpInfos> GetFrontOpInfoByNos(LhMinitorCritertion critertion)
        {
            BasePageResponse<ExpFrontOpInfos> response = new BasePageResponse<ExpFrontOpInfos>();
            try
            {
                // Same flow as GetFrontOpInfo, with a by-waybill default action name and the
                // front/findOpByNo endpoint.
                critertion.menuName = MenuNameType.包裹流程监控.ToString();
                if (string.IsNullOrEmpty(critertion.actionName))
                {
                    critertion.actionName = "查询（按运单号）";
                }

                critertion.moduleName = ModelType.出港监控.ToString();
                // The waybill numbers travel inside the criterion; this method does no client-side
                // splitting or de-duplication of them.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "front/findOpByNo", critertion);
                critertion.versionNoLog += 1;
                // As in GetFrontOpInfo, a non-200 status is returned in errorMessage and never
                // raised as an exception.
                if (result.status != 200)
                {
                    response.errorMessage = result.message;
                    return response;
                }
                var opInfos = result.GetDefaultData<BasePageResponse<ExpFrontOpInfos>>();
                // Same empty-page fallback as GetFrontOpInfo: an empty list plus the fixed
                // fallback date in nextTime.
                if (opInfos?.objLst == null)
                {
                    response.objLst = new List<ExpFrontOpInfos>();
                    response.nextTime = new DateTime(2018, 1, 1);
                    return response;
                }
                return opInfos;
            }
            catch (Exception ex)
            {
                response.errorMessage = ex.Message;
                Logger.Write("根据操作码获取数据失败（按运单号）：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }
        /// <summary>
        /// 根据操作码获取数据比对
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BasePageResponse<ArrivalMonitorInfo> GetFrontOpInfoCompare(LhMinitorCritertion critertion)
        {
            BasePageResponse<ArrivalMonitorInfo> response = new BasePageResponse<ArrivalMonitorInfo>();
            try
            {
                // menuName and moduleName come from different enum members. A caller-supplied
                // actionName survives, as in the front-op queries.
                critertion.menuName = MenuNameType.入港件监控.ToString();
                if (string.IsNullOrEmpty(critertion.actionName))
                {
                    critertion.actionName = "按末端中心发出（按运单号）查询";
                }

                critertion.moduleName = ModelType.出港监控.ToString();
                // Sends through SendJsonDataWithOut, like most of the in/... queries in this
                // class, instead of SendJsonData.
                ResultMap result = LHHttpHelper.SendJsonDataWithOut(Address + "in/transferSend", critertion);
                critertion.versionNoLog += 1;
                // Non-200 handling used by many methods below: errorMessage is set, then
                // HandleError throws if the message carries the login-timeout text, so an expired
                // login becomes an exception while other server errors come back as a response.
                if (result.status != 200)
                {
                    response.errorMessage = result.message;
                    this.HandleError(response.errorMessage);
                    return response;
                }
                
                var opInfos = result.GetDefaultData<BasePageResponse<ArrivalMonitorInfo>>();
                if (opInfos?.objLst == null)
                {
                    response.objLst = new List<ArrivalMonitorInfo>();
                    response.nextTime = new DateTime(2018, 1, 1);
                    return response;
                }
                // Clamps nextTime from below. Any value at or before the fixed fallback date,
                // DateTime.MinValue included, is raised to that date, so the returned nextTime is
                // never earlier than it. A later server value passes through untouched.
                if (opInfos.nextTime <= new DateTime(2018, 1, 1))
                {
                    opInfos.nextTime = new DateTime(2018, 1, 1);
                }
                return opInfos;
            }
            catch (Exception ex)
            {
                response.errorMessage = ex.Message;
                Logger.Write("按末端中心发出获取数据失败：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }

        /// <summary>
        /// 按运单号批量查询
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public Dictionary<string, ExpWaybillInfo> GetExpWaybillInfos(LhMinitorCritertion critertion, out string error)
        {
            // error is assigned before anything else, so every early return leaves it empty unless
            // a branch sets a message.
            error = "";
            try
            {
                // Result keyed by waybill number, holding one record per waybill after the
                // de-duplication loop below.
                Dictionary<string, ExpWaybillInfo> result = new Dictionary<string, ExpWaybillInfo>();
                critertion.menuName = MenuNameType.入港件监控.ToString();

                if (string.IsNullOrEmpty(critertion.actionName))
                {
                    critertion.actionName = "按运单号查询(批量)";
                }

                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts the waybill list query. The server may return several records per waybill,
                // which is why the loop below collapses them.
                ResultMap data = LHHttpHelper.SendJsonData(Address + "Waybill/findByNoList", critertion);
                critertion.versionNoLog += 1;

                // A non-200 status goes into error and yields an empty dictionary. HandleError is
                // not called, so a login timeout does not throw here.
                if (data.status != 200)
                {
                    error = data.message;
                    return new Dictionary<string, ExpWaybillInfo>();
                }
                List<ExpWaybillInfo> data1 = data.GetDefaultData<List<ExpWaybillInfo>>();
                // A null conversion also yields an empty dictionary but leaves error empty, so an
                // empty result with empty error does not by itself show that the server answered
                // normally.
                if (data1 == null)
                {
                    return new Dictionary<string, ExpWaybillInfo>();
                }
                // Collapses duplicate waybills and keeps the record with the latest handonTime.
                // Example: records for one waybill with handonTime 09:00, 11:00 and 10:00 leave
                // the 11:00 record. With equal times the later record in server order wins,
                // because the comparison below is <=.
                for (int i = 0; i < data1.Count; i++)
                {
                    // A null waybillNo makes ContainsKey throw ArgumentNullException, which the
                    // catch logs and rethrows, so one bad record fails the whole call.
                    if (!result.ContainsKey(data1[i].waybillNo))
                    {
                        result.Add(data1[i].waybillNo, data1[i]);
                    }
                    else
                    {
                        // Replaces the stored record when the new one is at least as recent. Older
                        // duplicates are skipped, not merged.
                        if (result[data1[i].waybillNo].handonTime <= data1[i].handonTime)
                        {
                            result[data1[i].waybillNo] = data1[i];
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("根据运单号批量查询数据失败：" + ex.Message);
                this.HandleException(ex);
                return new Dictionary<string, ExpWaybillInfo>();
            }
        }
        /// <summary>
        /// 查询所有操作数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BasePageResponse<ExpFrontOpInfos> GetAllFrontOpInfos(LhMinitorCritertion critertion)
        {
            BasePageResponse<ExpFrontOpInfos> response = new BasePageResponse<ExpFrontOpInfos>();
            try
            {
                // Shares the front/findOp endpoint with GetFrontOpInfo, but sends through
                // SendJsonDataWithOut and lets a login-timeout message throw through HandleError.
                critertion.menuName = MenuNameType.包裹流程监控.ToString();
                if (string.IsNullOrEmpty(critertion.actionName))
                {
                    critertion.actionName = "查询所有OP数据";
                }
                critertion.moduleName = ModelType.出港监控.ToString();
                // The criterion decides which operation codes and time window are queried; this
                // method adds only the menu, action and module stamps.
                ResultMap result = LHHttpHelper.SendJsonDataWithOut(Address + "front/findOp", critertion);
                critertion.versionNoLog += 1;
                if (result.status != 200)
                {
                    response.errorMessage = result.message;
                    this.HandleError(response.errorMessage);
                    return response;
                }
                // Same empty-page fallback as the other front-op queries, with no nextTime
                // clamping.
                var opInfos = result.GetDefaultData<BasePageResponse<ExpFrontOpInfos>>();
                if (opInfos?.objLst == null)
                {
                    response.objLst = new List<ExpFrontOpInfos>();
                    response.nextTime = new DateTime(2018, 1, 1);
                    return response;
                }
                return opInfos;
            }
            catch (Exception ex)
            {
                response.errorMessage = ex.Message;
                Logger.Write("查询所有操作数据：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }

        /// <summary>
        /// 查询出港件信息
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public BasePageResponse<DepartureMonitorInfo> GetDepartureOutInfo(LhMinitorCritertion critertion)
        {
            BasePageResponse<DepartureMonitorInfo> response = new BasePageResponse<DepartureMonitorInfo>();
            try
            {
                // actionName is always overwritten here, unlike the query methods above that keep
                // a caller-supplied one.
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "出港件查询（按时间）";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Same out/send endpoint as GetOutFrontOpInfoCompare. This method uses
                // SendJsonDataWithOut and raises login timeouts; that one uses SendJsonData and
                // never throws on a non-200 status.
                ResultMap result = LHHttpHelper.SendJsonDataWithOut(Address + "out/send", critertion);
                critertion.versionNoLog += 1;
                if (result.status != 200)
                {
                    response.errorMessage = result.message;
                    this.HandleError(response.errorMessage);
                    return response;
                }
                // A null page or missing objLst becomes an empty page with the fixed fallback
                // date. A present page is returned with its own nextTime.
                var opInfos = result.GetDefaultData<BasePageResponse<DepartureMonitorInfo>>();
                if (opInfos?.objLst == null)
                {
                    response.objLst = new List<DepartureMonitorInfo>();
                    response.nextTime = new DateTime(2018, 1, 1);
                    return response;
                }
                return opInfos;
            }
            catch (Exception ex)
            {
                response.errorMessage = ex.Message;
                Logger.Write("查询出港件数据：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }

        /// <summary>
        /// 根据操作码获取数据比对（出港）
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BasePageResponse<DepartureMonitorInfo> GetOutFrontOpInfoCompare(LhMinitorCritertion critertion)
        {
            BasePageResponse<DepartureMonitorInfo> response = new BasePageResponse<DepartureMonitorInfo>();
            try
            {
                // Stamps a fixed by-waybill action name on every call, so a caller's actionName is
                // discarded.
                critertion.menuName = MenuNameType.出港件监控.ToString();
                critertion.actionName = "出港件查询（按运单号）";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts to out/send through SendJsonData. The criterion's contents, not the
                // endpoint, separate this query from GetDepartureOutInfo.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "out/send", critertion);
                critertion.versionNoLog += 1;
                // A non-200 status is returned in errorMessage only; no HandleError call, so no
                // exception is raised for a login timeout.
                if (result.status != 200)
                {
                    response.errorMessage = result.message;
                    return response;
                }
                var opInfos = result.GetDefaultData<BasePageResponse<DepartureMonitorInfo>>();
                if (opInfos?.objLst == null)
                {
                    response.objLst = new List<DepartureMonitorInfo>();
                    response.nextTime = new DateTime(2018, 1, 1);
                    return response;
                }
                return opInfos;
            }
            catch (Exception ex)
            {
                response.errorMessage = ex.Message;
                Logger.Write("查询出港件数据(按运单号)：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }

        /// <summary>
        /// 出港件串单
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BasePageResponse<DepartureMonitorInfo> GetOutCheck(LhMinitorCritertion critertion)
        {
            BasePageResponse<DepartureMonitorInfo> response = new BasePageResponse<DepartureMonitorInfo>();
            try
            {
                // Same stamping and fallback pattern as GetOutFrontOpInfoCompare, against the
                // out/sendcheck endpoint.
                critertion.menuName = MenuNameType.出港件监控.ToString();
                critertion.actionName = "出港件串单";
                critertion.moduleName = ModelType.出港监控.ToString();
                // HandleError is not called on the path below, so a non-200 status, including a
                // login timeout, comes back only through errorMessage.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "out/sendcheck", critertion);
                critertion.versionNoLog += 1;
                if (result.status != 200)
                {
                    response.errorMessage = result.message;
                    return response;
                }
                var opInfos = result.GetDefaultData<BasePageResponse<DepartureMonitorInfo>>();
                if (opInfos?.objLst == null)
                {
                    response.objLst = new List<DepartureMonitorInfo>();
                    response.nextTime = new DateTime(2018, 1, 1);
                    return response;
                }
                return opInfos;
            }
            catch (Exception ex)
            {
                response.errorMessage = ex.Message;
                Logger.Write("出港件串单：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }

        /// <summary>
        /// 问题件信息
        /// </summary>
        /// <param name="request"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<ExpIssueInfoMonitor> GetIssues(LhMinitorCritertion critertion, out string error)
        {
            // error starts empty and is set only on a non-200 status or from the catch path.
            error = "";
            try
            {
                critertion.menuName = MenuNameType.出港件监控.ToString();
                critertion.actionName = "查询问题件信息";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts to issue/find/allByNo. Every returned issue is kept; no per-waybill
                // reduction is done here, unlike GetIssueInfos.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "issue/find/allByNo", critertion);
                critertion.versionNoLog += 1;
                // A non-200 status gives an empty list plus the message in error, with no
                // exception for a login timeout.
                if (result.status != 200)
                {
                    error = result.message;
                    return new List<ExpIssueInfoMonitor>();
                }
                List<ExpIssueInfoMonitor> data = result.GetDefaultData<List<ExpIssueInfoMonitor>>();
                if (data == null)
                {
                    return new List<ExpIssueInfoMonitor>();
                }
                else
                {
                    // Each row gets a new GUID string in NewId on every call, so rows can be told
                    // apart even when the server returns identical records. The IDs change from
                    // call to call and cannot serve as stable keys.
                    data.ForEach(f => f.NewId = Guid.NewGuid().ToString());
                    return data;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("查询问题件信息：" + ex.Message);
                this.HandleException(ex);
                return new List<ExpIssueInfoMonitor>();
            }
        }

        /// <summary>
        /// 获取问题件（包含上报和取消上报）
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public Dictionary<string, ExpIssueInfoMonitor> GetIssueInfos(LhMinitorCritertion critertion)
        {
            // Result keyed by waybill number. Failures come back as a single entry under the key
            // "Error" whose errorMessage holds the reason, so callers must check for that key
            // before treating entries as waybills.
            Dictionary<string, ExpIssueInfoMonitor> dic = new Dictionary<string, ExpIssueInfoMonitor>();
            try
            {
                // Intermediate grouping of every returned record under its waybill number, before
                // one record per waybill is chosen.
                Dictionary<string, List<ExpIssueInfoMonitor>> dicData = new Dictionary<string, List<ExpIssueInfoMonitor>>();

                critertion.menuName = MenuNameType.出港件监控.ToString();
                critertion.actionName = "查询问题件上报信息";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts to issue/find/reportByNo. The returned rows include both reporting and
                // cancel-reporting records, which the grouping below reduces to the newest per
                // waybill.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "issue/find/reportByNo", critertion);
                critertion.versionNoLog += 1;
                // A non-200 status becomes an "Error" entry holding the server message. No
                // exception is raised, even for a login timeout.
                if (result.status != 200)
                {
                    var temp = new ExpIssueInfoMonitor();
                    temp.errorMessage = result.message;
                    if (!dic.ContainsKey("Error"))
                    {
                        dic.Add("Error", temp);
                    }
                    return dic;
                }
                List<ExpIssueInfoMonitor> data = result.GetDefaultData<List<ExpIssueInfoMonitor>>();
                // A null conversion is also reported as an "Error" entry, with a fixed
                // conversion-failure message, rather than as an empty dictionary.
                if (data == null)
                {
                    var temp = new ExpIssueInfoMonitor();
                    temp.errorMessage = "数据转化出错";
                    if (!dic.ContainsKey("Error"))
                    {
                        dic.Add("Error", temp);
                    }
                    return dic;
                }

                // Groups records by waybill number in server order. A null waybillNo throws
                // ArgumentNullException and fails the call through the catch.
                for (int i = 0; i < data.Count; i++)
                {
                    if (!dicData.ContainsKey(data[i].waybillNo))
                    {
                        List<ExpIssueInfoMonitor> tempData = new List<ExpIssueInfoMonitor>();
                        tempData.Add(data[i]);
                        dicData.Add(data[i].waybillNo, tempData);
                    }
                    else
                    {
                        dicData[data[i].waybillNo].Add(data[i]);
                    }
                }
                // Users whose station type is the 网点 value keep the newest record per waybill by
                // createTime, without any branch filter.
                if (AuthManager.AuthUserInfo.StationType == OrgType.网点.ToString())
                {
                    foreach (var item in dicData)
                    {
                        //按时间降序
                        var temp = item.Value.OrderByDescending(o => o.createTime).FirstOrDefault();
                        if (temp != null)
                        {
                            dic.Add(item.Key, temp);
                        }
                    }
                }
                else
                {
                    // For other station types, filterBranch 0 keeps only records whose branchCode
                    // equals the user's StationCode; any other value keeps records from every
                    // branch, again choosing the newest per waybill.
                    if (critertion.filterBranch == 0)
                    {
                        foreach (var item in dicData)
                        {
                            //按照当前登陆网点过滤数据
                            //按时间降序
                            var temp = item.Value.Where(w => w.branchCode == AuthManager.AuthUserInfo.StationCode).OrderByDescending(o => o.createTime).FirstOrDefault();
                            // When no record of a waybill belongs to the user's branch,
                            // FirstOrDefault yields null and that waybill is left out of the
                            // result. Example: a waybill whose records all carry another
                            // branchCode does not appear at all.
                            if (temp != null)
                            {
                                dic.Add(item.Key, temp);
                            }
                        }
                    }
                    else
                    {
                        foreach (var item in dicData)
                        {
                            //按照数据包含的组织做为过滤
                            //按时间降序
                            var temp = item.Value.OrderByDescending(o => o.createTime).FirstOrDefault();
                            if (temp != null)
                            {
                                dic.Add(item.Key, temp);
                            }
                        }
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                // The exception is stored as an "Error" entry and logged, then HandleException
                // rethrows it, so the caller sees the exception rather than this dictionary.
                var temp = new ExpIssueInfoMonitor();
                temp.errorMessage = ex.Message;
                if (!dic.ContainsKey("Error"))
                {
                    dic.Add("Error", temp);
                }
                Logger.Write("查询问题件信息出错：" + ex.Message);
                this.HandleException(ex);
                return dic;
            }
        }

        /// <summary>
        /// 获取超区件（按网点反馈）
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public Dictionary<string, ExpUzInfoMonitor> GetUzInfos(LhMinitorCritertion critertion)
        {
            // Result keyed by waybill number, using the same "Error" entry convention as
            // GetIssueInfos for failures.
            Dictionary<string, ExpUzInfoMonitor> dic = new Dictionary<string, ExpUzInfoMonitor>();
            try
            {
                Dictionary<string, List<ExpUzInfoMonitor>> dicData = new Dictionary<string, List<ExpUzInfoMonitor>>();

                critertion.menuName = MenuNameType.出港件监控.ToString();
                critertion.actionName = "查询超区件信息";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts to uz/getByNo. The grouping and per-waybill selection below mirror
                // GetIssueInfos, but with a different filter field per station type.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "uz/getByNo", critertion);
                critertion.versionNoLog += 1;
                // A non-200 status becomes an "Error" entry with the server message; HandleError
                // is not called.
                if (result.status != 200)
                {
                    var temp = new ExpUzInfoMonitor();
                    temp.errorMessage = result.message;
                    if (!dic.ContainsKey("Error"))
                    {
                        dic.Add("Error", temp);
                    }
                    return dic;
                }
                List<ExpUzInfoMonitor> data = result.GetDefaultData<List<ExpUzInfoMonitor>>();
                if (data == null)
                {
                    var temp = new ExpUzInfoMonitor();
                    temp.errorMessage = "数据转化出错";
                    if (!dic.ContainsKey("Error"))
                    {
                        dic.Add("Error", temp);
                    }
                    return dic;
                }

                // Groups every record under its waybill number in server order before filtering. A
                // null waybillNo throws.
                for (int i = 0; i < data.Count; i++)
                {
                    if (!dicData.ContainsKey(data[i].waybillNo))
                    {
                        List<ExpUzInfoMonitor> tempData = new List<ExpUzInfoMonitor>();
                        tempData.Add(data[i]);
                        dicData.Add(data[i].waybillNo, tempData);
                    }
                    else
                    {
                        dicData[data[i].waybillNo].Add(data[i]);
                    }
                }
                // 网点 station users match records by destOrgCode; all other users match by
                // destBranchCode. Both compare against the user's StationCode, and the newest
                // matching record by createTime is kept. Example: a waybill with records for
                // destOrgCode A and B, seen by a 网点 user with StationCode B, keeps only the newest
                // B record.
                if (AuthManager.AuthUserInfo.StationType == OrgType.网点.ToString())
                {
                    foreach (var item in dicData)
                    {
                        //按时间降序
                        var temp = item.Value.Where(w => w.destOrgCode == AuthManager.AuthUserInfo.StationCode).OrderByDescending(o => o.createTime).FirstOrDefault();
                        // Waybills with no record matching the user's code are dropped from the
                        // result instead of being reported empty.
                        if (temp != null)
                        {
                            dic.Add(item.Key, temp);
                        }
                    }
                }
                else
                {
                    foreach (var item in dicData)
                    {
                        //按时间降序
                        var temp = item.Value.Where(w => w.destBranchCode == AuthManager.AuthUserInfo.StationCode).OrderByDescending(o => o.createTime).FirstOrDefault();
                        if (temp != null)
                        {
                            dic.Add(item.Key, temp);
                        }
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                // The exception text is kept under the "Error" key and logged before
                // HandleException rethrows it to the caller.
                var temp = new ExpUzInfoMonitor();
                temp.errorMessage = ex.Message;
                if (!dic.ContainsKey("Error"))
                {
                    dic.Add("Error", temp);
                }
                Logger.Write("查询超区件信息：" + ex.Message);
                this.HandleException(ex);
                return dic;
            }
        }


        /// <summary>
        /// 获取问题件处理消息
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public Dictionary<string, ExpIssueDealMonitor> GetIssueDealInfos(LhMinitorCritertion critertion, out string error)
        {
            // error stays empty unless the status check or the catch path sets it.
            error = "";
            try
            {
                // Final result with one deal record per key, where the key is the waybill number
                // or, when that is missing, the issue id.
                Dictionary<string, ExpIssueDealMonitor> dic = new Dictionary<string, ExpIssueDealMonitor>();
                Dictionary<string, List<ExpIssueDealMonitor>> dicData = new Dictionary<string, List<ExpIssueDealMonitor>>();
                critertion.menuName = MenuNameType.出港件监控.ToString();
                critertion.actionName = "查询问题件处理信息";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts to issue/find/issueDealById. The returned deal rows are grouped and
                // reduced below to the newest per key.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "issue/find/issueDealById", critertion);
                critertion.versionNoLog += 1;
                // A non-200 status returns an empty dictionary with the message in error, without
                // calling HandleError.
                if (result.status != 200)
                {
                    error = result.message;
                    return new Dictionary<string, ExpIssueDealMonitor>();
                }
                List<ExpIssueDealMonitor> data = result.GetDefaultData<List<ExpIssueDealMonitor>>();
                if (data == null)
                {
                    return new Dictionary<string, ExpIssueDealMonitor>();
                }

                for (int i = 0; i < data.Count; i++)
                {
                    // A record without a waybill number is grouped under its issueId instead. The
                    // record's waybillNo is overwritten in place, so returned records show the
                    // issue id in that field.
                    if (string.IsNullOrEmpty(data[i].waybillNo)) data[i].waybillNo = data[i].issueId;
                    if (!dicData.ContainsKey(data[i].waybillNo))
                    {
                        List<ExpIssueDealMonitor> tempData = new List<ExpIssueDealMonitor>();
                        tempData.Add(data[i]);
                        dicData.Add(data[i].waybillNo, tempData);
                    }
                    else
                    {
                        dicData[data[i].waybillNo].Add(data[i]);
                    }
                }
                //仅显示最新数据
                foreach (var item in dicData)
                {
                    // First() cannot fail, because every group list is created holding one record.
                    // Example: deal records at 10:00 and 14:00 under the same key leave only the
                    // 14:00 one.
                    var temp = item.Value.OrderByDescending(o => o.createTime).First();
                    dic.Add(item.Key, temp);
                }
                return dic;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("查询问题件处理信息出错：" + ex.Message);
                this.HandleException(ex);
                return new Dictionary<string, ExpIssueDealMonitor>();
            }
        }

        /// <summary>
        /// 按照网点统计件量汇总
        /// </summary>
        /// <param name="request"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<ArrivalMonitorStatic> GetTransferCenter(LhMinitorCritertion critertion, out string error)
        {
            error = "";
            try
            {
                // actionName is always overwritten with the by-waybill label, even though this
                // call requests the statistics endpoint.
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "按末端中心发出（按运单号）查询";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts to in/getstatic. The returned list reaches the caller as sent, with no
                // grouping or ordering on the client.
                ResultMap data = LHHttpHelper.SendJsonDataWithOut(Address + "in/getstatic", critertion);
                critertion.versionNoLog += 1;
                // Sets error first and then lets HandleError throw for a login timeout; any other
                // server message returns an empty list with error set.
                if (data.status != 200)
                {
                    error = data.message;
                    this.HandleError(error);
                    return new List<ArrivalMonitorStatic>();
                }
                List<ArrivalMonitorStatic> data1 = data.GetDefaultData<List<ArrivalMonitorStatic>>();
                if (data1 == null)
                {
                    return new List<ArrivalMonitorStatic>();
                }
                return data1;
            }
            catch (Exception ex)
            {
                // No logging on this catch path, unlike most methods here; the exception is only
                // copied into error before being rethrown.
                error = ex.Message;
                this.HandleException(ex);
                return new List<ArrivalMonitorStatic>();
            }
        }

        /// <summary>
        /// 按照网点统计件量汇总
        /// </summary>
        /// <param name="request"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<ArrivalMonitorStatic> GetTransferCenterByCode(LhMinitorCritertion critertion, out string error)
        {
            error = "";
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "中心发出监控查询";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Same flow as GetTransferCenter but against in/getstaticByCode, with its own
                // action name; the code to group by travels in the criterion.
                ResultMap data = LHHttpHelper.SendJsonDataWithOut(Address + "in/getstaticByCode", critertion);
                critertion.versionNoLog += 1;
                if (data.status != 200)
                {
                    error = data.message;
                    this.HandleError(error);
                    return new List<ArrivalMonitorStatic>();
                }
                // A null conversion returns an empty list and leaves error empty.
                List<ArrivalMonitorStatic> data1 = data.GetDefaultData<List<ArrivalMonitorStatic>>();
                if (data1 == null)
                {
                    return new List<ArrivalMonitorStatic>();
                }
                return data1;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                this.HandleException(ex);
                return new List<ArrivalMonitorStatic>();
            }
        }

        /// <summary>
        /// 查询中心数据
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public List<ArrivalMonitorInfo> GetCenterDatas(LhMinitorCritertion critertion, out string error)
        {
            error = "";
            try
            {
                // Stamps a different menu than the in-port queries. The endpoint looks up records
                // by waybill number carried in the criterion.
                critertion.menuName = MenuNameType.卸车件监控.ToString();
                critertion.actionName = "下车查中心发出";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts through SendJsonDataWithOut. On a non-200 status, a login-timeout message
                // throws and other messages come back in error.
                ResultMap data = LHHttpHelper.SendJsonDataWithOut(Address + "in/get4op171byNo", critertion);
                critertion.versionNoLog += 1;
                if (data.status != 200)
                {
                    error = data.message;
                    this.HandleError(error);
                    return new List<ArrivalMonitorInfo>();
                }
                List<ArrivalMonitorInfo> data1 = data.GetDefaultData<List<ArrivalMonitorInfo>>();
                if (data1 == null)
                {
                    return new List<ArrivalMonitorInfo>();
                }
                return data1;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                this.HandleException(ex);
                return new List<ArrivalMonitorInfo>();
            }
        }

        /// <summary>
        /// 根据操作码获取数据(分部操作码)
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BasePageResponse<ExpFrontOpInfos> GetOp4Sub(LhMinitorCritertion critertion)
        {
            BasePageResponse<ExpFrontOpInfos> response = new BasePageResponse<ExpFrontOpInfos>();
            try
            {
                // menuName and actionName are fixed literal strings here rather than MenuNameType
                // values, and both are always overwritten.
                critertion.menuName = "分部进港件监控";
                critertion.actionName = "分部进港件监控";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Shares front/findOrgOp4Sub with GetOp4SubByNo. This method sends through
                // SendJsonDataWithOut and raises login timeouts; that one uses SendJsonData and
                // never throws on a non-200 status.
                ResultMap result = LHHttpHelper.SendJsonDataWithOut(Address + "front/findOrgOp4Sub", critertion);
                critertion.versionNoLog += 1;
                if (result.status != 200)
                {
                    response.errorMessage = result.message;
                    this.HandleError(response.errorMessage);
                    return response;
                }
                // Same empty-page fallback with the fixed fallback date as the other front-op
                // queries.
                var opInfos = result.GetDefaultData<BasePageResponse<ExpFrontOpInfos>>();
                if (opInfos?.objLst == null)
                {
                    response.objLst = new List<ExpFrontOpInfos>();
                    response.nextTime = new DateTime(2018, 1, 1);
                    return response;
                }
                return opInfos;
            }
            catch (Exception ex)
            {
                response.errorMessage = ex.Message;
                Logger.Write("查询所有操作数据：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }

        /// <summary>
        /// 根据操作码获取数据（按运单号）(分部操作码)
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BasePageResponse<ExpFrontOpInfos> GetOp4SubByNo(LhMinitorCritertion critertion)
        {
            BasePageResponse<ExpFrontOpInfos> response = new BasePageResponse<ExpFrontOpInfos>();
            try
            {
                // Keeps a caller-supplied actionName and defaults only an empty one, like
                // GetFrontOpInfoByNos.
                critertion.menuName = MenuNameType.包裹流程监控.ToString();
                if (string.IsNullOrEmpty(critertion.actionName))
                {
                    critertion.actionName = "分部查询（按运单号）";
                }
                critertion.moduleName = ModelType.出港监控.ToString();
                // Uses the same endpoint as GetOp4Sub; only the sending helper, the labels and the
                // error handling differ.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "front/findOrgOp4Sub", critertion);
                critertion.versionNoLog += 1;
                // A non-200 status comes back in errorMessage only, with no HandleError call.
                if (result.status != 200)
                {
                    response.errorMessage = result.message;
                    return response;
                }
                var opInfos = result.GetDefaultData<BasePageResponse<ExpFrontOpInfos>>();
                if (opInfos?.objLst == null)
                {
                    response.objLst = new List<ExpFrontOpInfos>();
                    response.nextTime = new DateTime(2018, 1, 1);
                    return response;
                }
                return opInfos;
            }
            catch (Exception ex)
            {
                response.errorMessage = ex.Message;
                Logger.Write("根据操作码获取数据失败（按运单号）：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }


        /// <summary>
        /// 获取时效
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhEffectiveTime> GetEffectiveTimes(LhRequest request, out string error)
        {
            // error starts empty and keeps that value when the call succeeds or the data doesn't
            // convert.
            error = string.Empty;
            try
            {
                // Takes an LhRequest instead of a criterion, but stamps the same three fields and
                // bumps versionNoLog in the same way.
                request.menuName = MenuNameType.卸车件监控.ToString();
                request.actionName = "查询时效";
                request.moduleName = ModelType.出港监控.ToString();
                // Posts to send/prescription. The returned time-limit rows are passed through
                // without the per-organisation merge that GetEffectiveTimes4Center applies.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "send/prescription", request);
                request.versionNoLog += 1;
                // Sets error first; HandleError then throws only for a login-timeout message.
                if (result.status != 200)
                {
                    error = result.message;
                    this.HandleError(error);
                    return new List<LhEffectiveTime>();
                }
                List<LhEffectiveTime> response = result.GetDefaultData<List<LhEffectiveTime>>();
                if (response == null)
                {
                    return new List<LhEffectiveTime>();
                }
                return response;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                this.HandleException(ex);
                return new List<LhEffectiveTime>();
            }
        }

        /// <summary>
        /// 获取时效（中心）
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhEffectiveTime> GetEffectiveTimes4Center(LhRequest request, out string error)
        {
            error = string.Empty;
            // Created up front and returned on every non-throwing exit, so failures and empty data
            // yield an empty list rather than null.
            List<LhEffectiveTime> list = new List<LhEffectiveTime>();
            try
            {
                // One merged record per deliveryOrgCode, built up by the loop below.
                Dictionary<string, LhEffectiveTime> dicTemp = new Dictionary<string, LhEffectiveTime>();

                request.menuName = MenuNameType.卸车件监控.ToString();
                request.actionName = "中心查询时效";
                request.moduleName = ModelType.出港监控.ToString();
                // Posts to send/prescription4Center, which returns one row per delivery
                // organisation and express class; the loop below folds those rows together.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "send/prescription4Center", request);
                request.versionNoLog += 1;
                if (result.status != 200)
                {
                    error = result.message;
                    this.HandleError(error);
                    return list;
                }
                List<LhEffectiveTime> response = result.GetDefaultData<List<LhEffectiveTime>>();
                if (response == null)
                {
                    return list;
                }
                // Folds the per-class rows of each delivery organisation into one record. The
                // first row seen for an org becomes the merged record, and each row's endUpcarTime
                // is copied into fendUpcarTime, sendUpcarTime or treeUpcarTime for expClasses 1, 2
                // or 3. Example: rows for org X with class 1 at t1 and class 3 at t3 give one
                // record with fendUpcarTime t1 and treeUpcarTime t3; its other fields come from
                // the class-1 row.
                foreach (var item in response)
                {
                    // The branch fields are copied from the delivery fields on every row,
                    // including rows that are later folded into another org's record and
                    // discarded.
                    item.branchOrg = item.deliveryOrgCode;
                    item.branchOrgName = item.deliveryOrgName;
                    // A null deliveryOrgCode throws ArgumentNullException, which ends the whole
                    // merge through the catch.
                    if (!dicTemp.ContainsKey(item.deliveryOrgCode))
                    {
                        // A row with expClasses outside 1 to 3 adds no time slot, but if it is the
                        // first row for its org it still becomes the merged record.
                        if (item.expClasses == 1)
                        {
                            item.fendUpcarTime = item.endUpcarTime;
                        }
                        else if (item.expClasses == 2)
                        {
                            item.sendUpcarTime = item.endUpcarTime;
                        }
                        else if (item.expClasses == 3)
                        {
                            item.treeUpcarTime = item.endUpcarTime;
                        }
                        dicTemp.Add(item.deliveryOrgCode, item);
                    }
                    else
                    {
                        // A later row for an existing org only fills the matching slot on the
                        // stored record. A second row with the same class overwrites the earlier
                        // time, so the last one in server order wins.
                        if (item.expClasses == 1)
                        {
                            dicTemp[item.deliveryOrgCode].fendUpcarTime = item.endUpcarTime;
                        }
                        else if (item.expClasses == 2)
                        {
                            dicTemp[item.deliveryOrgCode].sendUpcarTime = item.endUpcarTime;
                        }
                        else if (item.expClasses == 3)
                        {
                            dicTemp[item.deliveryOrgCode].treeUpcarTime = item.endUpcarTime;
                        }
                    }
                }
                // The result has exactly one record per distinct deliveryOrgCode returned by the
                // server.
                list = dicTemp.Values.ToList();
                return list;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                this.HandleException(ex);
                return list;
            }
        }


        /// <summary>
        /// 件量预测汇总
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public List<ArrivalMonitorForecast> GetForecast(LhMinitorCritertion critertion)
        {
            try
            {
                critertion.menuName = MenuNameType.卸车件监控.ToString();
                critertion.actionName = "件量预测汇总";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts the forecast summary query. There is no error out-parameter, so failures
                // can surface only as exceptions or an empty list.
                ResultMap result = LHHttpHelper.SendJsonDataWithOut(Address + "in/trend", critertion);
                critertion.versionNoLog += 1;
                // A non-200 status is wrapped in a new exception carrying the server message.
                // HandleException throws it, the catch below catches it and HandleException
                // rethrows, so the caller receives an exception, not an empty list.
                if (result.status != 200)
                {
                    this.HandleException(new Exception(result.message));
                    return new List<ArrivalMonitorForecast>();
                }
                List<ArrivalMonitorForecast> data = result.GetDefaultData<List<ArrivalMonitorForecast>>();
                // A null conversion is the one failure that quietly returns an empty list.
                if (data == null)
                {
                    return new List<ArrivalMonitorForecast>();
                }
                return data;
            }
            catch (Exception ex)
            {
                // Rethrows without logging and without any error output.
                this.HandleException(ex);
                return new List<ArrivalMonitorForecast>();
            }
        }

        /// <summary>
        /// 件量预测明细
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public BasePageResponse<ArrivalMonitorForecastDetail> GetForecastDetails(LhMinitorCritertion critertion)
        {
            BasePageResponse<ArrivalMonitorForecastDetail> response = new BasePageResponse<ArrivalMonitorForecastDetail>();
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "件量预测明细";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts the forecast detail query through SendJsonData. Its paging fallback
                // matches the other paging methods.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "in/trend/detail", critertion);
                critertion.versionNoLog += 1;
                // A non-200 status comes back in errorMessage only; HandleError is not called.
                if (result.status != 200)
                {
                    response.errorMessage = result.message;
                    return response;
                }
                var opInfos = result.GetDefaultData<BasePageResponse<ArrivalMonitorForecastDetail>>();
                if (opInfos?.objLst == null)
                {
                    response.objLst = new List<ArrivalMonitorForecastDetail>();
                    response.nextTime = new DateTime(2018, 1, 1);
                    return response;
                }
                return opInfos;
            }
            catch (Exception ex)
            {
                response.errorMessage = ex.Message;
                Logger.Write("查询件量预测明细：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }


        /// <summary>
        /// 进港件汇总查询
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public Dictionary<string, ArrivalMonitorSummary> GetArrivalSummaryData(LhMinitorCritertion critertion, out string error)
        {
            error = string.Empty;
            // Keyed by monintorType. It is returned empty on a non-200 status, on a null
            // conversion and from the catch path, with error telling the first apart from the
            // second.
            Dictionary<string, ArrivalMonitorSummary> dicData = new Dictionary<string, ArrivalMonitorSummary>();
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "进港件汇总查询";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts to in/getAllCount. Each returned row is one count category, identified by
                // monintorType.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "in/getAllCount", critertion);
                critertion.versionNoLog += 1;
                // A non-200 status sets error and returns the empty dictionary, without
                // HandleError.
                if (result.status != 200)
                {
                    error = result.message;
                    return dicData;
                }
                List<ArrivalMonitorSummary> data = result.GetDefaultData<List<ArrivalMonitorSummary>>();
                if (data == null)
                {
                    return dicData;
                }
                // Keeps only the first record per monintorType in server order and ignores later
                // duplicates, unlike the waybill methods that keep the newest. A null monintorType
                // throws ArgumentNullException.
                foreach (var p in data)
                {
                    if (!dicData.ContainsKey(p.monintorType))
                    {
                        dicData.Add(p.monintorType, p);
                    }
                }
                return dicData;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("进港件汇总查询错误：" + ex.Message);
                this.HandleException(ex);
                return dicData;
            }
        }

        /// <summary>
        /// 进港件汇总异常件查询
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public Dictionary<string, MonintorExceptionInfo> GetArrivalSummaryExcp(LhMinitorCritertion critertion, out string error)
        {
            error = string.Empty;
            // Keyed by monintorExceptionType, following the same first-one-wins rule as
            // GetArrivalSummaryData.
            Dictionary<string, MonintorExceptionInfo> dicData = new Dictionary<string, MonintorExceptionInfo>();
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "进港件汇总异常件查询";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts to in/getExceptionCount. Rows are keyed by exception category in the loop
                // below.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "in/getExceptionCount", critertion);
                critertion.versionNoLog += 1;
                if (result.status != 200)
                {
                    error = result.message;
                    return dicData;
                }
                List<MonintorExceptionInfo> data = result.GetDefaultData<List<MonintorExceptionInfo>>();
                if (data == null)
                {
                    return dicData;
                }
                // Duplicate exception types after the first are dropped, so the dictionary has at
                // most one row per type.
                foreach (var p in data)
                {
                    if (!dicData.ContainsKey(p.monintorExceptionType))
                    {
                        dicData.Add(p.monintorExceptionType, p);
                    }
                }
                return dicData;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("进港件汇总异常件错误：" + ex.Message);
                this.HandleException(ex);
                return dicData;
            }
        }

        /// <summary>
        /// 进港件汇总查询明细
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public BasePageResponse<ArrivalMonitorInfo> GetArrivalSummaryDetail(MonintorAllDetailCritertion critertion)
        {
            // Takes a MonintorAllDetailCritertion rather than an LhMinitorCritertion, but follows
            // the same paging flow as the other in/... detail queries.
            BasePageResponse<ArrivalMonitorInfo> response = new BasePageResponse<ArrivalMonitorInfo>();
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "进港件汇总查询明细";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Sends through SendJsonDataWithOut. A login-timeout status message throws through
                // HandleError and other messages return in errorMessage.
                ResultMap result = LHHttpHelper.SendJsonDataWithOut(Address + "in/getAllCount/detail", critertion);
                critertion.versionNoLog += 1;
                if (result.status != 200)
                {
                    response.errorMessage = result.message;
                    this.HandleError(response.errorMessage);
                    return response;
                }
                // A missing page or list becomes an empty page with the fixed fallback date.
                var opInfos = result.GetDefaultData<BasePageResponse<ArrivalMonitorInfo>>();
                if (opInfos?.objLst == null)
                {
                    response.objLst = new List<ArrivalMonitorInfo>();
                    response.nextTime = new DateTime(2018, 1, 1);
                    return response;
                }
                return opInfos;
            }
            catch (Exception ex)
            {
                response.errorMessage = ex.Message;
                Logger.Write("进港件汇总查询明细失败：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }

        /// <summary>
        /// 查询进港件汇总异常件明细
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public BasePageResponse<ArrivalMonitorInfo> GetArrivalSummaryExcepDetail(MonintorAllDetailCritertion critertion)
        {
            BasePageResponse<ArrivalMonitorInfo> response = new BasePageResponse<ArrivalMonitorInfo>();
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "进港件汇总异常件明细";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Detail query for the exception counts, paired with GetArrivalSummaryExcp the way
                // GetArrivalSummaryDetail pairs with GetArrivalSummaryData.
                ResultMap result = LHHttpHelper.SendJsonDataWithOut(Address + "in/getExceptionCount/detail", critertion);
                critertion.versionNoLog += 1;
                // Same non-200 handling as GetArrivalSummaryDetail.
                if (result.status != 200)
                {
                    response.errorMessage = result.message;
                    this.HandleError(response.errorMessage);
                    return response;
                }
                var opInfos = result.GetDefaultData<BasePageResponse<ArrivalMonitorInfo>>();
                if (opInfos?.objLst == null)
                {
                    response.objLst = new List<ArrivalMonitorInfo>();
                    response.nextTime = new DateTime(2018, 1, 1);
                    return response;
                }
                return opInfos;
            }
            catch (Exception ex)
            {
                response.errorMessage = ex.Message;
                Logger.Write("查询进港件汇总异常件明细失败：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }


        /// <summary>
        /// 获取主数据时效
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<BasicDataModel> GetBasicDataEffective(LhMinitorCritertion critertion, out string error)
        {
            error = string.Empty;
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                // A caller-supplied actionName is kept, and only a null or empty one is replaced.
                if (string.IsNullOrEmpty(critertion.actionName))
                {
                    critertion.actionName = "获取主数据时效";
                }
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts to in/getOneKeyMMYZ through SendJsonData. A non-200 status comes back in
                // error without an exception.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "in/getOneKeyMMYZ", critertion);
                critertion.versionNoLog += 1;
                if (result.status != 200)
                {
                    error = result.message;
                    return new List<BasicDataModel>();
                }
                // A null conversion returns an empty list with error left empty.
                List<BasicDataModel> data = result.GetDefaultData<List<BasicDataModel>>();
                if (data == null)
                {
                    return new List<BasicDataModel>();
                }
                return data;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("获取主数据时效失败：" + ex.Message);
                this.HandleException(ex);
                return new List<BasicDataModel>();
            }
        }
        /// <summary>
        /// 推送妈妈驿站
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public BasePageResponse<MmyzResult> SendMMYZ(LhMinitorCritertion critertion, out string error)
        {
            error = string.Empty;
            // Empty page returned on a non-200 status and from the catch path.
            BasePageResponse<MmyzResult> response = new BasePageResponse<MmyzResult>();
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                // A caller-supplied actionName is kept here, as in the other methods that check
                // for an empty one.
                if (string.IsNullOrEmpty(critertion.actionName))
                {
                    critertion.actionName = "推送妈妈驿站";
                }
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts to in/sendMMYZ. This call pushes data rather than querying it, and the
                // page holds one MmyzResult per pushed item.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "in/sendMMYZ", critertion);
                critertion.versionNoLog += 1;
                // A non-200 status sets error and returns the empty page. HandleError is not
                // called, so a login timeout does not throw.
                if (result.status != 200)
                {
                    error = result.message;
                    return response;
                }
                // The converted page is returned without the null fallback used by the query
                // methods, so a null conversion result reaches the caller as null.
                var opInfos = result.GetDefaultData<BasePageResponse<MmyzResult>>();
                return opInfos;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("推送妈妈驿站失败：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }
        /// <summary>
        /// 获取妈妈驿站未推送数据
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public BasePageResponse<ArrivalMonitorInfo> GetMMYZUnHandleDatas(LhMinitorCritertion critertion)
        {
            BasePageResponse<ArrivalMonitorInfo> response = new BasePageResponse<ArrivalMonitorInfo>();
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                if (string.IsNullOrEmpty(critertion.actionName))
                {
                    critertion.actionName = "获取妈妈驿站未入库数据";
                }
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts to in/processData through SendJsonDataWithOut. It lists the items that
                // SendMMYZ has not yet handled.
                ResultMap result = LHHttpHelper.SendJsonDataWithOut(Address + "in/processData", critertion);
                critertion.versionNoLog += 1;
                // Sets errorMessage, then lets HandleError throw for a login timeout.
                if (result.status != 200)
                {
                    response.errorMessage = result.message;
                    this.HandleError(response.errorMessage);
                    return response;
                }
                var opInfos = result.GetDefaultData<BasePageResponse<ArrivalMonitorInfo>>();
                if (opInfos?.objLst == null)
                {
                    response.objLst = new List<ArrivalMonitorInfo>();
                    response.nextTime = new DateTime(2018, 1, 1);
                    return response;
                }
                return opInfos;
            }
            catch (Exception ex)
            {
                response.errorMessage = ex.Message;
                Logger.Write("获取妈妈驿站未入库数据失败：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }

        /// <summary>
        /// 查询系统时间
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public DateTime GetSysDateTime()
        {
            // Fallback date returned when the status isn't 200 without a login-timeout message,
            // when the response has no data field, and from the catch path.
            DateTime nowDate = new DateTime(2019, 1, 1);
            try
            {
                // Builds its own criterion from null, with only createOrgCode set to the user's
                // StationId. No menu or action fields are stamped and versionNoLog is not
                // incremented.
                LhMinitorCritertion critertion = new LhMinitorCritertion(null);
                critertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                ResultMap result = LHHttpHelper.SendJsonData(Address + "in/checkDate", critertion);
                // For a non-200 status, only a login-timeout message throws; any other message
                // returns the fallback date.
                if (result.status != 200)
                {
                    this.HandleError(result.message);
                    return nowDate;
                }
                // Reads the raw data value directly instead of converting it with GetDefaultData.
                if (result.values.ContainsKey(ResultMap.DATA))
                {
                    // If the value doesn't parse, TryParse sets nowDate to DateTime.MinValue, so a
                    // malformed value returns DateTime.MinValue rather than the fallback date. A
                    // null data value throws on ToString and goes to the catch.
                    DateTime.TryParse(result.values[ResultMap.DATA].ToString(), out nowDate);
                    return nowDate;
                }
                else
                {
                    return nowDate;
                }
            }
            catch (Exception ex)
            {
                Logger.Write("获取中心网点失败：" + ex.Message);
                this.HandleException(ex);
                return nowDate;
            }
        }

        /// <summary>
        /// 获取全国中心
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public List<LhStationInfo> GetCenters(LhMinitorCritertion critertion, out string error)
        {
            error = string.Empty;
            // Empty list returned on failure paths. A successful conversion returns the server's
            // own list instead.
            List<LhStationInfo> centers = new List<LhStationInfo>();
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "获取中心网点";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts to send/getCenter. The list of centers is returned as sent.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "send/getCenter", critertion);
                critertion.versionNoLog += 1;
                // HandleError runs before error is set, so for a login timeout the exception is
                // raised and the catch writes the message into error before rethrowing.
                if (result.status != 200)
                {
                    this.HandleError(result.message);
                    error = result.message;
                    return centers;
                }
                var list = result.GetDefaultData<List<LhStationInfo>>();
                if (list == null)
                {
                    return centers;
                }
                return list;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("获取中心网点失败：" + ex.Message);
                this.HandleException(ex);
                return centers;
            }
        }

        /// <summary>
        /// 获取三段码
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public Dictionary<string, List<ThreeCodeList>> GetThreeCodes(ThreeCodeCritertion critertion, out string error)
        {
            error = string.Empty;
            // Result keyed by waybill number, each entry holding all three-segment code records
            // for that waybill.
            Dictionary<string, List<ThreeCodeList>> data = new Dictionary<string, List<ThreeCodeList>>();
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "获取三段码";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts the ThreeCodeCritertion to ThreeCodeSingle/get after the usual stamping.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "ThreeCodeSingle/get", critertion);
                critertion.versionNoLog += 1;
                if (result.status != 200)
                {
                    this.HandleError(result.message);
                    error = result.message;
                    return data;
                }
                var list = result.GetDefaultData<List<ThreeCodeList>>();
                if (list == null)
                {
                    return data;
                }
                // Groups the flat list by waybillNo and keeps every record in server order;
                // nothing is discarded. Example: three records for waybill A and one for B give A
                // with three items and B with one. A null waybillNo throws.
                foreach (var item in list)
                {
                    if (data.ContainsKey(item.waybillNo))
                    {
                        data[item.waybillNo].Add(item);
                    }
                    else
                    {
                        data.Add(item.waybillNo, new List<ThreeCodeList> { item });
                    }
                }
                return data;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("获取三段码失败：" + ex.Message);
                this.HandleException(ex);
                return data;
            }
        }

        /// <summary>
        /// 上报异常包签
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public string ReportNo(InOutQuery query)
        {
            try
            {
                // The query object is stamped like a criterion, but versionNoLog is not
                // incremented in this method.
                query.menuName = MenuNameType.入港件监控.ToString();
                query.actionName = "上报异常包签";
                query.moduleName = ModelType.出港监控.ToString();
                ResultMap result = LHHttpHelper.SendJsonData(Address + "in/reportPackageNo", query);
                // Both paths return result.message, so the returned string is the server's message
                // either way. Only a login-timeout message turns into an exception.
                if (result.status != 200)
                {
                    this.HandleError(result.message);
                    return result.message;
                }
                return result.message;
            }
            catch (Exception ex)
            {
                Logger.Write("上报异常包签错误：" + ex.Message);
                this.HandleException(ex);
                // The exception message is returned as a string once HandleException returns;
                // because it rethrows, the caller receives the exception itself.
                return ex.Message;
            }
        }

        /// <summary>
        /// 查询录像机信息
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public CameraPlay GetCameraLists(LhMinitorCritertion critertion, out string error)
        {
            error = string.Empty;
            // Empty CameraPlay returned on failure, so callers get a non-null object unless an
            // exception propagates.
            CameraPlay returnInfo = new CameraPlay();

            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "视频监控";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts to camera/no; the criterion carries the waybill number the camera lookup
                // is for.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "camera/no", critertion);
                critertion.versionNoLog += 1;
                // error is set before HandleError, so a login timeout still leaves the message
                // available on the catch path.
                if (result.status != 200)
                {
                    error = result.message;
                    this.HandleError(result.message);
                    return returnInfo;
                }
                // A null conversion falls back to the empty CameraPlay created above.
                var data = result.GetDefaultData<CameraPlay>();
                if (data == null)
                {
                    return returnInfo;
                }
                else
                {
                    return data;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("视频监控按单号查询失败：" + ex.Message);
                this.HandleException(ex);
                return returnInfo;
            }
        }


        /// <summary>
        /// 查询录像机列表
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public BasePageResponse<VcrEntity> GetVcrLists(VcrQueryEntity critertion)
        {
            BasePageResponse<VcrEntity> response = new BasePageResponse<VcrEntity>();
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "查询录像机";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts a VcrQueryEntity to vcr/list, stamped with the in-port menu and the
                // recorder query action.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "vcr/list", critertion);
                critertion.versionNoLog += 1;
                // This method has no error output, so a non-200 status that is not a login timeout
                // returns the empty page without any message.
                if (result.status != 200)
                {
                    this.HandleError(result.message);
                    return response;
                }
                BasePageResponse<VcrEntity> opInfos = result.GetDefaultData<BasePageResponse<VcrEntity>>();
                // A null conversion returns the empty page. objLst is not replaced here, unlike
                // the monitoring queries.
                if (opInfos == null)
                {
                    return response;
                }
                return opInfos;
            }
            catch (Exception ex)
            {
                Logger.Write("录像机查询失败：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }

        /// <summary>
        /// 查询摄像机列表
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public BasePageResponse<CameraInfo> GetCameraDetails(VcrQueryEntity critertion)
        {
            BasePageResponse<CameraInfo> response = new BasePageResponse<CameraInfo>();
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "查询摄像机";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Same flow as GetVcrLists but against camera/list, converting into CameraInfo
                // pages.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "camera/list", critertion);
                critertion.versionNoLog += 1;
                // As in GetVcrLists, a non-200 status without the login-timeout text is
                // indistinguishable from an empty result.
                if (result.status != 200)
                {
                    this.HandleError(result.message);
                    return response;
                }
                BasePageResponse<CameraInfo> opInfos = result.GetDefaultData<BasePageResponse<CameraInfo>>();
                if (opInfos == null)
                {
                    return response;
                }
                return opInfos;
            }
            catch (Exception ex)
            {
                Logger.Write("录像机查询失败：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }

        /// <summary>
        /// 新增录像机
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string VcrAdd(CameraInfo model)
        {
            try
            {
                model.menuName = MenuNameType.入港件监控.ToString();
                model.actionName = "新增录像机";
                model.moduleName = ModelType.出港监控.ToString();
                // Posts a CameraInfo model to vcr/add. An empty string means success; otherwise
                // the server message or the exception message is returned.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "vcr/add", model);
                model.versionNoLog += 1;
                // Only a login-timeout message throws; any other failure is returned as text for
                // the caller to display.
                if (result.status != 200)
                {
                    this.HandleError(result.message);
                    return result.message;
                }
                return "";
            }
            catch (Exception ex)
            {
                Logger.Write("新增录像机失败：" + ex.Message);
                this.HandleException(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 修改录像机
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string VcrUpdate(CameraInfo model)
        {
            try
            {
                model.menuName = MenuNameType.入港件监控.ToString();
                model.actionName = "更新录像机";
                model.moduleName = ModelType.出港监控.ToString();
                // Posts the edited CameraInfo to vcr/update, with the same
                // empty-string-means-success convention as VcrAdd.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "vcr/update", model);
                model.versionNoLog += 1;
                if (result.status != 200)
                {
                    this.HandleError(result.message);
                    return result.message;
                }
                return "";
            }
            catch (Exception ex)
            {
                Logger.Write("更新录像机失败：" + ex.Message);
                this.HandleException(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 删除录像机
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string VcrDel(VcrEntity model)
        {
            try
            {
                model.menuName = MenuNameType.入港件监控.ToString();
                model.actionName = "删除录像机";
                model.moduleName = ModelType.出港监控.ToString();
                // Takes a VcrEntity rather than a CameraInfo, and posts it to vcr/del with the
                // same return convention.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "vcr/del", model);
                model.versionNoLog += 1;
                if (result.status != 200)
                {
                    this.HandleError(result.message);
                    return result.message;
                }
                return "";
            }
            catch (Exception ex)
            {
                Logger.Write("删除录像机失败：" + ex.Message);
                this.HandleException(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 绑定摄像机（最多4个）
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string VcrBind(VcrQueryEntity model)
        {
            try
            {
                model.menuName = MenuNameType.入港件监控.ToString();
                model.actionName = "绑定摄像机";
                model.moduleName = ModelType.出港监控.ToString();
                // Posts the binding request to camera/bind. The number of bound cameras is not
                // checked here, so any limit is enforced by the service.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "camera/bind", model);
                model.versionNoLog += 1;
                if (result.status != 200)
                {
                    this.HandleError(result.message);
                    return result.message;
                }
                return "";
            }
            catch (Exception ex)
            {
                Logger.Write("绑定摄像机失败：" + ex.Message);
                this.HandleException(ex);
                return ex.Message;
            }
        }


        /// <summary>
        ///  进港件备注
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string UpdateRemark(LhMinitorCritertion model)
        {
            try
            {
                model.menuName = MenuNameType.入港件监控.ToString();
                model.actionName = "进港件备注";
                model.moduleName = ModelType.出港监控.ToString();
                // Posts the remark to in/updateRemark. An empty return string means success;
                // UpdateRemarkOut does the same for out-port items.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "in/updateRemark", model);
                model.versionNoLog += 1;
                // A non-200 status returns the server message, throwing only for a login timeout.
                if (result.status != 200)
                {
                    this.HandleError(result.message);
                    return result.message;
                }
                return "";
            }
            catch (Exception ex)
            {
                Logger.Write("进港件备注失败：" + ex.Message);
                this.HandleException(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 查询疑似遗失
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public BasePageResponse<LostMonitor> GetLostInfoByLoop(LostMonitorQuery query, out string error)
        {
            error = string.Empty;
            // Empty page returned on a non-200 status and from the catch path.
            BasePageResponse<LostMonitor> response = new BasePageResponse<LostMonitor>();

            try
            {
                // menuName is a literal string, and versionNoLog is not incremented in this
                // method.
                query.menuName = "全链路智能监控";
                query.actionName = "查询";
                query.moduleName = ModelType.出港监控.ToString();
                // Posts a LostMonitorQuery to lost/detail through SendJsonDataWithOut.
                ResultMap result = LHHttpHelper.SendJsonDataWithOut(Address + "lost/detail", query);
                if (result.status != 200)
                {
                    error = result.message;
                    this.HandleError(error);
                    return response;
                }
                // The converted page is returned without a null fallback, so a null conversion
                // reaches the caller as null.
                var opInfos = result.GetDefaultData<BasePageResponse<LostMonitor>>();
                return opInfos;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("查询疑似遗失出错：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }

        /// <summary>
        /// 查询配置
        /// </summary>
        /// <param name="query"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<SmallIssueConfig> GetSmallIssueConfigs(LhMinitorCritertion query, out string error)
        {
            error = string.Empty;
            // Empty list returned only on a non-200 status and from the catch path; the success
            // path returns the sorted copy below.
            List<SmallIssueConfig> response = new List<SmallIssueConfig>();

            try
            {
                query.menuName = "全链路问题件配置";
                query.actionName = "查询";
                query.moduleName = ModelType.出港监控.ToString();
                // Posts to in/smallConfig, and versionNoLog is not incremented.
                ResultMap result = LHHttpHelper.SendJsonDataWithOut(Address + "in/smallConfig", query);
                if (result.status != 200)
                {
                    error = result.message;
                    this.HandleError(error);
                    return response;
                }
                var opInfos = result.GetDefaultData<List<SmallIssueConfig>>();
                // Sorted by bigShowOrder and then by smallShowOrder within each big group.
                // Example: pairs (2,1), (1,3), (1,2) come out as (1,2), (1,3), (2,1). A null
                // conversion gives null through the null-conditional, so null is returned rather
                // than an empty list.
                var list = opInfos?.OrderBy(o => o.bigShowOrder).ThenBy(o => o.smallShowOrder).ToList() ?? null;
                return list;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("查询全链路问题件配置错误：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="query"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public string SetIssueConfig(SmallIssueConfig model, out string error)
        {
            error = string.Empty;

            try
            {
                model.menuName = "全链路问题件配置";
                model.actionName = "编辑";
                model.moduleName = ModelType.出港监控.ToString();
                // Posts one SmallIssueConfig to in/SetSmallConfig. On failure, error and the
                // return value carry the same message; an empty string means success.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "in/SetSmallConfig", model);
                model.versionNoLog += 1;
                if (result.status != 200)
                {
                    error = result.message;
                    this.HandleError(result.message);
                    return result.message;
                }
                return "";
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("全链路问题件配置失败：" + ex.Message);
                this.HandleException(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 查询疑似遗失（网点明细）
        /// </summary>
        /// <param name="query"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LostMonitor> GetOutLostInfo(LostMonitorQuery query, out string error)
        {
            error = string.Empty;
            // Empty list returned on failure paths; the success path may still return null.
            List<LostMonitor> response = new List<LostMonitor>();

            try
            {
                query.menuName = "出港件智能跟单";
                query.actionName = "查询";
                query.moduleName = ModelType.出港监控.ToString();
                // Posts to lost/outDetailVersion1 through SendJsonDataWithOut, and versionNoLog is
                // not incremented.
                ResultMap result = LHHttpHelper.SendJsonDataWithOut(Address + "lost/outDetailVersion1", query);
                if (result.status != 200)
                {
                    error = result.message;
                    this.HandleError(result.message);
                    return response;
                }
                // The converted list is returned without a null fallback.
                var opInfos = result.GetDefaultData<List<LostMonitor>>();
                return opInfos;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("查询出港件智能跟单出错：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }

        /// <summary>
        /// 查询疑似遗失（上级网点汇总）
        /// </summary>
        /// <param name="query"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LostMonitorSum> GetOutLostMaster(LostMonitorQuery query, out string error)
        {
            error = string.Empty;
            // Empty list returned on failure paths; the success path returns the converted summary
            // list as is.
            List<LostMonitorSum> response = new List<LostMonitorSum>();

            try
            {
                query.menuName = "出港件智能汇总";
                query.actionName = "查询";
                query.moduleName = ModelType.出港监控.ToString();
                // Summary counterpart of GetOutLostInfo, using the same query object and the same
                // error handling.
                ResultMap result = LHHttpHelper.SendJsonDataWithOut(Address + "lost/outMasterVersion1  ", query);
                if (result.status != 200)
                {
                    error = result.message;
                    this.HandleError(result.message);
                    return response;
                }
                // No null fallback: a null conversion reaches the caller as null.
                var opInfos = result.GetDefaultData<List<LostMonitorSum>>();
                return opInfos;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("查询出港件智能汇总出错：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }


        /// <summary>
        /// 更新疑似遗失备注
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string UpdateLostRemark(LostMonitorQuery model, out string error)
        {
            error = string.Empty;
            try
            {
                model.menuName = "进出港件智能跟单";
                model.actionName = "更新备注";
                model.moduleName = ModelType.出港监控.ToString();
                // Posts the remark to lost/updateRemark. On failure, the server message appears
                // both in error and in the return value.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "lost/updateRemark", model);
                model.versionNoLog += 1;
                if (result.status != 200)
                {
                    error = result.message;
                    this.HandleError(result.message);
                    return result.message;
                }
                // On success the return value is the string form of the response's data field, or
                // null when that value is null, rather than the empty string other update methods
                // return.
                return result.values[ResultMap.DATA]?.ToString();
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("出港件智能跟单备注失败：" + ex.Message);
                this.HandleException(ex);
                return ex.Message;
            }
        }
        /// <summary>
        /// 更新疑似遗失备注
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string UpdateLostRemarkOut(LostMonitorQuery model, out string error)
        {
            error = string.Empty;
            try
            {
                model.menuName = "物料网点备注";
                model.actionName = "更新备注";
                model.moduleName = ModelType.出港监控.ToString();
                // Same flow as UpdateLostRemark against lost/updateMatRemark, with its own menu
                // label.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "lost/updateMatRemark", model);
                model.versionNoLog += 1;
                if (result.status != 200)
                {
                    error = result.message;
                    this.HandleError(result.message);
                    return result.message;
                }
                // The success value is again the data field's string form, or null.
                return result.values[ResultMap.DATA]?.ToString();
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("物料网点备注：" + ex.Message);
                this.HandleException(ex);
                return ex.Message;
            }
        }


        /// <summary>
        /// 获取清仓件未推送
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public BasePageResponse<ArrivalMonitorInfo> GetClearanceItems(LhMinitorCritertion critertion)
        {
            BasePageResponse<ArrivalMonitorInfo> response = new BasePageResponse<ArrivalMonitorInfo>();
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                // A caller-supplied actionName is kept; only an empty one gets the default.
                if (string.IsNullOrEmpty(critertion.actionName))
                {
                    critertion.actionName = "获取清仓件未推送数据";
                }
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts to in/getClearanceItems through SendJsonDataWithOut. It lists clearance
                // items that SendClearItems has not yet pushed.
                ResultMap result = LHHttpHelper.SendJsonDataWithOut(Address + "in/getClearanceItems", critertion);
                critertion.versionNoLog += 1;
                if (result.status != 200)
                {
                    response.errorMessage = result.message;
                    this.HandleError(response.errorMessage);
                    return response;
                }
                var opInfos = result.GetDefaultData<BasePageResponse<ArrivalMonitorInfo>>();
                // A missing page or list becomes an empty page with the fixed fallback date.
                if (opInfos?.objLst == null)
                {
                    response.objLst = new List<ArrivalMonitorInfo>();
                    response.nextTime = new DateTime(2018, 1, 1);
                    return response;
                }
                return opInfos;
            }
            catch (Exception ex)
            {
                response.errorMessage = ex.Message;
                Logger.Write("获取清仓件未推送数据失败：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }

        /// <summary>
        /// 推送妈妈驿站清仓件
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public BasePageResponse<MmyzResult> SendClearItems(LhMinitorCritertion critertion, out string error)
        {
            error = string.Empty;
            BasePageResponse<MmyzResult> response = new BasePageResponse<MmyzResult>();
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                if (string.IsNullOrEmpty(critertion.actionName))
                {
                    // Uses the same default action name as SendMMYZ.
                    critertion.actionName = "推送妈妈驿站";
                }
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts to in/sendClearItems. As in SendMMYZ, a non-200 status sets error without
                // an exception.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "in/sendClearItems", critertion);
                critertion.versionNoLog += 1;
                if (result.status != 200)
                {
                    error = result.message;
                    return response;
                }
                // Returned without a null fallback, so a null conversion result reaches the
                // caller.
                var opInfos = result.GetDefaultData<BasePageResponse<MmyzResult>>();
                return opInfos;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("推送妈妈驿站失败：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }

        /// <summary>
        /// 获取揽收及时率
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<JgOrdOrder> GetTimelyTakingData(LhMinitorCritertion critertion, out string error)
        {
            error = "";
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "获取揽收及时率汇总数据";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts to lost/getTimely and returns the summary rows as JgOrdOrder records.
                ResultMap data = LHHttpHelper.SendJsonData(Address + "lost/getTimely", critertion);
                critertion.versionNoLog += 1;
                // Sets error first; HandleError then throws only for a login timeout.
                if (data.status != 200)
                {
                    error = data.message;
                    this.HandleError(error);
                    return new List<JgOrdOrder>();
                }
                var data1 = data.GetDefaultData<List<JgOrdOrder>>();
                if (data1 == null)
                {
                    return new List<JgOrdOrder>();
                }
                return data1;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                this.HandleException(ex);
                return new List<JgOrdOrder>();
            }
        }

        /// <summary>
        /// 获取揽收及时率
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public BasePageResponse<JgOrdOrder> GetOrdOrderDetails(JgOrdOrder critertion, out string error)
        {
            // Takes a JgOrdOrder as the request. Menu, action and module fields are stamped on it
            // the same way as on a criterion.
            BasePageResponse<JgOrdOrder> response = new BasePageResponse<JgOrdOrder>();
            error = string.Empty;
            try
            {
                critertion.menuName = MenuNameType.出港件监控.ToString();
                critertion.actionName = "揽收及时率明细";
                critertion.moduleName = ModelType.出港监控.ToString();
                ResultMap result = LHHttpHelper.SendJsonData(Address + "lost/getTakeByCus", critertion);
                critertion.versionNoLog += 1;
                // The error text is set before HandleError, so it survives into the catch path
                // when a login timeout throws.
                if (result.status != 200)
                {
                    error = result.message;
                    this.HandleError(result.message);
                    return response;
                }
                var opInfos = result.GetDefaultData<BasePageResponse<JgOrdOrder>>();
                // A missing page or list becomes an empty page with the fixed fallback date.
                if (opInfos?.objLst == null)
                {
                    response.objLst = new List<JgOrdOrder>();
                    response.nextTime = new DateTime(2018, 1, 1);
                    return response;
                }
                return opInfos;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("揽收及时率明细：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }

        /// <summary>
        /// 获取签收及时率
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public BasePageResponse<RealSignRate> GetTimelySignData(LhMinitorCritertion critertion, out string error)
        {
            error = "";
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "获取签收及时率汇总数据";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts to sign/getDetail. Unlike GetTimelyTakingData, the answer is a paged
                // response.
                ResultMap data = LHHttpHelper.SendJsonData(Address + "sign/getDetail", critertion);
                critertion.versionNoLog += 1;
                if (data.status != 200)
                {
                    error = data.message;
                    this.HandleError(error);
                    return new BasePageResponse<RealSignRate>();
                }
                var data1 = data.GetDefaultData<BasePageResponse<RealSignRate>>();
                // When only objLst is missing, the server's page object is reused, so its other
                // fields survive. A fresh page is created only when the whole conversion is null.
                if (data1?.objLst == null)
                {
                    data1 = data1 ?? new BasePageResponse<RealSignRate>();
                    data1.objLst = new List<RealSignRate>();
                    data1.nextTime = new DateTime(2018, 1, 1);
                    return data1;
                }
                return data1;
            }
            catch (Exception ex)
            {
                // Returns a new empty page from this path when HandleException returns; because it
                // rethrows, the caller gets the exception.
                error = ex.Message;
                this.HandleException(ex);
                return new BasePageResponse<RealSignRate>();
            }
        }
        /// <summary>
        /// 车内遗失进出明细
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<Midero.Entity.InOutMonitor.InsideUseInfo> GetLostHistory(LhMinitorCritertion critertion, out string error)
        {
            error = "";
            try
            {
                // No menu, action or module fields are stamped before this send, but versionNoLog
                // is still incremented.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "lost/lostHistory", critertion);
                critertion.versionNoLog += 1;
                // Sets error and then lets HandleError throw for a login timeout.
                if (result.status != 200)
                {
                    error = result.message;
                    this.HandleError(error);
                    return new List<Midero.Entity.InOutMonitor.InsideUseInfo>();
                }
                // A null conversion returns an empty list with error left empty.
                var data = result.GetDefaultData<List<Midero.Entity.InOutMonitor.InsideUseInfo>>();
                if (data == null)
                {
                    return new List<Midero.Entity.InOutMonitor.InsideUseInfo>();
                }
                return data;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                this.HandleException(ex);
                return new List<Midero.Entity.InOutMonitor.InsideUseInfo>();
            }
        }

        /// <summary>
        /// 查询纠错日志
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhErrorCorrectLog> GetErrorLogs(LhMinitorCritertion critertion, out string error)
        {
            error = "";
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "查询纠错日志";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts to error/logs. A non-200 status returns an empty list with the message in
                // error and no exception.
                ResultMap data = LHHttpHelper.SendJsonData(Address + "error/logs", critertion);
                critertion.versionNoLog += 1;
                if (data.status != 200)
                {
                    error = data.message;
                    return new List<LhErrorCorrectLog>();
                }
                // A null conversion returns an empty list with error left empty.
                var data1 = data.GetDefaultData<List<LhErrorCorrectLog>>();
                if (data1 == null)
                {
                    return new List<LhErrorCorrectLog>();
                }
                return data1;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("查询纠错日志：" + ex.Message);
                this.HandleException(ex);
                return new List<LhErrorCorrectLog>();
            }
        }

        /// <summary>
        /// 上报纠错
        /// </summary>
        /// <param name="critertion"></param>
        public void SetErrorLog(LhMinitorCritertion critertion, out string error)
        {
            error = "";
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "上报纠错";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts the correction report to error/correct. The outcome is read from the
                // response's data field below, not only from the status.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "error/correct", critertion);
                critertion.versionNoLog += 1;
                string resultmessage = string.Empty;
                // A non-200 status returns with the server message in error and never throws, even
                // for a login timeout.
                if (result.status != 200)
                {
                    error = result.message;
                    return;
                }
                // Success here depends on the data field being exactly "success"; after a 200
                // status without a data field the error stays empty.
                if (result.values != null && result.values.ContainsKey(ResultMap.DATA))
                {
                    resultmessage = result.values[ResultMap.DATA].ToString();
                    if (resultmessage == "success")
                    {
                        error = string.Empty;
                    }
                    else
                    {
                        error = resultmessage;
                    }
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("上报纠错：" + ex.Message);
                this.HandleException(ex);
            }
        }


        /// <summary>
        /// 通过运单号弃件
        /// </summary>
        /// <param name="no"></param>
        public string SaveGiveUpByNo(string no, out string error)
        {
            // error starts as null rather than empty, and stays null when the call succeeds or
            // when no result map comes back.
            error = null;
            GiveUpInfo request = new GiveUpInfo()
            {
                waybillNo = no
            };

            // Calls the separate service at aoAddress through EncryptHttpHelper, with a request
            // holding only the waybill number. There is no try block, so any exception from this
            // call reaches the caller unlogged.
            var resultMap = EncryptHttpHelper.OpenHttpRequest<GiveUpInfo,GiveUpInfo>(aoAddress + "claim/abandonClaim", request);
            if (resultMap != null)
            {
                // This service signals success with status 0, not 200. Any other status copies the
                // message from Data.value into error.
                if (Convert.ToInt32(resultMap.status) != 0)
                {
                    error = resultMap.Data.value.message;
                }
            }
            // Always returns null; the outcome is reported only through error.
            return null;
        }

        /// <summary>
        /// 查询疑似遗失
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LostMonitorClient> GetLostMonitorDatas(LhMinitorCritertion critertion, out string error)
        {
            error = "";
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "获取疑似遗失数据";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts to lost/no, and the status is not checked afterwards.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "lost/no", critertion);
                critertion.versionNoLog += 1;
                // The outcome depends only on the conversion: a null result gives an empty list
                // while error stays empty, so a failed request can look like an empty result.
                var temp = result.GetDefaultData<List<LostMonitorClient>>();
                if (temp == null)
                {
                    return new List<LostMonitorClient>();
                }
                return temp;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("获取疑似遗失数据：" + ex.Message);
                this.HandleException(ex);
                return new List<LostMonitorClient>();
            }
        }

        /// <summary>
        /// 获取包数据
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<BagInfo> GetBagInfos(LhMinitorCritertion critertion, out string error)
        {
            error = "";
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "获取包数据";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Posts to lost/bagInfo without checking the status; only the conversion decides
                // between data and an empty list.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "lost/bagInfo", critertion);
                critertion.versionNoLog += 1;
                // A null conversion returns an empty list, and error stays empty unless an
                // exception occurs.
                var data = result.GetDefaultData<List<BagInfo>>();
                if (data == null)
                {
                    return new List<BagInfo>();
                }
                return data;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("获取包数据：" + ex.Message);
                this.HandleException(ex);
                return new List<BagInfo>();
            }
        }

        /// <summary>
        /// 查询当前网点是否是接驳点
        /// </summary>
        /// <param name="org"></param>
        /// <returns></returns>
        public LhStationInfo GetOrgByType(string org = "")
        {
            try
            {
                // The criterion is built from the user's StationId. A non-empty org argument
                // replaces createOrgCode, so the check can run for another station.
                LhMinitorCritertion critertion = new LhMinitorCritertion(AuthManager.AuthUserInfo.StationId);
                if (!string.IsNullOrEmpty(org))
                {
                    critertion.createOrgCode = org;
                }
                // No menu fields, no version increment and no status check. The converted station
                // info is returned directly and may be null.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "lost/getOrgByType", critertion);
                var data = result.GetDefaultData<LhStationInfo>();
                return data;
            }
            catch (Exception ex)
            {
                Logger.Write("根据网点查询是否是接驳点：" + ex.Message);
                this.HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 获取揽收率
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<TakingRate> getTaking(TakingRate rate, out string error)
        {
            error = "";
            try
            {
                // Sends the TakingRate object untouched to getTaking, without stamping or a status
                // check.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "getTaking", rate);
                // A null conversion returns an empty list; error is set only from the catch path.
                var data = result.GetDefaultData<List<TakingRate>>();
                if (data == null)
                {
                    return new List<TakingRate>();
                }
                return data;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("获取揽收率：" + ex.Message);
                this.HandleException(ex);
                return new List<TakingRate>();
            }
        }


        /// <summary>
        /// 获取签收率
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<SignRate> getSign(TakingRate rate, out string error)
        {
            error = "";
            try
            {
                // Sends the same TakingRate type as getTaking, but converts the answer into
                // SignRate rows.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "getSign", rate);
                // As in getTaking, the status is not checked and a null conversion gives an empty
                // list.
                var data = result.GetDefaultData<List<SignRate>>();
                if (data == null)
                {
                    return new List<SignRate>();
                }
                return data;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("获取签收率：" + ex.Message);
                this.HandleException(ex);
                return new List<SignRate>();
            }
        }

        /// <summary>
        /// 查询散单
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public List<DataAggregate> GetSanDanData(LostMonitorQuery query, out string error)
        {
            error = string.Empty;
            List<DataAggregate> response = new List<DataAggregate>();
            try
            {
                query.menuName = "全链路散单查询";
                query.actionName = "查询";
                query.moduleName = ModelType.出港监控.ToString();
                // Posts to lost/getAggregate through SendJsonDataWithOut, and versionNoLog is not
                // incremented.
                ResultMap result = LHHttpHelper.SendJsonDataWithOut(Address + "lost/getAggregate", query);
                if (result.status != 200)
                {
                    error = result.message;
                    this.HandleError(error);
                    return response;
                }
                // The converted list is returned without a null fallback.
                var opInfos = result.GetDefaultData<List<DataAggregate>>();
                return opInfos;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("全链路散单查询错误：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }


        /// <summary>
        /// 获取车签数据
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<BagInfo> GetCQInfos(LhMinitorCritertion critertion, out string error)
        {
            error = "";
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "获取车签数据";
                critertion.moduleName = ModelType.出港监控.ToString();
                // Same shape as GetBagInfos against lost/cqInfo, also returning BagInfo records
                // without a status check.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "lost/cqInfo", critertion);
                critertion.versionNoLog += 1;
                var data = result.GetDefaultData<List<BagInfo>>();
                if (data == null)
                {
                    return new List<BagInfo>();
                }
                return data;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("获取车签数据：" + ex.Message);
                this.HandleException(ex);
                return new List<BagInfo>();
            }
        }
        /// <summary>
        /// 获取车签延误
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<CarCQ> GetCarCQ(out string error)
        {
            error = "";
            try
            {
                // Takes no request. It builds a criterion from null, so only the stamped fields
                // and whatever the constructor sets are sent.
                LhMinitorCritertion critertion = new LhMinitorCritertion(null);
                critertion.menuName = MenuNameType.入港件监控.ToString();
                critertion.actionName = "获取车签延误";
                critertion.moduleName = ModelType.出港监控.ToString();
                ResultMap result = LHHttpHelper.SendJsonData(Address + "lost/carcq", critertion);
                critertion.versionNoLog += 1;
                // No status check: a null conversion returns an empty list with error empty.
                var data = result.GetDefaultData<List<CarCQ>>();
                if (data == null)
                {
                    return new List<CarCQ>();
                }
                return data;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("获取车签延误：" + ex.Message);
                this.HandleException(ex);
                return new List<CarCQ>();
            }
        }
        /// <summary>
        /// 客户维度应交未交
        /// </summary>
        /// <param name="query"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LostMonitor> GetCusNum(LostMonitorQuery query, out string error)
        {
            error = "";
            try
            {
                query.menuName = MenuNameType.入港件监控.ToString();
                query.actionName = "客户维度应交未交";
                query.moduleName = ModelType.出港监控.ToString();
                // Posts the query to lost/customerByDate. The status is not checked, and the
                // result depends only on the conversion.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "lost/customerByDate", query);
                query.versionNoLog += 1;
                var data = result.GetDefaultData<List<LostMonitor>>();
                if (data == null)
                {
                    return new List<LostMonitor>();
                }
                return data;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("客户维度应交未交：" + ex.Message);
                this.HandleException(ex);
                return new List<LostMonitor>();
            }
        }
        /// <summary>
        /// 客户维度应交未交
        /// </summary>
        /// <param name="query"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LostMonitor> GetSellerNum(LostMonitorQuery query, out string error)
        {
            error = "";
            try
            {
                query.menuName = MenuNameType.入港件监控.ToString();
                query.actionName = "客户维度应交未交";
                query.moduleName = ModelType.出港监控.ToString();
                // Shares the action name with GetCusNum but posts to lost/platformMerchantCount,
                // converting into the same LostMonitor type.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "lost/platformMerchantCount", query);
                query.versionNoLog += 1;
                var data = result.GetDefaultData<List<LostMonitor>>();
                if (data == null)
                {
                    return new List<LostMonitor>();
                }
                return data;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("客户维度应交未交：" + ex.Message);
                this.HandleException(ex);
                return new List<LostMonitor>();
            }
        }
        /// <summary>
        /// 超七天无数据
        /// </summary>
        /// <param name="query"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<NoOperation> GetNoOperationData(LostMonitorQuery noOperation, out string error)
        {
            error = "";
            try
            {
                noOperation.menuName = MenuNameType.入港件监控.ToString();
                noOperation.actionName = "超七天无数据";
                noOperation.moduleName = ModelType.出港监控.ToString();
                ResultMap result = LHHttpHelper.SendJsonData(Address + "lost/getLostMonitor", noOperation);
                // Here a non-200 status returns null rather than an empty list, while a null
                // conversion returns an empty list, so callers must handle both. versionNoLog is
                // not incremented.
                if (result.status != 200)
                {
                    error = result.message;
                    this.HandleError(error);
                    return null;
                }
                var data = result.GetDefaultData<List<NoOperation>>();
                if (data == null)
                {
                    return new List<NoOperation>();
                }
                return data;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("超七天无数据：" + ex.Message);
                this.HandleException(ex);
                return new List<NoOperation>();
            }
        }
        /// <summary>
        ///  出港件备注
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string UpdateRemarkOut(LhMinitorCritertion model, out string error)
        {
            error = "";
            try
            {
                model.menuName = MenuNameType.出港件监控.ToString();
                model.actionName = "出港件备注";
                model.moduleName = ModelType.出港监控.ToString();
                // Posts the remark to out/updateRemark. On failure, error and the return value
                // carry the same message; an empty string means success.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "out/updateRemark", model);
                model.versionNoLog += 1;
                if (result.status != 200)
                {
                    error = result.message;
                    this.HandleError(result.message);
                    return result.message;
                }
                return "";
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("出港件备注失败：" + ex.Message);
                this.HandleException(ex);
                return ex.Message;
            }
        }
        /// <summary>
        /// 根据运单号查询三段码业务员
        /// </summary>
        /// <param name="empNo"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<Midero.Entity.InOutMonitor.ThreeCodeResponse> GetThreeCode(string empNo, out string error)
        {
            error = "";
            try
            {
                // Builds its own ThreeCodeRequest holding only empNo. No menu fields are stamped
                // and no version counter is touched.
                Midero.Entity.InOutMonitor.ThreeCodeRequest critertion = new Midero.Entity.InOutMonitor.ThreeCodeRequest();
                critertion.empNo = empNo;
                ResultMap result = LHHttpHelper.SendJsonData(Address + "in/queryThreeCode", critertion);
                // A non-200 status returns an empty list with the message in error and no
                // exception.
                if (result.status != 200)
                {
                    error = result.message;
                    return new List<Midero.Entity.InOutMonitor.ThreeCodeResponse>();
                }
                var data = result.GetDefaultData<List<Midero.Entity.InOutMonitor.ThreeCodeResponse>>();
                if (data == null)
                {
                    return new List<Midero.Entity.InOutMonitor.ThreeCodeResponse>();
                }
                return data;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("查询三段码信息异常：" + ex.Message);
                this.HandleException(ex);
                return new List<ThreeCodeResponse>();
            }
        }
        /// <summary>
        /// Posts the edited ThreeCodeResponse to in/updateThreeCode as is. Returns an empty string
        /// on success, otherwise the server or exception message, throwing only for a login
        /// timeout.
        /// </summary>
        public string UpdateThreeCode(ThreeCodeResponse model)
        {
            try
            {
                ResultMap result = LHHttpHelper.SendJsonData(Address + "in/updateThreeCode", model);
                if (result.status != 200)
                {
                    this.HandleError(result.message);
                    return result.message;
                }
                return "";
            }
            catch (Exception ex)
            {
                Logger.Write("更新业务员三段码失败：" + ex.Message);
                this.HandleException(ex);
                return ex.Message;
            }
        }
        /// <summary>
        /// 查询当前件所在位置
        /// </summary>
        /// <param name="request"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<ProvinceModel> GetFollowProcess(LhRequest request, out string error)
        {
            error = "";
            try
            {

                // Sends the LhRequest untouched: no fields are stamped and versionNoLog is not
                // incremented.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "in/queryFollowProcess", request);
                // A non-200 status returns an empty list with error set and no exception.
                if (result.status != 200)
                {
                    error = result.message;
                    return new List<ProvinceModel>();
                }
                var data = result.GetDefaultData<List<ProvinceModel>>();
                if (data == null)
                {
                    return new List<ProvinceModel>();
                }
                return data;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("查询问题件信息：" + ex.Message);
                this.HandleException(ex);
                return new List<ProvinceModel>();
            }
        }


        /// <summary>
        /// 查询当前件所在位置
        /// </summary>
        /// <param name="request"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<ProvinceModel> GetAllFollowProcess(LhRequest request, out string error)
        {
            error = "";
            try
            {
                // Same flow as GetFollowProcess, against in/queryAllFollowProcess.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "in/queryAllFollowProcess", request);
                if (result.status != 200)
                {
                    error = result.message;
                    return new List<ProvinceModel>();
                }
                // A null conversion returns an empty list with error left empty.
                var data = result.GetDefaultData<List<ProvinceModel>>();
                if (data == null)
                {
                    return new List<ProvinceModel>();
                }
                return data;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("查询问题件信息：" + ex.Message);
                this.HandleException(ex);
                return new List<ProvinceModel>();
            }
        }

        /// <summary>
        /// 根据操作码获取数据比对(新库存)
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BasePageResponse<ArrivalMonitorInfo> GetInventoryData(LhMinitorCritertion critertion)
        {
            BasePageResponse<ArrivalMonitorInfo> response = new BasePageResponse<ArrivalMonitorInfo>();
            try
            {
                critertion.menuName = MenuNameType.入港件监控.ToString();
                // A caller-supplied actionName is kept; only an empty one gets the by-waybill
                // default.
                if (string.IsNullOrEmpty(critertion.actionName))
                {
                    critertion.actionName = "按末端中心发出（按运单号）查询";
                }

                critertion.moduleName = ModelType.出港监控.ToString();
                // Uses the in/transferSendVersion1 endpoint with the same stamping and
                // login-timeout handling as GetFrontOpInfoCompare.
                ResultMap result = LHHttpHelper.SendJsonDataWithOut(Address + "in/transferSendVersion1", critertion);
                critertion.versionNoLog += 1;
                if (result.status != 200)
                {
                    response.errorMessage = result.message;
                    this.HandleError(response.errorMessage);
                    return response;
                }

                // The converted page is returned without the objLst fallback or the nextTime
                // clamping that GetFrontOpInfoCompare applies, so it may be null or carry an
                // earlier nextTime.
                var opInfos = result.GetDefaultData<BasePageResponse<ArrivalMonitorInfo>>();
               
                return opInfos;
            }
            catch (Exception ex)
            {
                response.errorMessage = ex.Message;
                Logger.Write("按末端中心发出获取数据失败：" + ex.Message);
                this.HandleException(ex);
                return response;
            }
        }

        /// <summary>
        /// 校验权限
        /// </summary>
        /// <param name="query"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool GetPower(LostMonitorQuery query, out string error)
        {
            error = "";
            // Returned when the response has no values and from the catch path.
            bool power = false;
            try
            {
                query.menuName = MenuNameType.入港件监控.ToString();
                query.actionName = "客户维度应交未交";
                query.moduleName = ModelType.出港监控.ToString();
                // Posts to lost/judgeExport. The status is not checked; only the response values
                // are read.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "lost/judgeExport", query);
                // Each value in the response map is converted with Convert.ToBoolean, and the last
                // one in enumeration order decides the result. An empty map leaves false. A value
                // that can't convert throws, which the catch logs and rethrows.
                foreach (var p in result.values)
                {
                    power = System.Convert.ToBoolean(p.Value);
                }
                return power;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("客户维度应交未交获取导出权限：" + ex.Message);
                this.HandleException(ex);
                return power;
            }
        }

        /// <summary>
        /// 客户维度应交未交
        /// </summary>
        /// <param name="query"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool ExportSeller(LostMonitorQuery query, out string error)
        {
            error = "";
            try
            {
                query.menuName = MenuNameType.入港件监控.ToString();
                query.actionName = "客户维度应交未交";
                query.moduleName = ModelType.出港监控.ToString();
                // Posts the export request to lost/platformMerchantCountExport.
                ResultMap result = LHHttpHelper.SendJsonData(Address + "lost/platformMerchantCountExport", query);
                // Success depends only on status 200. The response body is not read, and a non-200
                // message is discarded, leaving error empty.
                if (result.status != 200)
                {
                    return false;
                }
                else {
                    return true;
                }
               
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("客户维度应交未交获取导出权限：" + ex.Message);
                this.HandleException(ex);
                return false;
            }
        }
    }
}
