/*
 * Client for the audit console endpoints under center: paged and per-waybill summary queries,
 * difference adjustment, re-billing, and market-department comparison by waybill or by page. The
 * two waybill queries split the caller's number list into batches of at most 500, post one request
 * per batch and concatenate the rows, consuming the list as they go. Query failures report the
 * service message, or a fixed login-timeout message when the service sends none. Only
 * GetAllContralDataPage catches exceptions; the other methods let them reach the caller.
 */
using Midero.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using NORRAREL.Framework.Client.Net;

namespace Midero.BLL
{
    public class LhContralDataBll : BaseBll
    {
        /// <summary>
        /// Returns the raw ResultMap on status 200 so the caller can read the page from it.
        /// Otherwise it returns null with error set; after an exception error holds ex.Message, and
        /// the exception is also passed to HandleException.
        /// </summary>
        public ResultMap GetAllContralDataPage(BasePageReq<BillQueryCritertion> critertion, ref string error)
        {
            try
            {
                error = string.Empty;
                ResultMap response = LHHttpHelper.SendJsonData(Address + "center/getcenter", critertion);
                if (response.status == 200)
                {
                    return response;
                }
                else
                {
                    if (string.IsNullOrEmpty(response.message))
                    {
                        error = "登录超时，请重新查询";
                    }
                    else
                    {
                        error = response.message;
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                HandleException(ex);
                return null;
            }
        }
        /// <summary>
        /// 稽核控制台列表数据
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="waybillNos"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhContralDataInfo> GetAllContralData(BillQueryCritertion critertion, List<string> waybillNos, ref string error)
        {
            // Labels are set once on the shared criterion. The loop runs at least once, so an
            // empty number list still sends one request with an empty batch.
            List<LhContralDataInfo> lsResult = new List<LhContralDataInfo>();
            error = string.Empty;
            critertion.menuName = MenuNameType.稽核控制台.ToString();
            critertion.actionName = "查询汇总";
            critertion.moduleName = ModelType.Web.ToString();
            // i counts batches. Every batch after the first is marked with versionNoLog 2, and the
            // criterion keeps that value after the call.
            int i = 0;
            do
            {
                i++;
                if (i != 1)
                    critertion.versionNoLog = 2;//（批量查询）

                List<string> tempLst = new List<string>();
                // Each pass takes up to 500 numbers from the front and removes them from the
                // caller's list. For example, 1200 numbers go out as batches of 500, 500 and 200,
                // and the list is empty afterwards.
                if (waybillNos.Count > 500)
                {
                    tempLst = waybillNos.GetRange(0, 500);
                    waybillNos.RemoveRange(0, 500);
                }
                else
                {
                    tempLst = waybillNos.GetRange(0, waybillNos.Count);
                    waybillNos.RemoveRange(0, waybillNos.Count);
                }
                critertion.wayBillNos = tempLst;

                ResultMap response = LHHttpHelper.SendJsonData(Address + "center/getbywayno", critertion);
                // Rows from each batch are appended in batch order; a batch that returns no rows
                // adds nothing.
                if (response.status == 200)
                {
                    List<LhContralDataInfo> lsReturn = response.GetDefaultData<List<LhContralDataInfo>>();
                    if (lsReturn != null && lsReturn.Count > 0)
                        lsResult.AddRange(lsReturn);
                }
                else
                {
                    // A failing batch ends the whole query with null. Rows gathered so far are
                    // dropped, and the numbers not yet taken stay in the caller's list.
                    if (string.IsNullOrEmpty(response.message))
                    {
                        error = "登录超时，请重新查询";
                    }
                    else
                    {
                        error = response.message;
                    }
                    return null;
                }
            } while (waybillNos.Count > 0);
            return lsResult;
        }
        /// <summary>
        /// 稽核仅调整差异
        /// </summary>
        /// <param name="report"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool ContralAdjust(List<LhBillingDetails> report, out string error)
        {
            error = "";
            // There is no exception handling here. The billing details are posted as they are, and
            // error holds the service message only when the status is not 200.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "center/adjustall", report);
            if (response.status != 200)
            {
                error = response.message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 稽核重新计费
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool ContralCharging(BillQueryCritertion critertion, ref string error)
        {
            error = "";
            // Posts the criterion to request re-billing; error is reset, then set only on a
            // non-200 status.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "center/omitbilling", critertion);
            if (response.status != 200)
            {
                error = response.message;
                return false;
            }
            return true;
        }
        /// <summary>
        /// 市场部数据对比
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="waybillNos"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhOneStopPram> GetMarketByBillNos(BillQueryCritertion critertion, List<string> waybillNos, ref string error)
        {
            error = "";
            // Same batching as GetAllContralData, but against the market comparison endpoint with
            // its own action label. The caller's list is consumed the same way, and a failing
            // batch returns null.
            List<LhOneStopPram> lsResult = new List<LhOneStopPram>();
            error = string.Empty;
            critertion.menuName = MenuNameType.稽核控制台.ToString();
            critertion.actionName = "市场部数据对比按单号查询";
            critertion.moduleName = ModelType.Web.ToString();
            int i = 0;
            do
            {
                i++;
                if (i != 1)
                    critertion.versionNoLog = 2;//（批量查询）

                List<string> tempLst = new List<string>();
                if (waybillNos.Count > 500)
                {
                    tempLst = waybillNos.GetRange(0, 500);
                    waybillNos.RemoveRange(0, 500);
                }
                else
                {
                    tempLst = waybillNos.GetRange(0, waybillNos.Count);
                    waybillNos.RemoveRange(0, waybillNos.Count);
                }
                critertion.wayBillNos = tempLst;

                ResultMap response = LHHttpHelper.SendJsonData(Address + "center/getOSPByWayno", critertion);
                if (response.status == 200)
                {
                    List<LhOneStopPram> lsReturn = response.GetDefaultData<List<LhOneStopPram>>();
                    if (lsReturn != null && lsReturn.Count > 0)
                        lsResult.AddRange(lsReturn);
                }
                else
                {
                    if (string.IsNullOrEmpty(response.message))
                    {
                        error = "登录超时，请重新查询";
                    }
                    else
                    {
                        error = response.message;
                    }
                    return null;
                }
            } while (waybillNos.Count > 0);
            return lsResult;
        }

        public BasePageResponse<LhOneStopPram> GetMarketPage(BasePageReq<BillQueryCritertion> critertion, out string error)
        {
            error = string.Empty;
            // Returns the deserialized page on status 200. Otherwise it returns null, with the
            // service message or the login-timeout fallback in error.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "center/getOSPPage", critertion);
            if (response.status == 200)
            {
                return response.GetDefaultData<BasePageResponse<LhOneStopPram>>();
            }
            else
            {
                if (string.IsNullOrEmpty(response.message))
                {
                    error = "登录超时，请重新查询";
                }
                else
                {
                    error = response.message;
                }
                return null;
            }
        }
    }
}
