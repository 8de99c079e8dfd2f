/*
 * Queries, saves, deletes and audits fixed fee records through the remote service, wrapping each
 * call so that exceptions are logged and turned into an error result. The query fills in group,
 * creator and modifier names by matching codes against the salesman account list. It takes that
 * list from the cache when the cache holds entries, and otherwise fetches every account. The audit
 * call returns account detail records through its out parameter in place of an error message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using NORRAREL.Framework.Client.Net;
using Midero.Entity;
using Midero.Common;
using Midero.Cache;
using NORRAREL.SecurityCenter.Core;

namespace Midero.BLL
{
    public class LhFixedFeeBll:BaseBll
    {
        /// <summary>
        /// 查询公式费用
        /// </summary>
        public List<LhFixedFee> GetFixedInfo(BaseCritertion baseCritertion,out string error)
        {
            error = "";
            try
            {
                var resultMap = LHHttpHelper.SendJsonData(Address + LHService.GetFixedFeeInfo, baseCritertion);
                // A failed query returns an empty list, not null, so callers must check error to
                // tell failure from no data.
                if (resultMap.status != (int)HttpStatusCode.OK)
                {
                    error = resultMap.message;
                    return new List<LhFixedFee>();
                }
                var lhFixedFeeList = resultMap.GetDefaultData<List<LhFixedFee>>();
                // A null payload on a 200 response is also turned into an empty list, with error
                // left empty.
                if (lhFixedFeeList == null) return new List<LhFixedFee>();
                //所有员工信息
                List<LhSalesmanAccount> lhSalesmanAccounts = CacheEntity.SalesmanAccounts.Count != 0 ? CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList() : new LhSalesmanAccountBll().GetAllAccounts();
                // The account list falls back to a full fetch only when the cache is empty. A
                // non-empty cache is used as is, even if it lacks some codes.
                foreach (var model in lhFixedFeeList)
                {
                    //获取所属组名称
                    var lhSalesmanAccountgroup_name = lhSalesmanAccounts.FirstOrDefault(f => f.code == model.groupCode);
                    // groupCode is matched against account codes, so the group name comes from an
                    // account record. The first match wins, and with no match Group_name keeps
                    // whatever the service sent.
                    if (lhSalesmanAccountgroup_name != null) model.Group_name = lhSalesmanAccountgroup_name.name;

                    //获取创建人名称
                    var lhSalesmanAccountcreate_name = lhSalesmanAccounts.FirstOrDefault(f => f.code == model.createUser);
                    if (lhSalesmanAccountcreate_name != null) model.Create_user_name = lhSalesmanAccountcreate_name.name;

                    //获取修改人名称
                    var lhSalesmanAccountmodify_name = lhSalesmanAccounts.FirstOrDefault(f => f.code == model.modifyUser);
                    if (lhSalesmanAccountmodify_name != null) model.Modify_user_name = lhSalesmanAccountmodify_name.name;
                }
                return lhFixedFeeList;
            }
            catch (Exception ex)
            {
                // Any exception in the request or the name filling returns an empty list, with the
                // exception text in error and logged.
                error = ex.Message;
                NLogger.Default.Error("公式费用管理:查询" + ex.Message);
                return new List<LhFixedFee>();
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="lhFixedFee">公式费用实体类</param>
        /// <param name="error">错误信息</param>
        /// <returns></returns>
        public bool Save(LhFixedFee lhFixedFee, out string error)
        {
            error = "";
            try
            {
                // Saving posts the whole entity to the update endpoint. The result is true only
                // for status 200, and otherwise false with the service message.
                var resultMap = LHHttpHelper.SendJsonData(Address + LHService.UpdateFixedFee, lhFixedFee);
                if (resultMap.status == (int)HttpStatusCode.OK)
                {
                    return true;
                }
                error = resultMap.message;
                return false;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                NLogger.Default.Error("公式费用管理:保存  数据保存失败" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 删除选中
        /// </summary>
        /// <param name="lhFixedFee">公式费用实体类</param>
        /// <param name="error">错误信息</param>
        /// <returns></returns>
        public bool Delete(LhFixedFee lhFixedFee, out string error)
        {
            error = "";
            try
            {
                // Deleting sends the whole entity, not just its key, and reports failure the same
                // way as Save.
                var resultMap = LHHttpHelper.SendJsonData(Address + LHService.DeleteFixedFee, lhFixedFee);
                if (resultMap.status == (int)HttpStatusCode.OK)
                {
                    return true;
                }
                error = resultMap.message;
                return false;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                NLogger.Default.Error("公式费用管理:删除" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 修改审核状态
        /// </summary>
        /// <param name="fixedFee">状态修改实体类</param>
        /// <param name="error">错误信息</param>
        /// <returns></returns>
        public bool Audit(FixedFeeCritertion fixedFee, out List<LhSalesmanAccountDetails> error)
        {
            // Here the out parameter carries account detail records returned by the audit, not a
            // message. It starts as an empty list so it is never null.
            error = new List<LhSalesmanAccountDetails>();
            try
            {
                var resultMap = LHHttpHelper.SendJsonData(Address + LHService.AuditCodeStatus, fixedFee);
                if (resultMap.status == (int)HttpStatusCode.OK)
                {
                    // The records are read only when the response has values. Otherwise the method
                    // reports success with the empty list.
                    if(resultMap.values!=null)
                    error = resultMap.GetDefaultData<List<LhSalesmanAccountDetails>>();
                    return true;
                    }
                // A non-200 status returns false with the empty list, and the service message is
                // not passed on.
                return false;
            }
            catch (Exception ex)
            {
                // On an exception the list is reset to empty, the message is logged, and false is
                // returned.
                error = new List<LhSalesmanAccountDetails>();
                NLogger.Default.Error("公式费用管理:修改审核状态" + ex.Message);
                return false;
            }
        }
    }
}
