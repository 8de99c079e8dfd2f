/*
 * Manages customer profit fee types and fees on the service resolved under CusProfit. It covers
 * query, add, update and delete for both, plus bulk import and audit of fee lists. Single-object
 * calls stamp menu, action and module labels onto the caller's object and post it, while the bulk
 * calls serialize the list to JSON inside a BaseRequestModel. Status 200 means success: the write
 * methods return a bool and the queries return null on failure. Thrown exceptions are logged and
 * passed to HandleException.
 */
using System;
using System.Collections.Generic;
using Midero.Entity;
using Midero.Entity.Criterion;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace Midero.BLL
{
    public class LhProfitBll : BaseBll
    {
        public LhProfitBll()
        {
            this.Address = GetServiceAddress(CusProfit);
        }

        /// <summary>
        /// 查询客户的费用类型
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public List<LhProfitFeeType> Get(LhProfitCriterion critertion = null)
        {
            // A null criterion is replaced by one holding only the current station's code from
            // AuthManager. A supplied criterion is used as is.
            if (critertion == null)
            {
                critertion = new LhProfitCriterion { createOrgCode = AuthManager.AuthUserInfo.StationId };
            }
            // The labels are set after the null check, so a caller-supplied criterion has its
            // menu, action and module fields overwritten.
            critertion.menuName = "客户利润分析";
            critertion.actionName = "查询费用类型";
            critertion.moduleName = ModelType.CoreManage.ToString();
            try
            {
                ResultMap result = LHHttpHelper.SendJsonData(this.Address + "cusfeetype/getfeetype", critertion);
                // Get has no error parameter, so a failed status or an exception shows only as a
                // null result plus a Logger entry.
                if (result.status != 200)
                {
                    Logger.Write("查询客户利润费用类型出错：" + result.message);
                    return null;
                }
                List<LhProfitFeeType> fees = result.GetDefaultData<List<LhProfitFeeType>>();

                return fees;
            }
            catch (Exception ex)
            {
                Logger.Write("查询客户利润费用类型出错：" + ex.Message);
                this.HandleException(ex);
                return null;
            }
        }

        public bool Add(LhProfitFeeType lhProfitFeeType, out string error)
        {
            error = string.Empty;
            lhProfitFeeType.menuName = "客户利润分析";
            lhProfitFeeType.actionName = "添加费用类型";
            lhProfitFeeType.moduleName = ModelType.CoreManage.ToString();
            try
            {
                ResultMap result = LHHttpHelper.SendJsonData(this.Address + "cusfeetype/add", lhProfitFeeType);
                // A non-200 status returns false with the service's message. An exception also
                // returns false, but error stays empty and the message goes only to the log.
                if (result.status != 200)
                {
                    error = result.message;
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Logger.Write("新增客户利润费用类型出错：" + ex.Message);
                this.HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// Keeps Add's contract, posting to cusfeetype/update: false with the message on a bad
        /// status, and false with an empty error on an exception.
        /// </summary>
        public bool Update(LhProfitFeeType lhProfitFeeType, out string error)
        {
            error = string.Empty;
            lhProfitFeeType.menuName = "客户利润分析";
            lhProfitFeeType.actionName = "修改费用类型";
            lhProfitFeeType.moduleName = ModelType.CoreManage.ToString();
            try
            {
                ResultMap result = LHHttpHelper.SendJsonData(this.Address + "cusfeetype/update", lhProfitFeeType);
                if (result.status != 200)
                {
                    error = result.message;
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Logger.Write("修改客户利润费用类型出错：" + ex.Message);
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// Keeps Add's contract, posting to cusfeetype/del.
        /// </summary>
        public bool Delete(LhProfitFeeType lhProfitFeeType, out string error)
        {
            error = string.Empty;
            lhProfitFeeType.menuName = "客户利润分析";
            lhProfitFeeType.actionName = "删除费用类型";
            lhProfitFeeType.moduleName = ModelType.CoreManage.ToString();
            try
            {
                ResultMap result = LHHttpHelper.SendJsonData(this.Address + "cusfeetype/del", lhProfitFeeType);
                if (result.status != 200)
                {
                    error = result.message;
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Logger.Write("删除客户利润费用类型出错：" + ex.Message);
                this.HandleException(ex);
                return false;
            }

        }

        /// <summary>
        /// Pages through fees rather than fee types, posting to Profit/getprofee. The action label
        /// is the same one Get uses.
        /// </summary>
        public BasePageResponse<LhProfitFee> GetFees(
            BasePageReq<LhProfitFee> critertion, out string error)
        {
            error = string.Empty;
            critertion.menuName = "客户利润分析";
            critertion.actionName = "查询费用类型";
            critertion.moduleName = ModelType.CoreManage.ToString();
            try
            {
                ResultMap result = LHHttpHelper.SendJsonData(this.Address + "Profit/getprofee", critertion);
                // A non-200 status is logged and returns null with the message in error. Unlike
                // the bool methods, an exception here also fills error.
                if (result.status != 200)
                {
                    Logger.Write("查询客户利润费用出错：" + result.message);
                    error = result.message;
                    return null;
                }

                BasePageResponse<LhProfitFee> fees = result.GetDefaultData<BasePageResponse<LhProfitFee>>();

                return fees;

            }
            catch (Exception ex)
            {
                Logger.Write("查询客户利润费用类型出错：" + ex.Message);
                this.HandleException(ex);
                error = ex.Message;
                return null;

            }

        }

        /// <summary>
        /// Fee writes go to Profit paths and mirror the fee-type methods. They return false with a
        /// message on a non-200 status, and false with an empty error on an exception.
        /// </summary>
        public bool AddFee(LhProfitFee lhProfitFee, out string error)
        {
            error = string.Empty;
            lhProfitFee.menuName = "客户利润分析";
            lhProfitFee.actionName = "添加费用";
            lhProfitFee.moduleName = ModelType.CoreManage.ToString();
            try
            {
                ResultMap result = LHHttpHelper.SendJsonData(this.Address + "Profit/addfee", lhProfitFee);
                if (result.status != 200)
                {
                    error = result.message;
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Logger.Write("新增客户利润费用出错：" + ex.Message);
                this.HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// Same contract as AddFee, posting to Profit/updatefee.
        /// </summary>
        public bool UpdateFee(LhProfitFee lhProfitFee, out string error)
        {
            error = string.Empty;
            lhProfitFee.menuName = "客户利润分析";
            lhProfitFee.actionName = "修改费用";
            lhProfitFee.moduleName = ModelType.CoreManage.ToString();
            try
            {
                ResultMap result = LHHttpHelper.SendJsonData(this.Address + "Profit/updatefee", lhProfitFee);
                if (result.status != 200)
                {
                    error = result.message;
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Logger.Write("修改客户利润费用出错：" + ex.Message);
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// Same contract as AddFee, posting to Profit/delfee.
        /// </summary>
        public bool DeleteFee(LhProfitFee lhProfitFee, out string error)
        {
            error = string.Empty;
            lhProfitFee.menuName = "客户利润分析";
            lhProfitFee.actionName = "删除费用";
            lhProfitFee.moduleName = ModelType.CoreManage.ToString();
            try
            {
                ResultMap result = LHHttpHelper.SendJsonData(this.Address + "Profit/delfee", lhProfitFee);
                if (result.status != 200)
                {
                    error = result.message;
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Logger.Write("删除客户利润费用出错：" + ex.Message);
                this.HandleException(ex);
                return false;
            }

        }

        public bool ImportFee(List<LhProfitFee> lhProfitFees, out List<LhProfitFee> errorList)
        {
            errorList = new List<LhProfitFee>();
            // The whole list is serialized with Newtonsoft.Json into defaultString, so the request
            // sends one string field rather than an array.
            string defaultString = Newtonsoft.Json.JsonConvert.SerializeObject(lhProfitFees);
            BaseRequestModel model = new BaseRequestModel();
            model.defaultString = defaultString;
            model.menuName = "客户利润分析";
            model.actionName = "导入费用";
            model.moduleName = ModelType.CoreManage.ToString();
            try
            {
                ResultMap result = LHHttpHelper.SendJsonData(this.Address + "Profit/addallfee", model);
                // On a non-200 status errorList becomes the response payload decoded as a fee
                // list. On success it stays the empty list created above, and an exception also
                // leaves it empty.
                if (result.status != 200)
                {
                    errorList = result.GetDefaultData<List<LhProfitFee>>();
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Logger.Write("导入客户利润费用出错：" + ex.Message);
                HandleException(ex);
                errorList = new List<LhProfitFee>();
                return false;
            }
        }

        public bool AuditFee(List<LhProfitFee> lhProfitFees, out string error)
        {
            error = string.Empty;
            // Wraps the list the same way as ImportFee so the whole batch is audited in one
            // request.
            string defaultString = Newtonsoft.Json.JsonConvert.SerializeObject(lhProfitFees);
            BaseRequestModel model = new BaseRequestModel();
            model.defaultString = defaultString;
            model.menuName = "客户利润分析";
            model.actionName = "审核费用";
            model.moduleName = ModelType.CoreManage.ToString();
            try
            {
                ResultMap result = LHHttpHelper.SendJsonData(this.Address + "Profit/audit", model);
                // A non-200 status returns false with the message. An exception returns false with
                // error still empty, and the details go only to the log.
                if (result.status != 200)
                {
                    error = result.message;
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Logger.Write("审核客户利润费用出错：" + ex.Message);
                HandleException(ex);
                return false;
            }
        }
    }
}
