/*
 * Calls the fee-standard service to query and update fee standards, page through fee-standard
 * bills, fetch bills by number and audit them. The constructor resolves the service address once.
 * Each method tags the request with action, menu and module names where it builds one, posts JSON
 * to Address plus a CommonMethod path and accepts only status 200. Every method logs both non-200
 * responses and exceptions, using one prefix per operation, puts the message in error and returns
 * null or false. Exceptions are also passed to HandleException after error has been set.
 */
using System;
using System.Collections.Generic;
using Midero.Entity;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using Newtonsoft.Json;

namespace Midero.BLL
{
    /// <summary>
    /// 计费用标准BLL
    /// </summary>
    public class LhChargeStdBll : BaseBll
    {
        #region 构造函数

        public LhChargeStdBll()
        {
            // The address is resolved from the FeeStandard key rather than the report key used by
            // the report BLLs.
            Address = GetServiceAddress(BaseBll.FeeStandard);
        }

        #endregion

        #region 费用标准单

        /// <summary>
        /// 获取计费标准列表
        /// </summary>
        /// <param name="model"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhChargeStd> GetChargeStds(LhChargeStd model, out string error)
        {
            error = string.Empty;
            try
            {
                // The routing tags are written into the caller's LhChargeStd, so the call changes
                // the passed model.
                model.actionName = CommonMethod.GetLhChargeStds;
                model.menuName = FunctionNameType.FeeStandardSearch.ToString();
                model.moduleName = ModelType.CHARGESTD.ToString();
                ResultMap resultMap = LHHttpHelper.SendJsonData(Address + CommonMethod.GetChargeStds, model);
                // Non-200 responses are logged before null is returned, so server rejections
                // appear in the log as well as in error.
                if (resultMap.status != 200)
                {
                    Logger.Write("查询费用标准Error：" + resultMap.message);
                    error = resultMap.message;
                    return null;
                }
                var data = resultMap.GetDefaultData<List<LhChargeStd>>();
                return data;
            }
            catch (Exception ex)
            {
                Logger.Write("查询费用标准Error：" + ex.Message);
                error = ex.Message;
                HandleException(ex);
                return null;
            }
        }
        /// <summary>
        /// 修改费用标准单
        /// </summary>
        /// <param name="model"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool Update(LhChargeStd model, out string error)
        {
            error = string.Empty;
            try
            {
                model.actionName = CommonMethod.GetLhChargeStds;
                model.menuName = FunctionNameType.FeeStandardUpdate.ToString();
                model.moduleName = ModelType.CHARGESTD.ToString();
                // Posts the whole model to the Update endpoint. Success is judged only by status,
                // and any payload is ignored.
                ResultMap resultMap = LHHttpHelper.SendJsonData(Address + CommonMethod.Update, model);
                if (resultMap.status != 200)
                {
                    Logger.Write("查询费用标准Error：" + resultMap.message);
                    error = resultMap.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Write("查询费用标准Error：" + ex.Message);
                error = ex.Message;
                HandleException(ex);
                // The exception text is already in error when HandleException runs.
                return false;
            }
        }
        #endregion

        #region 费用标准单明细
        /// <summary>
        /// 获取计费标准列表
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public BasePageResponse<LhChargeStdBill> GetChargeStdBills(BasePageReq<BillQueryCritertion> critertion, out string error)
        {
            error = string.Empty;
            try
            {
                // This is a paged query: the criteria go out wrapped in BasePageReq and the result
                // comes back as BasePageResponse, so paging fields travel in both directions.
                critertion.actionName = CommonMethod.GetOldData;
                critertion.menuName = MenuNameType.ChargeBill.ToString();
                critertion.moduleName = ModelType.CHARGESTD.ToString();
                ResultMap resultMap = LHHttpHelper.SendJsonData(Address + CommonMethod.GetChargeStdBills, critertion);
                if (resultMap.status != 200)
                {
                    Logger.Write("查询费用标准Error：" + resultMap.message);
                    error = resultMap.message;
                    return null;
                }
                // A successful response yields the page object, not a bare list. Callers read the
                // rows and paging totals from it.
                var data = resultMap.GetDefaultData<BasePageResponse<LhChargeStdBill>>();
                return data;
            }
            catch (Exception ex)
            {
                Logger.Write("查询费用标准Error：" + ex.Message);
                error = ex.Message;
                HandleException(ex);
                return null;
            }
        }
        #endregion

        #region 费用标准单审核
        /// <summary>
        /// 获取计费标准列表
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public List<LhChargeStdBill> GetChargeStdBillByNos(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            try
            {
                critertion.actionName = CommonMethod.GetOldData;
                // Takes the same criteria type as the paged query but is tagged with the audit
                // menu, and the result is a plain list rather than a page.
                critertion.menuName = MenuNameType.ChargeBillExa.ToString();
                critertion.moduleName = ModelType.CHARGESTD.ToString();
                ResultMap resultMap = LHHttpHelper.SendJsonData(Address + CommonMethod.GetChargeStdBillByNos, critertion);
                if (resultMap.status != 200)
                {
                    Logger.Write("查询费用标准Error：" + resultMap.message);
                    error = resultMap.message;
                    return null;
                }
                // The list holds the bills matching the numbers in the criteria, ready to be
                // passed to Audit.
                var data = resultMap.GetDefaultData<List<LhChargeStdBill>>();
                return data;
            }
            catch (Exception ex)
            {
                Logger.Write("查询费用标准Error：" + ex.Message);
                error = ex.Message;
                HandleException(ex);
                return null;
            }
        }
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public bool Audit(List<LhChargeStdBill> critertion, out string error)
        {
            error = string.Empty;
            try
            {
                var str = JsonConvert.SerializeObject(critertion);
                BaseRequestModel reqModel = new BaseRequestModel();
                reqModel.defaultString = str;
                reqModel.menuName = CommonMethod.GetOldData;
                reqModel.actionName = CommonMethod.AuditOrder;
                reqModel.moduleName = ModelType.CHARGESTD.ToString();
                // The list of bills is posted directly as the JSON body to the AuditOrder
                // endpoint. A 200 status is read as a successful audit, and no payload is
                // examined.
                ResultMap resultMap = LHHttpHelper.SendJsonData(Address + CommonMethod.AuditOrder, critertion);
                if (resultMap.status != 200)
                {
                    // Audit failures use their own log prefix, separate from the query messages
                    // above.
                    Logger.Write("审核费用标准Error：" + resultMap.message);
                    error = resultMap.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Write("审核费用标准Error：" + ex.Message);
                error = ex.Message;
                HandleException(ex);
                return false;
            }
        }
        #endregion
    }
}
