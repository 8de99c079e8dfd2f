/*
 * Exchanges waybill records between this client and remote services, and reads the local SQLite
 * store for bills still waiting to be uploaded. Server lookups serialize a query to JSON, send it
 * through ServiceInvoker to IBillInputService.QueryServiceBills, and turn the reply's RetVal into
 * a returned record, an out error message or null. Updates and revocations stamp fields on the
 * caller's bill and post it through BillInputUpload. Local data is changed through UpdateBill,
 * Delete or UpdateForeignBill only after the service reports success. Foreign bills go out by a
 * separate HTTP post instead of ServiceInvoker. The local queries fill SQL templates by replacing
 * placeholders with a WHERE fragment from GetSelectParams and a page size.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NORRAREL.Framework.Client.DataAccess;
using Dapper;
using Dapper.Data;
using System.Reflection;
using ParameterInfo = NORRAREL.Framework.Client.DataAccess.ParameterInfo;
using C5.Common;
using C5.Framework.Service.SystemManager.CodeMap;
using NORRAREL.Framework.Client.Net;
using C5.Exp.Service.Contract;
using Newtonsoft.Json;
using C5.Exp.Service.Contract.API;
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.FileHelper;
using Microsoft.VisualBasic;
using C5.Mdm.Client.Service;
using C5.Exp.Client.Service;
using C5.Common.Client;
using DevExpress.XtraEditors;
using C5.Exp.Client.BillQuery;
using C5.Exp.Client.BaseConfig.Area;
using C5.Mdm.Service.Contract.Service;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility;
using C5.Mdm.Service.Contract.Entity;
 


namespace C5.Exp.Client.BillInput
{
    /// <summary>
    /// 运单数据访问类
    /// </summary>
    public partial class BillInputDao 
    {
        #region 拦截期间数据更新

        /// <summary>
        /// 获取运单信息（服务器）
        /// </summary>
        /// <returns></returns>
        public WaybillInputInfo GetServiceBillByHeadConutry(string wayBillNo, out string errorMsg)
        {
           

            // Builds a one-waybill query for the current station, limited to bills dated from one
            // year ago up to now, first page of 20. The method has no try/catch, so a failing
            // service call or malformed JSON throws to the caller. Callers must tell three
            // outcomes apart: a populated record, an empty WaybillInputInfo (nothing usable, an
            // error only if errorMsg is set), and null.
            RequestFindWaybillNo queryInfo = new RequestFindWaybillNo()
            {
                WaybillNo = wayBillNo,
                OrgCode = AuthManager.AuthUserInfo.StationId,
                IsInput = "1",
                StartTime = UtilityHelper.FormatTime(DateTime.Now.AddYears(-1)),//排除历史单据的数据
                EndTime = UtilityHelper.FormatTime(DateTime.Now),
                PageIndex = 0,
                PageNum = 20,
            };
            // The request travels as a JSON string because the service method takes a string and
            // returns a string.
            string sendJson = JsonConvert.SerializeObject(queryInfo);


            // The second argument to Invoke picks the remote service by name; every ServiceInvoker
            // call in this class passes the same name.
            string responseJson = ServiceInvoker.Invoke<IBillInputService, string>(r => r.QueryServiceBills(sendJson), "Com.Oblaren.AppCenter.Service.Manifest.ManifestService");

            // A null or empty reply skips all branches and ends with INPUT_PARAMETER_ERROR and a
            // null result.
            if (!string.IsNullOrEmpty(responseJson))
            {
                BasicDataResponse<WaybillInputInfo> response =
                JsonConvert.DeserializeObject<BasicDataResponse<WaybillInputInfo>>(responseJson);
                // An UPDATE reply with no SyncRecords list returns an empty object without error.
                // An UPDATE reply whose list exists but is empty matches neither this branch nor
                // the UPDATE branch below, so it falls through to the final else and returns null
                // with no message.
                if (response.RetVal == CommonConst.SERVICE_REUSLT_UPDATE && response.SyncRecords == null)
                {
                    errorMsg = null;
                    // A new, empty object rather than null, so callers can use it without a null
                    // check.
                    return new WaybillInputInfo();
                }
                else if (response.RetVal == CommonConst.SERVICE_REUSLT_NONE)
                {
                    // For a NONE reply, numbers starting with YY in any letter case get
                    // NO_INCREMENT_PRICE, because the number is upper-cased first; for example
                    // "yy123" gets the message and "AB123" does not. Both cases return an empty
                    // object.
                    if (wayBillNo.ToUpper().StartsWith("YY"))
                    {
                        errorMsg = Msg.NO_INCREMENT_PRICE ;
                        return new WaybillInputInfo();
                    }
                    else
                    {
                        // Numbers without the YY prefix return the same empty object with no
                        // message.
                        errorMsg = null;
                        return new WaybillInputInfo();
                    }
                }
                else if (response.RetVal == CommonConst.SERVICE_REUSLT_UPDATE && response.SyncRecords != null &&
                         response.SyncRecords.Count > 0)
                {
                    errorMsg = null;
                    // Only the first record is used, even though up to 20 may come back for the
                    // single number queried.
                    return response.SyncRecords[0];
                }
                else if (response.RetVal == CommonConst.SERVICE_REUSLT_NEW && response.SyncRecords != null &&
                         response.SyncRecords.Count > 0)
                {
                    errorMsg = null;
                    // A NEW reply with records is handled the same way as an UPDATE reply with
                    // records.
                    return response.SyncRecords[0];
                }
                else if (response.RetVal == CommonConst.SERVICE_REUSLT_RE_INPUT)
                {
                    // RE_INPUT is the only reply that returns null together with a message, which
                    // separates it from the silent null of the final else.
                    errorMsg = Msg.RE_INPUT;
                    return null;
                }
                else
                {
                    // Any other RetVal, including UPDATE or NEW with an empty list, ends here as
                    // null with no message.
                    errorMsg = null;
                    return null;
                }
            }

            // Reached only when the reply was null or empty.
            errorMsg = Msg.INPUT_PARAMETER_ERROR;
            return null;
        }


        #endregion
        /// <summary>
        /// 获取运单信息（服务器）
        /// </summary>
        /// <returns></returns>
        public PageBasicDataResponse<WaybillInputInfo> SelectServiceBills(RequestFindWaybillNo request, out string errorMsg)
        {
            // Sends a caller-built RequestFindWaybillNo through the same QueryServiceBills call
            // and returns the whole paged response instead of one record. Any exception, including
            // the one thrown below for an unknown RetVal, goes to ExceptionHelper.HandleException.
            // The method then returns null with a null errorMsg, as it also does for an empty
            // reply, so the caller cannot tell those cases apart.
            try
            {
                

                string sendJson = JsonConvert.SerializeObject(request);

                string responseJson = ServiceInvoker.Invoke<IBillInputService, string>(r => r.QueryServiceBills(sendJson), "Com.Oblaren.AppCenter.Service.Manifest.ManifestService");

                if (!string.IsNullOrEmpty(responseJson))
                {
                    PageBasicDataResponse<WaybillInputInfo> response =
                        JsonConvert.DeserializeObject<PageBasicDataResponse<WaybillInputInfo>>(responseJson);
                    if (response.RetVal == CommonConst.SERVICE_REUSLT_UPDATE)
                    {
                        // The record list is stored in DataCache under WAYBILL_INFO only when
                        // IsInput is "0" and records came back; other requests leave the cache
                        // untouched.
                        if (request.IsInput == "0" && response.SyncRecords.Count > 0)
                        {
                            DataCache.SetData(Const.InfoCenterData.WAYBILL_INFO, response.SyncRecords);
                        }


                        errorMsg = null;
                        return response;
                    }
                    else if (response.RetVal == CommonConst.SERVICE_REUSLT_NONE)
                    {
                        // Same YY rule as GetServiceBillByHeadConutry, but the response object is
                        // returned in both cases, so callers still get the page data.
                        if (request.WaybillNo.ToUpper().StartsWith("YY"))
                        {
                            errorMsg = Msg.NO_INCREMENT_PRICE;
                            return response;
                        }
                        else
                        {
                            errorMsg = null;
                            return response;
                        }
                    }
                    else if (response.RetVal == CommonConst.SERVICE_REUSLT_NEW)
                    {
                        // A NEW reply gets the local CpuId from Const.InfoCenterData written onto
                        // its first record before returning, so this branch expects at least one
                        // record.
                        response.SyncRecords[0].CpuId = Const.InfoCenterData.CPUID;

                        errorMsg = null;
                        return response;

                    }
                    else if (response.RetVal == CommonConst.SERVICE_REUSLT_RE_INPUT)
                    {
                        // RE_INPUT returns null with a message, while the other handled codes
                        // return the response itself.
                        errorMsg = Msg.RE_INPUT;
                        return null;
                    }
                    else
                    {
                        // An unrecognised RetVal raises an exception that carries the code and
                        // FailMessage; the catch below handles it, so the caller only sees null.
                        throw new Exception("逻辑错误！response.RetVal=" + response.RetVal + " response.FailMessage=" + response.FailMessage);
                    }
                }                
            }
            catch(Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }

            // Reached after an empty reply or after a handled exception; both end as null with no
            // message.
            errorMsg = null;
            return null;
        }
        /// <summary>
        /// 更新运单信息（服务器）
        /// </summary>
        /// <returns></returns>
        public bool UpdateToService(WaybillInputInfo billInfo, string customerStationCode, out string errorMsg)
        {
            // errorMsg starts as an empty string, not null, so the false paths that never set it
            // (empty reply, RE_INPUT, exception) give the caller "".
            errorMsg = "";
            try
            {
                // The audit fields are written into the caller's billInfo before the call and stay
                // there whatever the outcome. AuxOpCode EXP_COST names the operation for this
                // upload; DeleteToService uses the same endpoint with BACKOUT_BILL.
                billInfo.ModifyUserCode = AuthManager.AuthUserInfo.LoginName;
                billInfo.ModifyUserName = AuthManager.AuthUserInfo.UserName;
                billInfo.ModifyTime = CoreTime.GetSystemTime;
                billInfo.ModifyOrgCode = AuthManager.AuthUserInfo.StationId;
                billInfo.AuxOpCode=IncrementConst.EXP_COST;
                // If the bill already has value-added service entries, they are kept and only
                // re-stamped with the current user, station, time and IDLE status; otherwise the
                // list is rebuilt from the bill's amount fields.
                if (billInfo.ExpIncrementServices != null && billInfo.ExpIncrementServices.Count > 0)
                {
                    foreach (ExpIncrementServiceInfo item in billInfo.ExpIncrementServices)
                    {

                        item.ModifyUserCode = AuthManager.AuthUserInfo.LoginName;
                        item.ModifyUserName = AuthManager.AuthUserInfo.UserName;
                        item.ModifyTime = CoreTime.GetSystemTime;
                        item.ModifyOrgCode = AuthManager.AuthUserInfo.StationId;
                        item.Status = StatusType.IDLE;
                    }
                }
                else
                {
                    // Each positive amount adds one entry with a fresh GUID and IDLE status.
                    // Example: ToTransAmt 0, CollectionAmt 50, GoodsValue 200 gives two entries,
                    // COLLECT_MONEY and KEEP_PRICE, each holding its amount as text in Attribute1.
                    // When none of the three amounts is positive, the bill gets an empty list, not
                    // null.
                    List<ExpIncrementServiceInfo> listServices = new List<ExpIncrementServiceInfo>();

                    if (billInfo.ToTransAmt > 0)
                    {
                        // The pay-on-arrive amount goes into IncrementAmt as a number, while the
                        // two entries below store their amounts as text in Attribute1.
                        ExpIncrementServiceInfo info1 = new ExpIncrementServiceInfo()
                        {
                            Id = Guid.NewGuid().ToString(),
                            IncrementCode = IncrementConst.PAY_ON_ARRIVE,
                            IncrementAmt = billInfo.ToTransAmt,
                            Status = StatusType.IDLE
                        };
                        listServices.Add(info1);
                    }
                    if (billInfo.CollectionAmt > 0)
                    {
                        ExpIncrementServiceInfo info1 = new ExpIncrementServiceInfo()
                        {
                            Id = Guid.NewGuid().ToString(),
                            IncrementCode = IncrementConst.COLLECT_MONEY,
                            Attribute1 = billInfo.CollectionAmt.ToString(),
                            Status = StatusType.IDLE
                        };
                        listServices.Add(info1);
                    }
                    if (billInfo.GoodsValue > 0)
                    {
                        ExpIncrementServiceInfo info1 = new ExpIncrementServiceInfo()
                        {
                            Id = Guid.NewGuid().ToString(),
                            IncrementCode = IncrementConst.KEEP_PRICE,
                            Attribute1 = billInfo.GoodsValue.ToString(),
                            Status = StatusType.IDLE
                        };
                        listServices.Add(info1);
                    }

                    // The built list replaces the null or empty list so that it is part of the
                    // serialized request.
                    billInfo.ExpIncrementServices = listServices;
                }

                // Serialization comes after all stamping and list building, so the server receives
                // the updated fields.
                string sendJson=JsonConvert.SerializeObject(billInfo);
                string responseJson = ServiceInvoker.Invoke<IBillInputService, string>(r => r.BillInputUpload(sendJson), "Com.Oblaren.AppCenter.Service.Manifest.ManifestService");

                if (!string.IsNullOrEmpty(responseJson))
                {
                    BasicDataResponse<WaybillInputInfo> response = JsonConvert.DeserializeObject<BasicDataResponse<WaybillInputInfo>>(responseJson);
                    // Only an UPDATE reply writes the bill to the local store through UpdateBill
                    // with the customer station code; any other reply leaves local data as it was.
                    if (response.RetVal == CommonConst.SERVICE_REUSLT_UPDATE)
                    {
                         UpdateBill(billInfo, customerStationCode);
                         return true;
                    }
                    else if (response.RetVal == CommonConst.SERVICE_REUSLT_RE_INPUT)
                    {
                        // RE_INPUT is logged with the waybill number and both clock readings, then
                        // returns false without setting errorMsg, so the caller sees failure with
                        // an empty message.
                        Logger.Write("单号："+billInfo.WaybillNo+"在ESB中不存在："+DateTime.Now+"更新默认数据"+CoreTime.GetSystemDate);
                        return false;
                    }
                    else
                    {
                        // Any other reply returns false with a message built from the waybill
                        // number and the server's FailMessage.
                        errorMsg = "运单号：" + billInfo.WaybillNo + "操作出错！信息为：" + response.FailMessage;
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from serialization, the service call or UpdateBill are handled here;
                // the method returns false and errorMsg stays empty.
                ExceptionHelper.HandleException(ex);
            }

            return false;
        }

        /// <summary>
        /// 更新运单信息（服务器）
        /// </summary>
        /// <returns></returns>
        public bool UpdateForeignToService(WaybillInputInfo billInfo,out string errorMsg)
        {
            // Sends the bill to the foreign HTTP endpoint instead of through ServiceInvoker. There
            // is no try/catch, so failures in conversion, serialization, the post or
            // UpdateForeignBill reach the caller.
            errorMsg = "";
            // GetForeignBillInfo maps billInfo into an AboardBillInputInfo for the post; the
            // original billInfo is still the object passed to UpdateForeignBill after success.
            AboardBillInputInfo abroadPogo = BillInputModelChange.GetForeignBillInfo(billInfo);
            string sendJson = JsonConvert.SerializeObject(abroadPogo);
            //港澳
            if (abroadPogo.Consignee.Province.Contains("香港") ||
                abroadPogo.Consignee.Province.Contains("马来西亚") ||
                abroadPogo.Consignee.City.Contains("马来西亚"))
            {
                // This branch runs when the consignee province text contains the Hong Kong or
                // Malaysia name, or the city text contains the Malaysia name. Both branches
                // serialize the same object again.
                sendJson = JsonConvert.SerializeObject(abroadPogo);
  
                // StrConv converts the whole JSON text to Traditional Chinese characters, so every
                // Chinese string in the payload changes, not only the address fields.
                sendJson = Strings.StrConv(sendJson, Microsoft.VisualBasic.VbStrConv.TraditionalChinese, 0);
            }
            else
            {
                sendJson = JsonConvert.SerializeObject(abroadPogo);
            }

            // The target URL comes from foreignCalderenUrlUpdate. A null reply skips the block
            // below and returns false, leaving errorMsg empty.
            string responseJson = ForeignHttpHelper.OpenPostRequest(foreignCalderenUrlUpdate, sendJson);

            //响应
            if (responseJson != null)
            {
                ForeignUrlRespone foreignRespone =
                        JsonConvert.DeserializeObject<ForeignUrlRespone>(responseJson);

                 // The reply counts as success only when Success equals CommonConst.Success; only
                 // then is the local copy updated through UpdateForeignBill.
                 if (foreignRespone.Success == CommonConst.Success)
                {
                    UpdateForeignBill(billInfo);
                    return true;
                }
                else
                {
                    // On failure, the endpoint's own Message is passed back as errorMsg.
                    errorMsg = foreignRespone.Message;
                    return false;
                }

            }
     
            return false;
        }
        /// <summary>
        /// 撤销运单信息（服务器）
        /// </summary>
        /// <returns></returns>
        public bool DeleteToService(WaybillInputInfo billInfo,out string errorMsg)
        {
            // Revokes a bill on the server through the same BillInputUpload call that
            // UpdateToService uses; in the request, AuxOpCode BACKOUT_BILL is what sets the two
            // apart.
            errorMsg = "";
            try
            {
                // Status and AuxOpCode are set on the caller's object and stay changed even if the
                // server rejects the request.
                billInfo.Status = StatusType.IDLE;
                billInfo.AuxOpCode=IncrementConst.BACKOUT_BILL;

                string sendJson = JsonConvert.SerializeObject(billInfo);
                string responseJson = ServiceInvoker.Invoke<IBillInputService, string>(r => r.BillInputUpload(sendJson), "Com.Oblaren.AppCenter.Service.Manifest.ManifestService");

                if (!string.IsNullOrEmpty(responseJson))
                {
                    BasicDataResponse<WaybillInputInfo> response = JsonConvert.DeserializeObject<BasicDataResponse<WaybillInputInfo>>(responseJson);
                    // Only an UPDATE reply deletes the local record. Every other RetVal, RE_INPUT
                    // included, returns false with the server's FailMessage, whereas
                    // UpdateToService returns RE_INPUT with no message.
                    if (response.RetVal == CommonConst.SERVICE_REUSLT_UPDATE)
                    {
                        Delete(billInfo);
                        return true;
                    }
                    else
                    {
                        errorMsg = "运单号：" + billInfo.WaybillNo + "操作出错！信息为：" + response.FailMessage;
                        return false;    
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are handled here, so the method returns false and errorMsg stays
                // empty.
                ExceptionHelper.HandleException(ex);
            }
            return false;
        }

        /// <summary>
        /// 查询运单（本地）
        /// </summary>
        /// <returns></returns>
        public int FindUploadDataCount(PageCriterion<BillInputCriterion> pageCriterion)
        {
            // Counts waybills in the local CRM database that still need uploading. Only
            // pageCriterion.Criterion feeds the WHERE fragment; the paging fields are not used.
            // The result is 0 both when nothing matches and after a handled exception.
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection dbConn = null;
            try
            {
                dbConn = dbFactory.CreateDbConnection();
                string sql, whereSql;

                // The SQL uses SQLite date functions. A bill counts when it was never marked
                // uploaded (IS_UPLOADED null or not 1) and was created at least a day ago, or when
                // it was marked uploaded, has no success flag yet and was uploaded at least a day
                // ago. For example, a never-uploaded bill created 30 hours ago counts and one
                // created 10 hours ago does not. The inner join leaves out bills whose sender
                // customer has no com_customer_station row, and several matching rows in either
                // join count a bill more than once.
                sql =
                    @"SELECT COUNT(0) FROM exp_waybill a   
	                      INNER JOIN com_customer_station b ON a.SENDER_CUSTOMER_NO=b.CUSTOMER_NO 
	                      LEFT JOIN SALE_REVENUE c ON a.WAYBILL_NO=c.OUT_ORDER_CODE 
                          WHERE  
                             [whereSql] 
	                         AND (((a.IS_UPLOADED is null or a.IS_UPLOADED<>1) AND datetime('now','-1 day','localtime') >= a.CREATE_TIME)
	                               OR (a.IS_UPLOADED=1 AND a.IS_UPLOAD_SUCCESS is null AND datetime('now','-1 day','localtime') >= a.UPLOAD_TIME)
                             ) 
                          ORDER BY a.CREATE_TIME ASC"; 
               
                    // [whereSql] sits between WHERE and AND, so GetSelectParams must return a
                    // non-empty condition. Its parameters are converted for SQLite by
                    // SqliteParamsHelper.ChangeDynamicParameters.
                    List<ParameterInfo> list = GetSelectParams(pageCriterion.Criterion, out whereSql);
                    sql = sql.Replace("[whereSql]", whereSql);
                    
                    int result = Convert.ToInt32(SqlMapper.ExecuteScalar(dbConn, sql, SqliteParamsHelper.ChangeDynamicParameters(list)));
                    // The connection is released here on success and in the catch block on
                    // failure.
                    dbFactory.Release(dbConn);

                    return result;
               
            }
            catch (Exception ex)
            {
                // dbConn is still null if CreateDbConnection itself threw, so release is skipped
                // in that case.
                if (dbConn != null)
                {
                    dbFactory.Release(dbConn);
                }
                ExceptionHelper.HandleException(ex);
            }
            return 0;
        }


        /// <summary>
        /// 查询运单（本地）
        /// </summary>
        /// <returns></returns>
        public IList<RequestWaybillInputInfo> FindUploadData(PageCriterion<BillInputCriterion> pageCriterion, string sortField)
        {
            // Loads one batch of bills for upload, with their code rows. The connection is opened
            // outside the try, so a failure to open it reaches the caller instead of being
            // handled.
            DbFactory dbFactory = new DbFactory(DataBaseName.CRM);
            IDbConnection dbConn = dbFactory.CreateDbConnection();
            try
            {
 
                        // Two selections are joined with UNION ALL, each capped at PageSize rows,
                        // so one call returns up to twice PageSize; PageSize 50 gives at most 100.
                        // The first takes bills never attempted (both upload flags null) created
                        // within the last two days, plus bills marked uploaded with no result
                        // whose upload was at least two hours ago, oldest first. The second takes
                        // bills whose upload failed (IS_UPLOAD_SUCCESS 0), by upload time. Each
                        // branch is wrapped in SELECT * FROM (...) because SQLite forbids ORDER BY
                        // or LIMIT directly on a compound-select member.
                        string sql = @"SELECT a.ID,
                           a.SOURCE_CODE,
                           a.WAYBILL_NO,
                           a.TRANSPORT_TYPE_CODE,
                           a.EFFECTIVE_TYPE_CODE,
                           a.EXPRESS_CONTENT_CODE,
                           a.SENDER_CUSTOMER_NO,
                           a.SENDER_CUSTOMER_NAME,
                           a.SENDER_APP,
                           a.SENDER_NAME,
                           a.SENDER_COUNTRY_ZONE_ID,
                           a.SENDER_ZIP_CODE,
                           a.SENDER_ADDRESS,
                           a.SENDER_CITY_ZONE_ID,
                           a.SENDER_COUNTY_ZONE_ID,
                           a.SENDER_PROV_ZONE_ID,
                           a.SENDER_COMPANY,
                           a.SENDER_LINKWAY,
                           a.DES_ORG_CODE,
                           a.RECEIVER_CUSTOMER_CODE,
                           a.RECEIVER_NAME,
                           a.RECEIVER_APP,
                           a.RECEIVER_COUNTRY_ZONE_ID,
                           a.RECEIVER_ZIP_CODE,
                           a.RECEIVER_ADDRESS,
                           a.RECEIVER_CITY_ZONE_ID,
                           a.RECEIVER_COUNTY_ZONE_ID,
                           a.RECEIVER_PROV_ZONE_ID,
                           a.RECEIVER_COMPANY,
                           a.RECEIVER_LINKWAY,
                           a.PAY_TYPE,
                           a.PKG_INPUT_WEIGHT,
                           a.GOODS_NAME,
                           a.PKG_LENGTH,
                           a.PKG_WIDTH,
                           a.PKG_HEIGHT,
                           a.PKG_QTY,
                           a.ORDER_TOTAL_AMT,
                           a.FRT_AMT,
                           a.OTHER_AMT,
                           a.ADDSVRS_AMT,
                           a.PREFERENTIAL_AMT,
                           a.VIP_DISCOUNTED_AMT,
                           a.PAYABLE_AMT,
                           a.STATUS,
                           a.CODE_STATUS,
                           a.REMARK,
                           a.VOLUME,
                           a.WHOLE_WEIGHT,
                           a.WEIGHT_TIME,
                           a.IS_UPLOADED,
                           a.UPLOAD_TIME,
                           a.IS_DADA_SOW,
                           C.CPU_ID,
                           C.CODER,
                           c.CODE_DATE AS CodeDate , a.INPUT_TIME,a.IS_UPLOAD_SUCCESS,a.UPLOAD_FAIL_REASON
                    FROM  (     SELECT * FROM (SELECT * FROM
                                exp_waybill AS a1
                                where [Withwhere]
                                and ((a1.IS_UPLOAD_SUCCESS IS NULL AND a1.IS_UPLOADED ISNULL and datetime('now','-2day','localtime') <= a1.CREATE_TIME)
                                or  (a1.IS_UPLOADED=1 AND  a1.IS_UPLOAD_SUCCESS is null  AND datetime('now','-2hour','localtime')>= a1.UPLOAD_TIME)) 
                                ORDER BY a1.CREATE_TIME ASC 
                                LIMIT [currentRow]) 

                                union all

                                SELECT * FROM (SELECT * FROM
                                exp_waybill AS a2
                                where [Withwhere]
                                and (
                                (a2.IS_UPLOAD_SUCCESS IS not NULL AND a2.IS_UPLOAD_SUCCESS = 0)
                                ) 
                                ORDER BY a2.UPLOAD_TIME
                                LIMIT [currentRow]) 

                                ) AS a
                      LEFT  JOIN 
                     (SELECT CPU_ID,CODER,CODE_DATE,WAYBILL_NO FROM exp_bill_code) AS c
                     ON  a.WAYBILL_NO=c.WAYBILL_NO";
                   
                        string whereSql;
                        // The left join to exp_bill_code adds CPU_ID, CODER and CODE_DATE. A bill
                        // with no code row still appears with those columns null, and a bill with
                        // several code rows appears once per row.
                        List<ParameterInfo> list = GetSelectParams(pageCriterion.Criterion, out whereSql);
                        // [Withwhere] is filled in both branches with the same fragment and
                        // parameter names, so one parameter list serves both.
                        sql = sql.Replace("[Withwhere]", whereSql);
                        // PageSize is written as plain text into both LIMIT clauses.
                        sql = sql.Replace("[currentRow]", pageCriterion.PageSize.ToString());
                        sql = sql.Replace("[private]", sortField);

                        // ExecuteReader runs the finished SQL with the converted parameters and
                        // passes the open reader to the lambda, which builds the result list row
                        // by row.
                        IList<RequestWaybillInputInfo> mlist = DbConnectionExtensions.ExecuteReader<IList<RequestWaybillInputInfo>>(
                        dbConn, sql, 
                        reader =>
                        {
                            IList<RequestWaybillInputInfo> minfo = new List<RequestWaybillInputInfo>();
                            while (reader.Read())
                            {
                                // The receiver phone is read as stored and passed through
                                // GetMobileAndPhoneDecrypt, which runs RsaEncrypt on it; the
                                // sender phone is copied unchanged.
                                string receivePhone = reader.GetStringOrNull("RECEIVER_LINKWAY");

                                // TransAmt and PayableAmt are both filled from PAYABLE_AMT, while
                                // FrtAmt comes from FRT_AMT.
                                RequestWaybillInputInfo info = new RequestWaybillInputInfo()
                                {
                                    ID = reader.GetStringOrNull("ID"),
                                    SOURCE_CODE = reader.GetStringOrNull("SOURCE_CODE"),
                                    WaybillNo = reader.GetStringOrNull("WAYBILL_NO"),
                                    TransportTypeCode = reader.GetStringOrNull("TRANSPORT_TYPE_CODE"),
                                    EffectiveTypeCode = reader.GetStringOrNull("EFFECTIVE_TYPE_CODE"),
                                    ExpressContentCode = reader.GetStringOrNull("EXPRESS_CONTENT_CODE"),
                                    DesOrgCode = reader.GetStringOrNull("DES_ORG_CODE"),
                                    PayType = reader.GetStringOrNull("PAY_TYPE"),
                                    InputWeight = reader.GetDoubleOrNull("PKG_INPUT_WEIGHT"),
                                    PkgLength = reader.GetDoubleOrNull("PKG_LENGTH"),
                                    PkgWidth = reader.GetDoubleOrNull("PKG_WIDTH"),
                                    PkgHeight = reader.GetDoubleOrNull("PKG_HEIGHT"),
                                    PkgQty = reader.GetIntOrNull("PKG_QTY"),
                                    ToatalAmt = reader.GetDoubleOrNull("ORDER_TOTAL_AMT"),
                                    TransAmt = reader.GetDoubleOrNull("PAYABLE_AMT"), //运费
                                    FrtAmt = reader.GetDoubleOrNull("FRT_AMT"), //运费
                                    OtherAmt = reader.GetDoubleOrNull("OTHER_AMT"),
                                    AddsvrsAmt = reader.GetDoubleOrNull("ADDSVRS_AMT"),
                                    PreferentialAmt = reader.GetDoubleOrNull("PREFERENTIAL_AMT"), //优惠金额
                                    VipDiscountedAmt = reader.GetDoubleOrNull("VIP_DISCOUNTED_AMT"), //折扣后金额
                                    PayableAmt = reader.GetDoubleOrNull("PAYABLE_AMT"), //应收金额
                                    Status = reader.GetStringOrNull("STATUS"),
                                    CodeStatus = reader.GetStringOrNull("CODE_STATUS"),
                                    Remark = reader.GetStringOrNull("REMARK"),
                                    Volume = reader.GetDoubleOrNull("VOLUME"),
                                    SenderCustomerCode = reader.GetStringOrNull("SENDER_CUSTOMER_NO"),
                                    SenderCustomerName = reader.GetStringOrNull("SENDER_CUSTOMER_NAME"),
                                    SenderApp = reader.GetStringOrNull("SENDER_APP"),
                                    SenderName = reader.GetStringOrNull("SENDER_NAME"),
                                    SenderNationCode = reader.GetStringOrNull("SENDER_COUNTRY_ZONE_ID"),
                                    SenderPostcode = reader.GetStringOrNull("SENDER_ZIP_CODE"),
                                    SenderAddress = reader.GetStringOrNull("SENDER_ADDRESS"),
                                    SenderCityCode = reader.GetStringOrNull("SENDER_CITY_ZONE_ID"),
                                    SenderCountyCode = reader.GetStringOrNull("SENDER_COUNTY_ZONE_ID"),
                                    SenderProvCode = reader.GetStringOrNull("SENDER_PROV_ZONE_ID"),
                                    SenderCompany = reader.GetStringOrNull("SENDER_COMPANY"),
                                    SenderLinkway = reader.GetStringOrNull("SENDER_LINKWAY"),
                                    ReceiverCustomerCode = reader.GetStringOrNull("RECEIVER_CUSTOMER_CODE"),
                                    ReceiverName = reader.GetStringOrNull("RECEIVER_NAME"),
                                    ReceiverApp = reader.GetStringOrNull("RECEIVER_APP"),
                                    ReceiverNationCode = reader.GetStringOrNull("RECEIVER_COUNTRY_ZONE_ID"),
                                    ReceiverPostcode = reader.GetStringOrNull("RECEIVER_ZIP_CODE"),
                                    ReceiverAddress = reader.GetStringOrNull("RECEIVER_ADDRESS"),
                                    ReceiverCityCode = reader.GetStringOrNull("RECEIVER_CITY_ZONE_ID"),
                                    ReceiverCountyCode = reader.GetStringOrNull("RECEIVER_COUNTY_ZONE_ID"),
                                    ReceiverProvCode = reader.GetStringOrNull("RECEIVER_PROV_ZONE_ID"),
                                    ReceiverCompany = reader.GetStringOrNull("RECEIVER_COMPANY"),
                                    ReceiverLinkway = GetMobileAndPhoneDecrypt(receivePhone),
                                    WholeWeight = reader.GetDoubleOrNull("WHOLE_WEIGHT"),
                                    GoodsName = reader.GetStringOrNull("GOODS_NAME"),
                                    IsUploaded = reader.GetIntOrNull("IS_UPLOADED"),
                                    UploadTime = reader.GetDateTimeOrNull("UPLOAD_TIME"),
                                    IsDadaSow = reader.GetIntOrNull("IS_DADA_SOW"),
                                    CpuId = reader.GetStringOrNull("CPU_ID"),
                                    Code = reader.GetStringOrNull("CODER"),
                                    CodeDate = reader.GetStringOrNull("CodeDate"),
                                    InputTime = reader.GetDateTimeOrNull("INPUT_TIME"),
                                    IsUploadSuccess = reader.GetIntOrNull("IS_UPLOAD_SUCCESS"),
                                    UploadFailReason = reader.GetStringOrNull("UPLOAD_FAIL_REASON")
                                };
                                minfo.Add(info);
                            }

                            return minfo;
                        }, SqliteParamsHelper.ChangeDynamicParameters(list));

                        // Released before returning so that the connection is not held after a
                        // successful read.
                        dbFactory.Release(dbConn);

                        return mlist;
            }
            catch (Exception ex)
            {
                // Releases the connection opened before the try, then handles the exception. The
                // method returns null, which callers must handle apart from an empty list.
                dbFactory.Release(dbConn);
                ExceptionHelper.HandleException(ex);
            }
            return null;
        }

        #region 验证是否超出指定长度

        /// <summary>
        /// 验证单头字段长度是否满足
        /// </summary>
        /// <param name="info"></param>
        void CheckValueIsToMast(RequestWaybillInputInfo info)
        {
            //运单类别
            if (!string.IsNullOrEmpty(info.EffectiveTypeCode) &&
                StringGetLength.GetLength(info.EffectiveTypeCode) > 50)
            {
                // Enforces field limits on a bill in place. Code fields over 50 and name or app
                // fields over 255, as measured by StringGetLength.GetLength, are logged with the
                // waybill number and set to an empty string. Numeric fields above 999999 are
                // logged and set to 0. Null or empty strings are not checked. Example: a PayType
                // of length 51 becomes "".
                Logger.Write(info.WaybillNo + "EFFECTIVE_TYPE_CODE关键字过长，10进制长度为50:" + info.EffectiveTypeCode + "....");
                info.EffectiveTypeCode = "";
            }
            //显示内容
            if (!string.IsNullOrEmpty(info.ExpressContentCode) &&
                StringGetLength.GetLength(info.ExpressContentCode) > 50)
            {
                Logger.Write(info.WaybillNo + "EXPRESS_CONTENT_CODE关键字过长，10进制长度为50:" + info.ExpressContentCode + "....");
                info.ExpressContentCode = "";
            }
            //下级机构
            if (!string.IsNullOrEmpty(info.DesOrgCode) && StringGetLength.GetLength(info.DesOrgCode) > 50)
            {
                Logger.Write(info.WaybillNo + "DES_ORG_CODE关键字过长，10进制长度为50:" + info.DesOrgCode + "....");
                info.DesOrgCode = "";
            }
            //付款方式
            if (!string.IsNullOrEmpty(info.PayType) && StringGetLength.GetLength(info.PayType) > 50)
            {
                Logger.Write(info.WaybillNo + "PAY_TYPE关键字过长，10进制长度为50:" + info.PayType + "....");
                info.PayType = "";
            }
            //发件人编号
            if (!string.IsNullOrEmpty(info.SenderCustomerCode) && StringGetLength.GetLength(info.SenderCustomerCode) > 50)
            {
                Logger.Write(info.WaybillNo + "SENDER_CUSTOMER_CODE关键字过长，10进制长度为50:" + info.SenderCustomerCode + "....");
                info.SenderCustomerCode = "";
            }
            //发货人
            if (!string.IsNullOrEmpty(info.SenderCustomerName) &&
                StringGetLength.GetLength(info.SenderCustomerName) > 255)
            {
                // Name and app fields allow up to 255, against 50 for the code fields above.
                Logger.Write(info.WaybillNo + "SENDER_CUSTOMER_NAME关键字过长，10进制长度为255:" + info.SenderCustomerName + "....");
                info.SenderCustomerName = "";
            }
            //发件人APP
            if (!string.IsNullOrEmpty(info.SenderApp) && StringGetLength.GetLength(info.SenderApp) > 255)
            {
                Logger.Write(info.WaybillNo + "SENDER_APP关键字过长，10进制长度为255:" + info.SenderApp + "....");
                info.SenderApp = "";
            }
            //收货人编号
            if (!string.IsNullOrEmpty(info.ReceiverCustomerCode) &&
                StringGetLength.GetLength(info.ReceiverCustomerCode) > 50)
            {
                Logger.Write(info.WaybillNo + "RECEIVER_CUSTOMER_CODE关键字过长，10进制长度为50:" + info.ReceiverCustomerCode + "....");
                info.ReceiverCustomerCode = "";
            }
            //收货人
            if (!string.IsNullOrEmpty(info.ReceiverName) && StringGetLength.GetLength(info.ReceiverName) > 255)
            {
                Logger.Write(info.WaybillNo + "RECEIVER_NAME关键字过长，10进制长度为255:" + info.ReceiverName + "....");
                info.ReceiverName = "";
            }
            //收件人APP
            if (!string.IsNullOrEmpty(info.ReceiverApp) && StringGetLength.GetLength(info.ReceiverApp) > 255)
            {
                Logger.Write(info.WaybillNo + "RECEIVER_APP关键字过长，10进制长度为255:" + info.ReceiverApp + "....");
                info.ReceiverApp = "";
            }
            //包裹长
            if (info.PkgLength > 999999)
            {
                Logger.Write(info.WaybillNo + "PKG_LENGTH关键字过长，10进制长度为255:" + info.PkgLength + "....");
                // The numeric checks cap the value, not its length: 1000000 is set to 0, while
                // 999999 is kept.
                info.PkgLength = 0;
            }
            //包裹宽
            if (info.PkgWidth > 999999)
            {
                Logger.Write(info.WaybillNo + "PKG_WIDTH关键字过长，10进制长度为255:" + info.PkgWidth + "....");
                info.PkgWidth = 0;
            }
            //包裹高
            if (info.PkgHeight > 999999)
            {
                Logger.Write(info.WaybillNo + "PKG_HEIGHT关键字过长，10进制长度为255:" + info.PkgHeight + "....");
                info.PkgHeight = 0;
            }
            //重量
            if (info.InputWeight > 999999)
            {
                Logger.Write(info.WaybillNo + "PKG_INPUT_WEIGHT关键字过长，10进制长度为255:" + info.InputWeight + "....");
                info.InputWeight = 0;
            }
            //订单总金额
            if (info.ToatalAmt > 999999)
            {
                Logger.Write(info.WaybillNo + "ORDER_TOTAL_AMT关键字过长，10进制长度为255:" + info.ToatalAmt + "....");
                info.ToatalAmt = 0;
            }
            //运费
            if (info.TransAmt > 999999)
            {
                Logger.Write(info.WaybillNo + "PAYABLE_AMT关键字过长，10进制长度为255:" + info.TransAmt + "....");
                info.TransAmt = 0;
            }
            //体积
            if (info.Volume > 999999)
            {
                Logger.Write(info.WaybillNo + "VOLUME关键字过长，10进制长度为255:" + info.Volume + "....");
                info.Volume = 0;
            }
        }

        #endregion

        #region 密钥加密

        /// <summary>
        /// 密钥加密
        /// </summary>
        /// <param name="receivePhone"></param>
        /// <returns></returns>
        string GetMobileAndPhoneDecrypt(string receivePhone)
        {
            if (!string.IsNullOrEmpty(receivePhone))
            {
                // A non-empty number is encrypted with RsaEncrypt using publicKey. Null or empty
                // input returns null, so a blank phone becomes null in the loaded bill.
                return IsCanPostPaySoa.RsaEncrypt(publicKey, receivePhone);
            }
            return null;
        }


        #endregion

    
    }
}
