/*
 * Sends client calls for business accounting sheets to the report service, whose address the
 * constructor resolves once into Address. Each method stamps menuName, actionName and moduleName
 * onto the caller's request object, changing it, then posts it to Address plus a CommonMethod
 * path. Only status 200 counts as success. Failures come back through out or ref error strings,
 * and the sum, detail and amount lookups substitute a fixed retry prompt when the server sends no
 * message. Only AuditBusinessReport, AddBusinessAmount and GetBusinessAmount catch exceptions; the
 * other methods let transport or conversion exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using Midero.Entity;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

namespace Midero.BLL
{
    /// <summary>
    /// 业务核算类
    /// </summary>
    public class LhBusinessReportBll : BaseBll
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public LhBusinessReportBll()
        {
            // Resolved once per instance; every method below appends its endpoint path to this
            // value.
            Address = GetAddress(ReportAddress);
        }
        #endregion

        /// <summary>
        /// 获取业务核算单列表
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public List<LhBrJournalInfo> GetBusinessSum(LhBrJournalCritertion critertion, out string error)
        {
            error =string.Empty;
            // The three tags are written into the caller's criteria object. Each method sets all
            // three again, so a reused object is retagged for the current call.
            critertion.menuName = MenuNameType.BusinessReport.ToString();
            critertion.actionName = CommonMethod.GetBusinessSum;
            critertion.moduleName = ModelType.BUSINESSREPORT.ToString();
            ResultMap resultMap = LHHttpHelper.SendJsonData(Address + CommonMethod.GetBusinessSum, critertion);
            // Worked case: status 500 with an empty message sets error to the fixed
            // timeout-and-retry prompt and returns null. Status 500 with message "x" returns null
            // with error "x".
            if (resultMap.status != 200)
            {
                if (string.IsNullOrEmpty(resultMap.message))
                {
                    error = "接口请求超时，请重试";
                }
                else
                {
                    error = resultMap.message;
                }
                return null;
            }
            // There is no try block here, so a failed conversion or a transport exception
            // propagates to the caller instead of becoming error text.
            return resultMap.GetDefaultData<List<LhBrJournalInfo>>();
        }


        /// <summary>
        /// 获取业务核算单详情
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public ResultMap GetBusinessDetail(BasePageReq<LhBrJournalCritertion> critertion, out string error)
        {
            error = string.Empty;
            critertion.menuName = MenuNameType.BusinessReport.ToString();
            critertion.actionName = CommonMethod.GetBusinessDetail;
            critertion.moduleName = ModelType.BUSINESSREPORT.ToString();
            ResultMap resultMap = LHHttpHelper.SendJsonData(Address + CommonMethod.GetBusinessDetail, critertion);
            if (resultMap.status != 200)
            {
                if (string.IsNullOrEmpty(resultMap.message))
                {
                    error = "接口请求超时，请重试";
                }
                else
                {
                    error = resultMap.message;
                }
                return null;
            }
            // Returns the whole ResultMap rather than converted data. The caller unwraps the paged
            // detail payload itself and can still read status and message.
            return resultMap;
        }

        /// <summary>
        /// 新建业务核算单
        /// </summary>
        /// <param name="report"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool AddBusinessReport(LhBrJournalInfo report, ref string error)
        {
            // error is a ref parameter, so the caller must initialize it even though it is
            // overwritten at once. On failure it takes the server message, which may be empty
            // because no retry prompt is substituted.
            error = "";
            report.menuName = MenuNameType.BusinessReport.ToString();
            report.actionName = CommonMethod.AddBusinessReport;
            report.moduleName = ModelType.BUSINESSREPORT.ToString();
            ResultMap resultMap = LHHttpHelper.SendJsonData(Address + CommonMethod.AddBusinessReport, report);
            if (resultMap.status != 200)
            {
                error =  resultMap.message;
                return false;
            }
            return true;
        }
        /// <summary>
        /// 修改业务核算单
        /// </summary>
        /// <param name="report"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool UpdateBusinessReport(LhBrJournalInfo report, out string error)
        {
            error = "";
            report.menuName = MenuNameType.BusinessReport.ToString();
            report.actionName = CommonMethod.UpdateBusinessReport;
            report.moduleName = ModelType.BUSINESSREPORT.ToString();
            ResultMap resultMap = LHHttpHelper.SendJsonData(Address + CommonMethod.UpdateBusinessReport, report);
            // Failure returns false with the server message as given, with no fallback text.
            if (resultMap.status != 200)
            {
                error = resultMap.message;
                return false;
            }
            return true;
        }
        /// <summary>
        /// 红冲业务核算单
        /// </summary>
        /// <param name="report"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool RedBusinessReport(LhBrJournalInfo report, out string error)
        {
            error = "";
            report.menuName = MenuNameType.BusinessReport.ToString();
            report.actionName = CommonMethod.RedBusinessReport;
            report.moduleName = ModelType.BUSINESSREPORT.ToString();
            // Red reversal uses the same request type as create and update; only the action name
            // and endpoint differ.
            ResultMap resultMap = LHHttpHelper.SendJsonData(Address + CommonMethod.RedBusinessReport, report);
            if (resultMap.status != 200)
            {
                error = resultMap.message;
                return false;
            }
            return true;
        }
        /// <summary>
        /// 审核业务核算单
        /// </summary>
        /// <param name="report"></param>
        /// <param name="error"></param>
        /// <param name="errorType"></param>
        /// <returns></returns>
        public bool AuditBusinessReport(BaseRequestModel report, out string error, out string errorType)
        {
            // Both out parameters are assigned inside the try, so the catch must assign them
            // again. An exception thrown before those assignments would otherwise leave them
            // unset.
            try
            {
                error = "";
                errorType = "";
                report.menuName = MenuNameType.BusinessReport.ToString();
                // Uses the shared AuditOrder action and endpoint. Because the parameter is a
                // BaseRequestModel, any request type derived from it can be audited through this
                // method.
                report.actionName = CommonMethod.AuditOrder;
                report.moduleName = ModelType.BUSINESSREPORT.ToString();
                ResultMap resultMap = LHHttpHelper.SendJsonData(Address + CommonMethod.AuditOrder, report);
                if (resultMap.status != 200)
                {
                    // errorType separates a server rejection ("Info") from a thrown exception
                    // ("Error"), so the caller can choose how to present the message.
                    errorType = "Info";
                    error = resultMap.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                errorType = "Error";
                error = ex.Message;
                Logger.Write(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 撤销业务核算单
        /// </summary>
        /// <param name="report"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool RevokeBusinessReport(LhBrJournalInfo report, out string error)
        {
            error = "";
            report.menuName = MenuNameType.BusinessReport.ToString();
            report.actionName = CommonMethod.RevokeBusinessReport;
            report.moduleName = ModelType.BUSINESSREPORT.ToString();
            // Like create, update and red reversal, revocation lets exceptions escape to the
            // caller.
            ResultMap resultMap = LHHttpHelper.SendJsonData(Address + CommonMethod.RevokeBusinessReport, report);
            if (resultMap.status != 200)
            {
                error = resultMap.message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取业务核算单凭证号
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public string GetVoucherNumber(LhBrJournalCritertion critertion)
        {
            critertion.menuName = MenuNameType.BusinessReport.ToString();
            critertion.actionName = CommonMethod.GetVoucherNumber;
            critertion.moduleName = ModelType.BUSINESSREPORT.ToString();
            ResultMap resultMap = LHHttpHelper.SendJsonData(Address + CommonMethod.GetVoucherNumber, critertion);
            // A failed status returns null with no error text. A null result can therefore mean
            // either a failed call or a payload whose voucherNumber is null.
            if (resultMap.status != 200)
            {
                return null;
            }
            // Reads the payload as a single LhBrJournalInfo and returns only its voucherNumber
            // field.
            return resultMap.GetDefaultData<LhBrJournalInfo>().voucherNumber;
        }

        /// <summary>
        /// 新增业务核算金额
        /// </summary>
        /// <param name="report"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool AddBusinessAmount(LhBrBusinessAmount report, out string error)
        {
            try
            {
                error = "";
                report.menuName = MenuNameType.BusinessReport.ToString();
                report.actionName = CommonMethod.AddBusinessAmount;
                report.moduleName = ModelType.BUSINESSREPORT.ToString();
                ResultMap resultMap = LHHttpHelper.SendJsonData(Address + CommonMethod.AddBusinessAmount, report);
                if (resultMap.status != 200)
                {
                    error = resultMap.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and returned as false with the exception text; they are
                // not rethrown.
                error = ex.Message;
                Logger.Write(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 适合于月结后，还需要手动生成业务核算单
        /// </summary>
        /// <param name="report"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public LhBrBusinessAmount GetBusinessAmount(LhBrBusinessAmount report, ref string error)
        {
            // Returns the converted amount on status 200 and null otherwise. error is ref, so the
            // caller must initialize it before the call.
            try
            {
                error = "";
                report.menuName = MenuNameType.BusinessReport.ToString();
                report.actionName = CommonMethod.GetBusinessAmount;
                report.moduleName = ModelType.BUSINESSREPORT.ToString();
                ResultMap resultMap = LHHttpHelper.SendJsonData(Address + CommonMethod.GetBusinessAmount, report);
                // The success test is the reverse of the other methods: status 200 returns at
                // once, and the code below handles only failure.
                if (resultMap.status == 200)
                {
                    return resultMap.GetDefaultData<LhBrBusinessAmount>();
                }

                // An empty server message is replaced by the retry prompt, as in GetBusinessSum.
                if (string.IsNullOrEmpty(resultMap.message))
                {
                    error = "接口请求超时，请重试";
                }
                else
                {
                    error = resultMap.message;
                }
                return null;
            }
            catch (Exception ex)
            {
                Logger.Write(ex.Message);
                error = ex.Message;
                return null;
            }
        }
    }
}
