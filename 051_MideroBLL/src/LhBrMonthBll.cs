/*
 * Wraps the cost-allocation report calls: each method posts its argument as JSON to a report
 * address plus a CommonMethod path, treats status 200 as success and otherwise copies the server
 * message into error. The read methods return the converted payload or null. The save and audit
 * methods return a bool. GetDicts filters the cached system dictionary instead of calling the
 * service. Every method catches exceptions and turns them into the failure value, so callers check
 * the return value first and read error only on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Midero.Entity;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

namespace Midero.BLL
{
    /// <summary>
    /// 费用分摊报表
    /// </summary>
    public class LhBrMonthBll : BaseBll
    {
        #region 费用分摊报表
        /// <summary>
        /// 获取费用分摊报表单
        /// </summary>
        /// <param name="brReq"></param>
        /// <returns></returns>
        public List<LhBrMonth> GetLhBrMonths(BaseBrReq<LhBrMonth> brReq, out string error)
        {
            // Cleared first so a successful call leaves error empty.
            error = string.Empty;
            try
            {
                // The URL is built with GetServiceAddress(ReportAddress). GetTableDetails below
                // uses GetAddress instead, so check which helper an endpoint needs before moving
                // it between methods.
                ResultMap resultMap = LHHttpHelper.SendJsonData(GetServiceAddress(ReportAddress) + CommonMethod.GetLhBrMonths, brReq);
                // Any status other than 200 counts as failure, including other 2xx codes. A null
                // return therefore means the call failed, not that the report was empty.
                if (resultMap.status != 200)
                {
                    error = resultMap.message;
                    return null;
                }
                // The payload is read as a list of LhBrMonth, so the generic argument must match
                // what the endpoint returns.
                var data = resultMap.GetDefaultData<List<LhBrMonth>>();
                return data;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 保存费用分摊报表单
        /// </summary>
        /// <param name="brReq"></param>
        /// <returns></returns>
        public bool SaveLhBrMonths(BaseBrReq<LhBrMonth> brReq, out string error)
        {
            error = string.Empty;
            try
            {
                // Only the status is checked; any payload the save returns is ignored.
                ResultMap resultMap = LHHttpHelper.SendJsonData(GetServiceAddress(ReportAddress) + CommonMethod.SaveLhBrMonths, brReq);
                if (resultMap.status != 200)
                {
                    error = resultMap.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions during a save are logged with a fixed prefix. The read above does not
                // log, so only some failures leave a log trace.
                Logger.Write("保存费用分摊报表Error:" + ex.Message);
                error = ex.Message;
                HandleException(ex);
                return false;
            }

        }
        /// <summary>
        /// 获取表格列详情
        /// </summary>
        /// <param name="brReq"></param>
        /// <returns></returns>
        public List<LhTableDetails> GetTableDetails(BaseBrReq<LhTableDetails> brReq, out string error)
        {
            error = string.Empty;
            try
            {
                ResultMap resultMap = LHHttpHelper.SendJsonData(GetAddress(ReportAddress) + CommonMethod.GetTableDetails, brReq);
                if (resultMap.status != 200)
                {
                    error = resultMap.message;
                    return null;
                }
                var data = resultMap.GetDefaultData<List<LhTableDetails>>();
                return data;
            }
            catch (Exception ex)
            {
                Logger.Write("获取表格信息Error:" + ex.Message);
                error = ex.Message;
                HandleException(ex);
                return null;
            }
        }
        /// <summary>
        /// 获取模板字典项
        /// </summary>
        public List<TSysDict> GetDicts()
        {
            try
            {
                // Copies every cached system dictionary entry, then keeps only those whose
                // TypeName equals "ReportDictItem" exactly, with case-sensitive matching.
                List<TSysDict> dicts = CacheBll.Instance.GetSysDicts().Values.ToList();
                // The guard only skips filtering an empty list, which would give the same empty
                // result anyway.
                if (dicts.Count > 0)
                {
                    dicts = dicts.Where(w => w.TypeName == "ReportDictItem").ToList();
                }
                return dicts;
            }
            catch (Exception ex)
            {
                HandleException(ex);
                // On failure this returns an empty list rather than null, so callers can bind the
                // result without a null check.
                return new List<TSysDict>();
            }
        }
        /// <summary>
        /// 审核单据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool AuditLhBrMonths(LhBrMonth model, out string error)
        {
            error = string.Empty;
            try
            {
                // Sends the single model rather than a BaseBrReq wrapper, unlike the get and save
                // calls.
                ResultMap resultMap = LHHttpHelper.SendJsonData(GetServiceAddress(ReportAddress) + CommonMethod.AuditLhBrMonths, model);
                if (resultMap.status != 200)
                {
                    error = resultMap.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Write("费用分摊报表审核Error:" + ex.Message);
                error = ex.Message;
                HandleException(ex);
                return false;
            }
        }

        #endregion

    }
}
