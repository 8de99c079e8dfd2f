/*
 * Turns search criteria into a SQL filter for bill-input queries, and resolves a waybill number
 * into a WaybillInputInfo record ready for entry. GetSelectParams builds a where string with
 * colon-prefixed named parameters and a matching ParameterInfo list. A DataCache entry under
 * CACHE_KEY_BILLINPUT holds batch-entered records: SetServiceBillData replaces it, RemoveBillData
 * and CheckCacheHasBill read it, and GetServiceBillInfo checks it first. The lookup methods try
 * local tables in a fixed order (existing input record, pickup not uploaded, downloaded pickup)
 * before calling IBillInputService with a JSON RequestFindWaybillNo. Each maps the response's
 * RetVal to a record, an empty record, or null with an error message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.DataAccess;
using C5.Exp.DAO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using C5.Exp.Common;
using Dapper;
using C5.Mdm.Service.Contract;
using C5.Exp.Service.Contract;
using System.Web;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace C5.Exp.Client.BillInput
{
    public partial class BillInputDao
    {
        /// <summary>
        /// 获取查询参数
        /// </summary>
        /// <param name="info">请求参数</param>
        /// <param name="where">返回sql</param>
        /// <returns></returns>
        private List<ParameterInfo> GetSelectParams(BillInputCriterion info, out string where)
        {
            // The where string starts as " 1=1 " so every later condition can be appended the same
            // way with " and ...". An empty criterion therefore yields a filter that matches all
            // rows.
            List<ParameterInfo> list = new List<ParameterInfo>();
            where = " 1=1 ";

            #region 单号
            // A waybill number overrides every other filter: the method returns right after adding
            // it. For example, WaybillNo "A1" with TakingEmpCode "E" yields " 1=1  and WaybillNo
            // =:WaybillNo" and a single parameter.
            if (!string.IsNullOrEmpty(info.WaybillNo))
            {
                where += " and WaybillNo =:WaybillNo";//因加索后条件
                list.Add(new ParameterInfo("WaybillNo", info.WaybillNo));
                return list;
            }
            // Id is used only when WaybillNo is empty, and it also ends the method, so the two are
            // never combined and no later filter applies.
            if (!string.IsNullOrEmpty(info.Id))
            {
                where += " and Id =:Id";//因加索后条件
                list.Add(new ParameterInfo("Id", info.Id));
                return list;
            }
            #endregion

            #region 揽件员

            // From here on the filters add up. Each non-empty value appends an equality condition
            // and a parameter of the same name, so list order follows the order of these checks.
            if (!string.IsNullOrEmpty(info.TakingEmpCode))
            {
                where += " and TakingEmpCode =:TakingEmpCode";
                list.Add(new ParameterInfo("TakingEmpCode", info.TakingEmpCode));
            }

            #endregion

            #region 录单人
            if (!string.IsNullOrEmpty(info.CreateUserCode))
            {
                where += " and CreateUserCode =:CreateUserCode";
                list.Add(new ParameterInfo("CreateUserCode", info.CreateUserCode));
            }
            #endregion

            #region 寄件人姓名
            if (!string.IsNullOrEmpty(info.SenderName))
            {
                where += " and SenderName =:SenderName";
                list.Add(new ParameterInfo("SenderName", info.SenderName));
            }
            #endregion

            #region 寄件人电话
            if (!string.IsNullOrEmpty(info.SenderMobilePhone))
            {
                where += " and SenderMobilePhone =:SenderMobilePhone";
                list.Add(new ParameterInfo("SenderMobilePhone", info.SenderMobilePhone));
            }
            #endregion

            #region 寄件日期
            // Each date bound is inclusive and independent of the other, so supplying only one
            // gives an open-ended range. Only null is tested, not the value.
            if (info.SendBeginTime != null)
            {
                where += " and SendTime >=:SendBeginTime";
                list.Add(new ParameterInfo("SendBeginTime", info.SendBeginTime));
            }
            if (info.SendEndTime != null)
            {
                where += " and SendTime <=:SendEndTime";
                list.Add(new ParameterInfo("SendEndTime", info.SendEndTime));
            }
            #endregion

            #region 入单日期
            // The input-date bounds work like the send-date bounds but compare against InputTime.
            if (info.BillInputBeginTime != null)
            {
                where += " and InputTime >=:BillInputBeginTime";
                list.Add(new ParameterInfo("BillInputBeginTime", info.BillInputBeginTime));
            }
            if (info.BillInputEndTime != null)
            {
                where += " and InputTime <=:BillInputEndTime";
                list.Add(new ParameterInfo("BillInputEndTime", info.BillInputEndTime));
            }
            #endregion

            #region CpuId
            if (!string.IsNullOrEmpty(info.CpuId))
            {
                where += " and CpuId=:CpuId";
                list.Add(new ParameterInfo("CpuId", info.CpuId));
            }
            #endregion

            // UploadStatus adds a condition only when UploadScope is "T", "O" or "W". For any
            // other scope no clause is appended, but the UploadStatus parameter is still added
            // below.
            if (!string.IsNullOrEmpty(info.UploadStatus))
            {
                // Scope "T" matches rows that either have this status and are destined for the
                // current station, or have a different status, sit in the station's zone and are
                // destined elsewhere. orgCode is the logged-in user's StationId.
                if (info.UploadScope == "T")
                {
                    where += " AND ((UploadStatus = :UploadStatus and DesOrgCode = :orgCode) OR (UploadStatus <> :UploadStatus and ZoneNum == :orgCode AND DesOrgCode != :orgCode)) ";
                    list.Add(new ParameterInfo("orgCode", AuthManager.AuthUserInfo.StationId));
                }
                else if (info.UploadScope == "O")
                {
                    where += " AND UploadStatus=:UploadStatus and ZoneNum =:orgCode AND DesOrgCode != :orgCode ";
                    list.Add(new ParameterInfo("orgCode", AuthManager.AuthUserInfo.StationId));
                }
                else if (info.UploadScope == "W")
                {
                    where += " AND UploadStatus=:UploadStatus and DesOrgCode =:orgCode ";
                    list.Add(new ParameterInfo("orgCode", AuthManager.AuthUserInfo.StationId));
                }
                // In each scope branch orgCode is added first, so UploadStatus ends up as the last
                // parameter in the list.
                list.Add(new ParameterInfo("UploadStatus", info.UploadStatus));
                
            }
            return list;
        }

        #region 批量录入的数据操作


        /// <summary>
        /// 录入数据塞入缓存
        /// </summary>
        /// <param name="inputInofs">多单号</param>
        public void SetServiceBillData(List<WaybillInputInfo> inputInofs)
        {
            // A null or empty list is ignored, so the previously cached list stays in place and
            // cannot be cleared through this method.
            if (inputInofs != null && inputInofs.Count > 0)
            {
                // The whole list replaces whatever was cached under the key; entries are not
                // merged.
                DataCache.SetData(ExpConstants.CACHE_KEY_BILLINPUT, inputInofs);
            }
        }

        /// <summary>
        /// 从缓存中录入数据缓存删除
        /// </summary>
        /// <param name="wayBillNo"></param>
        public void RemoveBillData(string wayBillNo)
        {
            List<WaybillInputInfo> inputInofs = DataCache.GetData<List<WaybillInputInfo>>(ExpConstants.CACHE_KEY_BILLINPUT);
            if (inputInofs != null && inputInofs.Count > 0)
            {
                // Only the first entry with a matching WaybillNo is removed. The break stops the
                // foreach right after Remove, because continuing to enumerate a modified List
                // throws.
                foreach (var item in inputInofs)
                {
                    if (item.WaybillNo == wayBillNo)
                    {
                        inputInofs.Remove(item);
                        break;
                    }
                }
                // The trimmed list is written back under the same key. When the cache is empty or
                // missing, nothing is written.
                DataCache.SetData(ExpConstants.CACHE_KEY_BILLINPUT, inputInofs);
            }
        }

        /// <summary>
        /// 验证是否录入到缓存中
        /// </summary>
        /// <param name="wayBillNo"></param>
        /// <returns>true存在,false:不存在</returns>
        public bool CheckCacheHasBill(string wayBillNo)
        {
            List<WaybillInputInfo> inputInofs = DataCache.GetData<List<WaybillInputInfo>>(ExpConstants.CACHE_KEY_BILLINPUT);
            // Matching is exact, case-sensitive string equality on WaybillNo.
            if (inputInofs != null && inputInofs.Count > 0 && inputInofs.Any(m => m.WaybillNo == wayBillNo))
            {
                return true;
            }
            return false;
        }
        #endregion





        #region 数据请求

        /// <summary>
        /// cpu 请求后台获取数据
        /// </summary>
        /// <param name="wayBillNo">运单号</param>
        /// <returns></returns>
        public WaybillInputInfo GetServiceCooBillInfo(string wayBillNo,out WaybillInputInfo updataWaybillNo, out string errorMessage)
        {
            // The out record stays null unless the service answers RetVal 2.
            updataWaybillNo = null;
            try
            {
                //发送查询通知
                var sendJson = new RequestFindWaybillNo
                {
                    WaybillNo = wayBillNo,
                    //收派员带不带班次 后台判断
                    OrgCode = AuthManager.AuthUserInfo.StationId
                };
                // The service takes and returns JSON strings, so the request object is serialized
                // here and the reply deserialized below.
                var json = JsonConvert.SerializeObject(sendJson);
                // This lookup calls GetCoordinatePointWaybillData, whereas the other lookups in
                // this class call GetBillInputWaybillData.
                var result = ServiceInvoker.Invoke<IBillInputService, string>(s => s.GetCoordinatePointWaybillData(json), "理赔单录入数据接口-cpu 请求后台获取数据");

                //去后台获取数据
                if (!string.IsNullOrEmpty(result))
                {
                    // RetVal selects the outcome and SyncRecords carries the data; only its first
                    // element is ever used.
                    var getData = JsonConvert.DeserializeObject<BasicDataResponse<WaybillInputInfo>>(result);

                    //没有查询到
                    if (getData.RetVal == 1 && getData.SyncRecords == null)
                    {
                        // RetVal 1 with no records returns an empty object rather than null, so
                        // callers can tell "not found" apart from a failure.
                        errorMessage = null;
                        return new WaybillInputInfo();
                    }
                    //正常返回
                    else if (getData.RetVal == 1 && getData.SyncRecords != null)
                    {
                        errorMessage = null;
                        return getData.SyncRecords[0];
                    }
                    //需要进行数转寄的提示
                    else if (getData.RetVal == 2 && getData.SyncRecords != null)
                    {
                        // RetVal 2 returns the same record both as the result and through
                        // updataWaybillNo, which tells the caller to show the forwarding prompt.
                        updataWaybillNo = getData.SyncRecords[0];
                        errorMessage = null;
                        return getData.SyncRecords[0];
                    }
                    //非法的运单号
                    else if (getData.RetVal == 10 && wayBillNo.ToUpper().StartsWith(ExpConstants.CP))
                    {
                        // RetVal 10 gives this message only when the upper-cased number starts
                        // with ExpConstants.CP. Otherwise control leaves the try block and the
                        // method returns null.
                        errorMessage = "无查询结果！您录入的单号规则不匹配！";
                        return new WaybillInputInfo();
                    }
                    //不可进行录单状态
                    else if (getData.RetVal == 5)
                    {
                        // RetVal 5 means the waybill is in a state that cannot be entered.
                        errorMessage = "此运单不可录入，请于开票员确认运单状态！";
                        return new WaybillInputInfo();
                    }
                }
                else
                {
                    // A null or empty reply string returns an empty record with the shared "result
                    // null" message.
                    errorMessage = ExpConstants.RESULT_NULL_ERROR;
                    return new WaybillInputInfo();
                }
            }
            catch (Exception ex)
            {
                // After the exception is handled, control falls through to the final null return
                // with a null message.
                ExceptionHelper.HandleException(ex);//增加异常处理
            }

            // This is reached after an exception or after any unmatched reply, such as RetVal 10
            // for a non-CP number, or RetVal 2 without records.
            errorMessage = null;
            return null;
        }

        /// <summary>
        /// 进行数据请求（先请求本地，本地没有请求服务器）
        /// </summary>
        /// <param name="wayBillNo">运单号</param>
        /// <param name="updataWaybillNo">数转寄</param>
        /// <param name="errorMsg">错误信息</param>
        /// <returns></returns>
        public WaybillInputInfo GetServiceBillInfo(string wayBillNo, out WaybillInputInfo updataWaybillNo, out string errorMsg,bool segmentflag)
        {
            // errorMsg starts as an empty string, not null, and stays empty on the success and
            // "not found" paths.
            updataWaybillNo = null;
            errorMsg = "";
            //数据从缓存中读取
            List<WaybillInputInfo> inputInofs = DataCache.GetData<List<WaybillInputInfo>>(ExpConstants.CACHE_KEY_BILLINPUT);
            // Batch-entered cache entries take priority. A cached match is returned as it is,
            // skipping the database and the backend.
            if (inputInofs != null && inputInofs.Count > 0)
            {
                foreach (var item in inputInofs)
                {
                    if (item.WaybillNo == wayBillNo)
                    {
                        return item;
                    }
                }
            }
            // The three local lookups run only for numbers that do not start with CP (a
            // case-sensitive test). CP numbers go straight to the backend.
            if (!(wayBillNo.StartsWith(ExpConstants.CP)))
            {
                //1、	查询运单加索
                try
                {
                    // A fresh BillInputDao is used for the query rather than this instance.
                    var segmentDao = new BillInputDao();

                    //查询数据库【包含主表，借鉴表】
                    var returnJiaSuo = segmentDao.FindInfoByBillNo(wayBillNo);
                    //正常返回
                    if (!string.IsNullOrEmpty(returnJiaSuo?.WaybillNo))
                    {
                        // A record already in the input table means the bill was entered before,
                        // so null is returned. This check runs first so that pickup data for an
                        // entered bill is never offered again.
                        errorMsg = "此运单已录入";
                       
                        return null;
                    }

                }
                catch (Exception ex)
                {
                    #region 扔到后台
                    //第一步扔到后台
                    ExceptionHelper.HandleException(new Exception("录入运单查询加索表的异常", ex), ExpConstants.LOG_LVL_ERROR);
                    #endregion
                
                    // An exception at any local step ends the lookup; the later steps and the
                    // backend are not tried.
                    errorMsg = "本地数据库步骤-第一步请求失败等信息的提示：信息扔到后台";
                    return null;
                }

                //2、	查询揽件未上传
                try
                {
                    var lanshoudao = new LanShouDao();

                    //查询数据库【包含主表，借鉴表】
                    var returnJiaSuo = lanshoudao.FindLanShou(wayBillNo);
                    //正常返回
                    if (!string.IsNullOrEmpty(returnJiaSuo?.WaybillNo) && returnJiaSuo.OpCode != 350)
                    {
                        return returnJiaSuo;
                    }
                   
                }
                catch (Exception ex)
                {
                    #region 扔到后台
                    // An exception whose message contains "变形" gets only a user message and is not
                    // logged; all other exceptions are logged.
                    if (ex.Message.Contains("变形"))
                    {
                        errorMsg = "运单请使用原单号录入！";
                    }
                    else
                    {
                        ExceptionHelper.HandleException(new Exception("录入运单查询加索表的异常", ex), PolicyEmnu.Log);
                        errorMsg = "本地数据库步骤-第二步请求失败等信息的提示：信息扔到后台";
                    }
                    #endregion
                    return null;
                }


                //3查询揽件（上传）
                try
                {
                    LanShouDao lanshoudao = new LanShouDao();
                    //查询数据库【包含主表，借鉴表】

                    var returnTake = lanshoudao.FindTakingDownLoad(wayBillNo);
                    //正常返回
                    if (!string.IsNullOrEmpty(returnTake?.WaybillNo)&&returnTake.DesOrgCode!="")
                    {
                        return returnTake;
                    }
                }
                catch (Exception ex)
                {
                    #region 扔到后台
                    ExceptionHelper.HandleException(new Exception("录入运单查询加索表的异常", ex), PolicyEmnu.Log);
                    #endregion
                
                    errorMsg = "本地数据库步骤-第三步请求失败等信息的提示：信息扔到后台";
                    return null;
                }
            }

            #region 从后台获取数据
            // The backend is queried only when the DataSyncDir setting is "T", which is also the
            // default when it is unset. Otherwise the method returns null with an empty errorMsg.
            if (SystemData.GetStringValue("DataSyncDir", "T") == "T")
            {
                try
                {
                    
                    //自处理扔到后台进行单号数转寄的情况
                    RequestFindWaybillNo sendJson = new RequestFindWaybillNo
                    {
                        WaybillNo = wayBillNo,               
                        OrgCode = AuthManager.AuthUserInfo.StationId
                    };

                    // Unlike GetServiceBill, this request carries only the number and the station,
                    // with no date window or paging.
                    var json = JsonConvert.SerializeObject(sendJson);

                    var result = ServiceInvoker.Invoke<IBillInputService, string>(s => s.GetBillInputWaybillData(json), "理赔单录入数据接口-cpu 请求后台获取数据");
                    //去后台获取数据
                    if (!string.IsNullOrEmpty(result))
                    {
                        var getData = JsonConvert.DeserializeObject<BasicDataResponse<WaybillInputInfo>>(result);
                        //不可进行录单状态
                        if (getData.RetVal == 5)
                        {
                            // RetVal 5 is tested first here, before the "not found" case.
                            errorMsg = "此运单不可录入，请于开票员确认运单状态！";
                            return null;
                        }
                        //没有查询到
                        else if (getData.RetVal == 1 && getData.SyncRecords == null)
                        {
                            return new WaybillInputInfo();
                        }
                        //非法的运单号
                        else if (getData.RetVal == 10)
                        {
                            // For RetVal 10, only CP-prefixed numbers get an error. Any other
                            // number gets an empty record, the same as "not found".
                            if (wayBillNo.ToUpper().StartsWith(ExpConstants.CP))
                            {
                                errorMsg = "无查询结果！您录入的单号规则不匹配！";
                                return null;
                            }
                            return new WaybillInputInfo();
                        }
                        //正常返回
                        else if (getData.RetVal == 1 && getData.SyncRecords != null)
                        {
                            return getData.SyncRecords[0];
                        }
                        //需要进行数转寄的提示
                        else if (getData.RetVal == 2 && getData.SyncRecords != null)
                        {
                            // RetVal 2 returns the record and also exposes it through
                            // updataWaybillNo so the caller can prompt for forwarding.
                            updataWaybillNo = getData.SyncRecords[0];
                            return getData.SyncRecords[0];
                        }

                    }
                    else
                    {
                        // An empty reply is treated as a connection problem and returns null.
                        errorMsg = "接口请求为空，请联系信息技术中心确认请求连接是否正常！";
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    // Backend exceptions are logged at error level and reported as a step-four
                    // failure.
                    ExceptionHelper.HandleException(ex, ExpConstants.LOG_LVL_ERROR);
                    errorMsg = "本地数据库步骤-第四步请求失败等信息的提示：信息扔到后台";
                    return null;
                }
            }
            #endregion
            // Reached when DataSyncDir is not "T" or the reply matched no case (e.g. RetVal 2 with
            // no records), returning null with errorMsg still "".
            return null;
        }

        /// <summary>
        /// Follows the same local-then-backend chain as GetServiceBillInfo, but first tries the
        /// external order lookup, skips the batch cache and the CP prefix test, and clears
        /// EffectiveTypeCode, SenderCustomerCode and SenderCustomerName on records it takes from
        /// local tables or the backend. isDataFromIn is true only for records returned by the
        /// backend service.
        /// </summary>
        public WaybillInputInfo GetForeignServiceBillInfo(string wayBillNo, out WaybillInputInfo updataWaybillNo, out string errorMsg, bool segmentflag,out bool isDataFromIn)
        {
            updataWaybillNo = null;
            errorMsg = "";
            #region 官方新接口，只有揽件库存，城配数据和揽件完成数据合并
            try
            {
                // An empty errorMsg means the external lookup succeeded. A non-empty message falls
                // through to the local steps and stays in errorMsg unless a later step overwrites
                // it.
                WaybillInputInfo receiveInfo = GetForeignServiceBill(wayBillNo, out errorMsg);
                if (string.IsNullOrEmpty(errorMsg))
                {
                    // The external record is returned both as the result and through
                    // updataWaybillNo, tagged with AuxOpCode "W".
                    updataWaybillNo = receiveInfo;
                    updataWaybillNo.AuxOpCode = "W";
                    isDataFromIn = false;
                    return updataWaybillNo;
                }
            }
            catch (Exception)
            {
                // Any exception from the external call, whether transport or JSON, ends the method
                // without trying the local steps.
                errorMsg = "宁波之外数据库请求接口失败，信息扔到后台！";
                updataWaybillNo = null;
                isDataFromIn = false;
                return null;
            }
            #endregion



            //1、	查询运单加索
            try
            {
                BillInputDao inputDao = new BillInputDao();

                //查询数据库【包含主表，借鉴表】
                WaybillInputInfo returnJiaSuo = inputDao.FindInfoByBillNo(wayBillNo);
                //正常返回
                if (returnJiaSuo != null && !string.IsNullOrEmpty(returnJiaSuo.WaybillNo))
                {
                    // The customer and effective-type fields are cleared even though this branch
                    // returns null.
                    returnJiaSuo.EffectiveTypeCode = null;
                    returnJiaSuo.SenderCustomerCode = null;
                    returnJiaSuo.SenderCustomerName = null;
                    errorMsg = "此运单已录入";
                    isDataFromIn = false;
                    return null;
                }

            }
            catch (Exception ex)
            {
                #region 扔到后台
                //第一步扔到后台
                ExceptionHelper.HandleException(new Exception("录入运单查询加索表的异常", ex), ExpConstants.LOG_LVL_ERROR);
                #endregion

                errorMsg = "本地数据库步骤-第一步请求失败等信息的提示：信息扔到后台";
                isDataFromIn = false;
                return null;
            }

            //2、	查询揽件未上传
            try
            {
                LanShouDao lanshoudao = new LanShouDao();

                //查询数据库【包含主表，借鉴表】
                WaybillInputInfo returnJiaSuo = lanshoudao.FindLanShou(wayBillNo);
                //正常返回
                if (returnJiaSuo != null && !string.IsNullOrEmpty(returnJiaSuo.WaybillNo))
                {
                    returnJiaSuo.EffectiveTypeCode = null;
                    returnJiaSuo.SenderCustomerCode = null;
                    returnJiaSuo.SenderCustomerName = null;

                    // As in GetServiceBillInfo, an OpCode 350 record is not returned and the
                    // lookup continues to step 3.
                    if (returnJiaSuo.OpCode != 350)
                    {
                        isDataFromIn = false;
                        return returnJiaSuo;
                    }

                }

            }
            catch (Exception ex)
            {
                #region 扔到后台
                ExceptionHelper.HandleException(new Exception("录入运单查询加索表的异常", ex), ExpConstants.LOG_LVL_ERROR);

                #endregion
                errorMsg = "本地数据库步骤-第二步请求失败等信息的提示：信息扔到后台";
                isDataFromIn = false;
                return null;
            }


            //3查询揽件（上传/新单录入）
            try
            {
                LanShouDao lanshoudao = new LanShouDao();
                //查询数据库【包含主表，借鉴表】

                WaybillInputInfo returnTake = lanshoudao.FindTakingDownLoad(wayBillNo);
                //正常返回
                if (returnTake != null && !string.IsNullOrEmpty(returnTake.WaybillNo))
                {
                    returnTake.EffectiveTypeCode = null;
                    returnTake.SenderCustomerCode = null;
                    returnTake.SenderCustomerName = null;

                    // Only a DesOrgCode other than "" returns the downloaded record; otherwise the
                    // backend step follows.
                    if (returnTake.DesOrgCode != "")
                    {
                        isDataFromIn = false;
                        return returnTake;
                    }

                }
            }
            catch (Exception ex)
            {
                #region 扔到后台
                ExceptionHelper.HandleException(new Exception("录入运单查询加索表的异常", ex), ExpConstants.LOG_LVL_ERROR);
                #endregion

                errorMsg = "本地数据库步骤-第三步请求失败等信息的提示：信息扔到后台";
                isDataFromIn = false;
                return null;
            }

            #region 从后台获取数据
            // The backend step is again controlled by DataSyncDir, which defaults to "T".
            if (SystemData.GetStringValue("DataSyncDir", "T") == "T")
            {
                try
                {

                    //自处理扔到后台进行单号数转寄的情况
                    RequestFindWaybillNo sendJson = new RequestFindWaybillNo
                    {
                        WaybillNo = wayBillNo,
                        OrgCode = AuthManager.AuthUserInfo.StationId
                    };

                    var json = JsonConvert.SerializeObject(sendJson);

                    var result = ServiceInvoker.Invoke<IBillInputService, string>(s => s.GetBillInputWaybillData(json), "理赔单录入数据接口-cpu 请求后台获取数据");
                    //去后台获取数据
                    if (!string.IsNullOrEmpty(result))
                    {
                        var getData = JsonConvert.DeserializeObject<BasicDataResponse<WaybillInputInfo>>(result);
                        //不可进行录单状态
                        if (getData.RetVal == 5)
                        {
                            errorMsg = "此运单不可录入，请于开票员确认运单状态！";
                            isDataFromIn = false;
                            return null;
                        }
                        //没有查询到
                        else if (getData.RetVal == 1 && getData.SyncRecords == null)
                        {
                            isDataFromIn = false;
                            return new WaybillInputInfo();
                        }
                        //非法的运单号
                        else if (getData.RetVal == 10)
                        {
                            // Here RetVal 10 always produces the error, whatever the number's
                            // prefix.
                            errorMsg = "无查询结果！您录入的单号规则不匹配！";
                            isDataFromIn = false;
                            return null;
                        }
                        //正常返回
                        else if (getData.RetVal == 1 && getData.SyncRecords != null)
                        {
                            getData.SyncRecords[0].EffectiveTypeCode = null;
                            getData.SyncRecords[0].SenderCustomerCode = null;
                            getData.SyncRecords[0].SenderCustomerName = null;
                            // Only the two record-bearing backend branches set isDataFromIn to
                            // true.
                            isDataFromIn = true;
                            return getData.SyncRecords[0];
                        }
                        //需要进行数转寄的提示
                        else if (getData.RetVal == 2 && getData.SyncRecords != null)
                        {
                            // RetVal 2 also exposes the record through updataWaybillNo for the
                            // forwarding prompt.
                            updataWaybillNo = getData.SyncRecords[0];
                            getData.SyncRecords[0].EffectiveTypeCode = null;
                            getData.SyncRecords[0].SenderCustomerCode = null;
                            getData.SyncRecords[0].SenderCustomerName = null;
                            isDataFromIn = true;
                            return getData.SyncRecords[0];
                        }

                    }
                    else
                    {
                        errorMsg = "接口请求为空，请联系信息技术中心确认请求连接是否正常！";
                        isDataFromIn = false;
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHelper.HandleException(ex, ExpConstants.LOG_LVL_ERROR);
                    errorMsg = "本地数据库步骤-第四步请求失败等信息的提示：信息扔到后台";
                    isDataFromIn = false;
                    return null;
                }
            }
            #endregion
            // Reached when the backend is disabled or the reply matched no case. The result is
            // null, with errorMsg either empty or carrying the external failure message.
            isDataFromIn = false;
            return null;
            
        }

        public WaybillInputInfo GetForeignServiceBill(string wayBillNo, out string errorMsg)
        {
            // Sends an HTTP GET to foreignCalderenUrlGet with query "OrderSn=<number>", converts
            // the reply text to Simplified Chinese with StrConv, then deserializes it. Exceptions
            // propagate to the caller.
            ForeignOrderItemInfo receiveInfo = JsonConvert.DeserializeObject<ForeignOrderItemInfo>(Microsoft.VisualBasic.Strings.StrConv(ForeignHttpHelper.OpenGetRequest(foreignCalderenUrlGet, "OrderSn=" + wayBillNo), Microsoft.VisualBasic.VbStrConv.SimplifiedChinese, 0));
            // Success is an exact string comparison with "true"; any other value, including
            // "True", counts as failure.
            if (receiveInfo.Success == "true")
            {
                // BillInputModelChange.GetChinaBillInfo maps the external OrderItem onto a
                // WaybillInputInfo.
                WaybillInputInfo waybillFind = BillInputModelChange.GetChinaBillInfo(receiveInfo.OrderItem);
                errorMsg = "";
                return waybillFind;
            }
            else
            {
                // On failure the remote Message is prefixed and returned with an empty record, and
                // callers check errorMsg to detect this.
                errorMsg = "失败原因：" + receiveInfo.Message;
                return new WaybillInputInfo();
            }
        }

        /// <summary>
        /// 进行数据请求（先请求本地，本地没有请求服务器）
        /// </summary>
        /// <param name="wayBillNo">运单号</param>
        /// <param name="errorMsg">错误信息</param>
        /// <returns></returns>
        public WaybillInputInfo GetServiceBill(string wayBillNo, out string errorMsg, bool segmentFlag)
        {
            //发送查询通知
            var sendJson = new RequestFindWaybillNo
            {
                WaybillNo = wayBillNo,
                //收派员带不带班次 后台判断
                OrgCode = AuthManager.AuthUserInfo.StationId,
                //是否是录单模块
                IsInput = "1",
                //查询入单日期范围
                StartTime = UtilityHelper.FormatTime(DateTime.Now.AddYears(-1)),
                EndTime = UtilityHelper.FormatTime(DateTime.Now),
                PageIndex = 0,
                PageNum = 20
            };
            // The request marks the call as coming from the input module (IsInput "1"), limits the
            // input date to the last year up to now, and asks for page 0 of 20 rows.
            var json = JsonConvert.SerializeObject(sendJson);
            // Unlike the other lookups, nothing here is caught, so service or JSON exceptions
            // reach the caller.
            var result = ServiceInvoker.Invoke<IBillInputService, string>(s => s.GetBillInputWaybillData(json), "理赔单录入数据接口-cpu 请求后台获取数据");

            //去后台获取数据
            if (!string.IsNullOrEmpty(result))
            {
                var getData = JsonConvert.DeserializeObject<BasicDataResponse<WaybillInputInfo>>(result);

                //没有查询到
                if (getData.RetVal == 1 && getData.SyncRecords == null)
                {
                    errorMsg = null;
                    // RetVal 1 without records returns an empty record with a null message.
                    return new WaybillInputInfo();
                }
                //非法的运单号
                else if (getData.RetVal == 10)
                {
                    // Both RetVal 10 branches return an empty record; only CP-prefixed numbers
                    // also get a message.
                    if (wayBillNo.ToUpper().StartsWith(ExpConstants.CP))
                    {
                        errorMsg = "无查询结果！您录入的单号规则不匹配！";
                        return new WaybillInputInfo();
                    }
                    errorMsg = null;
                    return new WaybillInputInfo();
                }
                //正常返回
                else if (getData.RetVal == 1 && getData.SyncRecords != null&&getData.SyncRecords.Count>0)
                {
                    errorMsg = null;
                    // Here success additionally requires at least one record, so an empty list
                    // falls to the final else and returns null.
                    return getData.SyncRecords[0];
                }
                //需要进行数转寄的提示
                else if (getData.RetVal == 2 && getData.SyncRecords != null && getData.SyncRecords.Count > 0)
                {
                    errorMsg = null;
                    // RetVal 2 returns the record like a normal hit; this method has no out
                    // parameter for the forwarding prompt.
                    return getData.SyncRecords[0];
                }
                //不可进行录单状态
                else if (getData.RetVal == 5)
                {
                    // RetVal 5 returns null with a message, unlike RetVal 10, which returns an
                    // empty record.
                    errorMsg = "此运单不可录入，请于开票员确认运单状态！";
                    return null;
                }
                else
                {
                    //返回空数据
                    errorMsg = null;
                    // Any other reply returns null with a null message.
                    return null;
                }
            }
            else
            {
                // An empty reply returns null with the connection message.
                errorMsg = "接口请求为空，请联系信息技术中心确认请求连接是否正常！";
                return null;
            }
        }
        #endregion
    }
}
