/*
 * Reads and updates the per-waybill detail rows on the service at GetServiceAddress(LhCodServer).
 * Two queries page through results 500 rows at a time, merging the pages into one list and
 * skipping rows already held, while a third looks up rows by bill number in a single call. Three
 * updates serialize the caller's rows into the defaultString field of a BaseRequestModel and, when
 * the reply status is not 200, return the rows found in its data. A rebilling call returns the raw
 * ResultMap on success, and the two status imports let exceptions reach the caller.
 */
using Midero.Entity;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Midero.BLL
{
    /// <summary>
    /// 代收到付明细
    /// </summary>
    public class LhStlCodSignDetailsBll : BaseBll
    {
        /// <summary>
        /// Base URL for every endpoint in this class, resolved once per instance.
        /// </summary>
        private string CodAddress = string.Empty;
        /// <summary>
        /// 构造函数
        /// </summary>
        public LhStlCodSignDetailsBll()
        {
            CodAddress = GetServiceAddress(LhCodServer);
        }
        /// <summary>
        /// 查询代收到付数据
        /// </summary>
        /// <param name="basePageReq"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhStlCodSignDetails> GetCodDetails(BasePageReq<BillQueryCritertion> basePageReq, out string error)
        {
            error = "";
            // pageIndex starts at 0 because the loop increments it before each send, so the first
            // request asks for page 1. The caller's object is left holding the last page requested
            // and a page size of 500.
            basePageReq.pageIndex = 0;
            basePageReq.pageSize = 500;
            basePageReq.menuName = MenuNameType.代收到付明细.ToString();
            basePageReq.actionName = "查询明细（按时间）";
            basePageReq.moduleName = ModelType.LH.ToString();

            int total = 0;
            int index = 0;
            List<LhStlCodSignDetails> cods = new List<LhStlCodSignDetails>();

            try
            {
                // The loop runs until the reported page index reaches the total page count. If a
                // reply fails or carries no data, paging stops.
                do
                {
                    ResultMap result;
                    basePageReq.pageIndex++;
                    if (basePageReq.pageIndex != 1)
                    {
                        // From the second page on, versionNoLog is forced to 2; the first request
                        // keeps whatever value the caller set.
                        basePageReq.versionNoLog = 2;
                    }

                    result = LHHttpHelper.SendJsonData(CodAddress + "cod/bill/getCodDetail", basePageReq);

                    if (result.status == 200)
                    {
                        BasePageResponse<LhStlCodSignDetails> resultOrgs = result.GetDefaultData<BasePageResponse<LhStlCodSignDetails>>();
                        if (resultOrgs != null)
                        {
                            // index and total come from the reply, not the request, so the stop
                            // test follows the service's paging. Example: a first reply with
                            // pageIndex 1 and totalPageCount 3 leads to requests for pages 2 and
                            // 3, then the reply for page 3 makes 3 < 3 false and ends the loop. A
                            // reply with totalPageCount 0 ends it after one page.
                            index = resultOrgs.pageIndex;
                            total = resultOrgs.totalPageCount;
                            if (resultOrgs.objLst != null)
                            {
                                foreach (var codList in resultOrgs.objLst)
                                {
                                    // List.Contains uses the row type's equality. A row repeated
                                    // across pages is therefore kept once only if that type
                                    // compares by value; with reference equality every row is
                                    // kept.
                                    if (!cods.Contains(codList))
                                    {
                                        cods.Add(codList);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A 200 reply without data stops paging quietly: error stays empty and
                            // the rows gathered so far are returned.
                            break;
                        }
                    }
                    else
                    {
                        error = result.message;
                        break;
                    }
                } while (index < total);
                // If a non-200 occurs, the server message is set as the error and the rows read so
                // far are returned.
                return cods;
            }
            catch (Exception ex)
            {
                // Unlike a failed reply, an exception discards the rows already read and returns
                // an empty list.
                error = ex.Message;
                Logger.Write("获取代收到付明细数据失败：" + ex.Message);
                HandleException(ex);
                return new List<LhStlCodSignDetails>();
            }
        }
        /// <summary>
        /// 修改代收到付调整差异
        /// </summary>
        /// <param name="list"></param>
        /// <param name="error"></param>
        /// <param name="isMore"></param>
        /// <returns></returns>
        public List<LhStlCodSignDetails> UpdateCodAdjust(List<LhStlCodSignDetails> list, out string error,bool isMore)
        {
            error = "";
            try
            {
                BaseRequestModel baseRequest = new BaseRequestModel();
                var jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(list);
                baseRequest.defaultString = jsonString;
                baseRequest.menuName = MenuNameType.代收到付明细.ToString();
                baseRequest.actionName = "代收到付调整差异";
                baseRequest.moduleName = ModelType.LH.ToString();
                var result = LHHttpHelper.SendJsonData(CodAddress + "cod/bill/adjust", baseRequest);
                if (result.status != 200)
                {
                    // Any status other than 200 carries rows back in its data. With isMore set,
                    // the service message becomes the error; otherwise the first returned row's
                    // remark does, so a single-row adjust shows that row's own remark.
                    List<LhStlCodSignDetails> resultOrgs = result.GetDefaultData<List<LhStlCodSignDetails>>();
                    if (isMore)
                        error = result.message;
                    else
                        error = resultOrgs[0].remark;
                    return resultOrgs;
                }
                else
                {
                    // An empty list with an empty error is what success looks like to the caller.
                    return new List<LhStlCodSignDetails>();
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("代收到付调整差异错误：" + ex.Message);
                HandleException(ex);
                return new List<LhStlCodSignDetails>();
            }
        }

        /// <summary>
        /// 代收到付补计费
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public ResultMap CODRebilling(BasePageReq<BillQueryCritertion> critertion, out string error)
        {
            error = string.Empty;
            try
            {
                // Unlike the spin call in the bill list logic, this one checks status and turns a
                // non-200 reply into null, with the message in error.
                var result = LHHttpHelper.SendJsonData(CodAddress + "cod/bill/rebilling", critertion);
                if (result.status == 200)
                {
                    return result;
                }
                else
                {
                    error = result.message;
                    return null;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("代收到付补计费错误：" + ex.Message);
                HandleException(ex);
                return null;
            }
        }


        /// <summary>
        /// 查询代收到付审核明细
        /// </summary>
        /// <param name="basePageReq"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhStlCodSignDetails> GetCodAuditDetails(BasePageReq<BillQueryCritertion> basePageReq, out string error)
        {
            error = "";
            // Same paging scheme as GetCodDetails but against getDetail and tagged with the bill
            // management menu, so the same rules on stopping, skipping duplicates and partial
            // results apply.
            basePageReq.pageIndex = 0;
            basePageReq.pageSize = 500;
            basePageReq.menuName = MenuNameType.代收到付账单管理.ToString();
            basePageReq.actionName = "查询审核明细（按时间）";
            basePageReq.moduleName = ModelType.LH.ToString();

            int total = 0;
            int index = 0;
            List<LhStlCodSignDetails> cods = new List<LhStlCodSignDetails>();

            try
            {
                do
                {
                    ResultMap result;
                    basePageReq.pageIndex++;
                    if (basePageReq.pageIndex != 1)
                    {
                        basePageReq.versionNoLog = 2;
                    }
                    result = LHHttpHelper.SendJsonData(CodAddress + "cod/bill/getDetail", basePageReq);

                    if (result.status == 200)
                    {
                        BasePageResponse<LhStlCodSignDetails> resultOrgs = result.GetDefaultData<BasePageResponse<LhStlCodSignDetails>>();
                        if (resultOrgs != null)
                        {
                            index = resultOrgs.pageIndex;
                            total = resultOrgs.totalPageCount;
                            if (resultOrgs.objLst != null)
                            {
                                foreach (var codList in resultOrgs.objLst)
                                {
                                    if (!cods.Contains(codList))
                                    {
                                        cods.Add(codList);
                                    }
                                }
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        error = result.message;
                        break;
                    }
                } while (index < total);
                // After a failed reply this returns the pages read before it, with error set to
                // the service message.
                return cods;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("获取代收到付审核明细数据失败：" + ex.Message);
                HandleException(ex);
                return new List<LhStlCodSignDetails>();
            }
        }

        /// <summary>
        /// 代收到付双击跳转查询
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhStlCodSignDetails> GetCodAuditDetailsByDoubleClick(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            try
            {
                // One request with no paging fields set here; whatever the reply's data holds is
                // returned.
                var result = LHHttpHelper.SendJsonData(CodAddress + "cod/bill/getDetailByBillNo", critertion);
                if (result.status == 200)
                {
                    List<LhStlCodSignDetails> cods = result.GetDefaultData<List<LhStlCodSignDetails>>();
                    if (cods == null)
                    {
                        return new List<LhStlCodSignDetails>();
                    }
                    return cods;
                }
                else
                {
                    // A failed reply gives an empty list but leaves error empty, so to the caller
                    // it looks like a bill with no rows. Only exceptions set error.
                    return new List<LhStlCodSignDetails>();
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("获取代收到付双击跳转明细失败：" + ex.Message);
                HandleException(ex);
                return new List<LhStlCodSignDetails>();
            }
        }

        /// <summary>
        /// 代收到付金刚返款状态导入
        /// </summary>
        /// <param name="codInfo"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhStlCodSignDetails> UpdateJgStatus(List<LhStlCodSignDetails> codInfo, out string error)
        {
            error = string.Empty;
            // Built outside any try block, so serialization and send exceptions are not caught
            // here and reach the caller.
            BaseRequestModel baseRequest = new BaseRequestModel();
            var jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(codInfo);
            baseRequest.defaultString = jsonString;
            baseRequest.menuName = MenuNameType.代收到付明细.ToString();
            baseRequest.actionName = "代收到付金刚返款状态导入";
            baseRequest.moduleName = ModelType.LH.ToString();


            var result = LHHttpHelper.SendJsonData(CodAddress + "cod/bill/updateJgStatus",
                baseRequest);
            // A null ResultMap is treated as a timeout and reported with a fixed message asking
            // the user to retry.
            if (result != null)
            {
                if (result.status != 200)
                {
                    error = result.message;
                    // On a non-200 reply, the rows in its data are returned along with the service
                    // message. On 200 the method falls through to return null with error empty, so
                    // null plus an empty error means success.
                    var resultOrgs = result.GetDefaultData<List<LhStlCodSignDetails>>();
                    return resultOrgs;
                }
            }
            else
            {
                error = "超时,请重新操作";
                return null;
            }
            return null;
        }

        /// <summary>
        /// 代收到付客户返款状态导入
        /// </summary>
        /// <param name="codInfo"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhStlCodSignDetails> UpdateCusStatus(List<LhStlCodSignDetails> codInfo, out string error)
        {
            error = string.Empty;
            // Same request shape and result rules as the Jg status import, differing only in
            // endpoint and action name.
            BaseRequestModel baseRequest = new BaseRequestModel();
            var jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(codInfo);
            baseRequest.defaultString = jsonString;
            baseRequest.menuName = MenuNameType.代收到付明细.ToString();
            baseRequest.actionName = "代收到付客户返款状态导入";
            baseRequest.moduleName = ModelType.LH.ToString();


            var result = LHHttpHelper.SendJsonData(CodAddress + "cod/bill/updateCusStatus",
                baseRequest);
            if (result != null)
            {
                // As above, null alone does not mean success; error is empty only when the reply
                // status was 200.
                if (result.status != 200)
                {
                    error = result.message;
                    var resultOrgs = result.GetDefaultData<List<LhStlCodSignDetails>>();
                    return resultOrgs;
                }
            }
            else
            {
                error = "超时,请重新操作";
                return null;
            }
            return null;
        }
    }
}
