/*
 * Drives the bill lifecycle on the service found through GetServiceAddress(LhCodServer). One
 * method reads the rows a bill can be built from, three post create, rollback and audit requests
 * with the same criterion type, and one forwards a spin request untouched. Every method except the
 * last catches exceptions, writes them to Logger and HandleException, and reports failure through
 * the error out parameter instead of throwing. The query tags the criterion with menu, action and
 * module names before sending. The create, rollback and audit calls send the criterion exactly as
 * the caller built it.
 */
using Midero.Entity;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using System;
using System.Collections.Generic;

namespace Midero.BLL
{
    /// <summary>
    /// 代收到付列表
    /// </summary>
    public class LhStlCodListBll : BaseBll
    {
        /// <summary>
        /// The base URL is resolved once in the constructor, and each endpoint path below is
        /// appended to it by plain string concatenation.
        /// </summary>
        private string CodAddress = string.Empty;
        /// <summary>
        /// 构造函数
        /// </summary>
        public LhStlCodListBll()
        {
            CodAddress = GetServiceAddress(LhCodServer);
        }

        /// <summary>
        /// 获取代收到付数据
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhStlCodList> GetCodList(BillQueryCritertion critertion, out string error)
        {
            error = "";
            try
            {
                // These three fields are written onto the caller's criterion, so the same object
                // still carries them if it is later passed to CreateBill or the other calls.
                critertion.menuName = MenuNameType.代收到付账单管理.ToString();
                critertion.actionName = "查询（按时间）";
                critertion.moduleName = ModelType.LH.ToString();
                ResultMap result = LHHttpHelper.SendJsonData(CodAddress + "cod/bill/getCodLstCreate", critertion);
                // versionNoLog is bumped after the send whatever the outcome, so a criterion
                // holding 1 goes out as 1 and comes back to the caller holding 2.
                critertion.versionNoLog++;
                if (result.status == 200)
                {
                    List<LhStlCodList> cods = result.GetDefaultData<List<LhStlCodList>>();
                    // A 200 reply without data gives an empty list, and the failure and exception
                    // paths also build fresh lists, so this method does not return null.
                    if (cods == null)
                    {
                        return new List<LhStlCodList>();
                    }
                    return cods;
                }
                else
                {
                    error = result.message;
                    return new List<LhStlCodList>();
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("获取代收到付数据失败：" + ex.Message);
                HandleException(ex);
                return new List<LhStlCodList>();
            }
        }
        /// <summary>
        /// 生成账单
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        public void CreateBill(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            try
            {
                ResultMap result = LHHttpHelper.SendJsonData(CodAddress + "cod/bill/create", critertion);
                // Only failure is reported. With status 200 error stays empty, so an empty error
                // is the only success signal from create, rollback and audit.
                if (result.status != 200)
                {
                    error = result.message;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("代收到付生成账单失败：" + ex.Message);
                HandleException(ex);
            }
        }
        /// <summary>
        /// 撤销账单
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        public void RollbackBill(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            try
            {
                ResultMap result = LHHttpHelper.SendJsonData(CodAddress + "cod/bill/rollback", critertion);
                if (result.status != 200)
                {
                    error = result.message;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("代收到付撤销账单失败：" + ex.Message);
                HandleException(ex);
            }
        }
        /// <summary>
        /// 审核账单
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        public void AuditBill(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            try
            {
                ResultMap result = LHHttpHelper.SendJsonData(CodAddress + "cod/bill/audit", critertion);
                if (result.status != 200)
                {
                    error = result.message;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("代收到付审核账单失败：" + ex.Message);
                HandleException(ex);
            }
        }

        /// <summary>
        /// 代收到付补计费
        /// </summary>
        /// <param name="req"></param>
        /// <returns>服务端结果（status/message）</returns>
        public ResultMap GetCodBillingSpin(BasePageReq<BillQueryCritertion> req)
        {
            // There is no try/catch and no status check here: exceptions reach the caller, and the
            // raw ResultMap is returned whether it failed or not.
            return LHHttpHelper.SendJsonData(CodAddress + "cod/bill/spin", req);
        }

    }
}
