/*
 * Client-side access to the average-weight fee formula (price group) endpoints under
 * FeeAverageWeight. Each method posts one JSON request through LHHttpHelper to the service at
 * Address and turns the ResultMap into a bool, a list or a page. The query, delete and both save
 * calls label the request with the 小件价格管理 menu, an action name and the Web module before sending
 * it. SavePrice, UpdatePrice, DeletePrice, SelectPrice and CheckPrice send the caller's request
 * unchanged. Only status 200 counts as success: failed items or the message come back through
 * out/ref parameters, and exceptions are caught and passed to HandleException.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using Midero.Entity;
using NORRAREL.Framework.Core;
using Midero.Cache;

namespace Midero.BLL
{
    public class LhAverageWeightFeeFormulaBll : BaseBll
    {
        /// <summary>
        /// Shared query path. It labels the request and posts it to Address plus the given relative
        /// path. On status 200 it fills each row's startGroupName from the start-group cache and
        /// returns the rows sorted by startFloatWeight ascending; for example, rows with weights 3,
        /// 1, 2 come back as 1, 2, 3. A non-200 status, missing data or any exception yields an
        /// empty list rather than null.
        /// </summary>
        private List<LhAverageWeightFeeFormula> GetData(string address, LhAverageWeightFeeFormula formula)
        {
            try
            {
                // The formula passed in is modified here, so the caller's object keeps these menu
                // and module values after the call.
                formula.menuName = MenuNameType.小件价格管理.ToString();
                formula.moduleName = ModelType.Web.ToString();
                ResultMap response = LHHttpHelper.SendJsonData(Address + address, formula);
                if (response.status == 200)
                {
                    List<LhAverageWeightFeeFormula> result = response.GetDefaultData<List<LhAverageWeightFeeFormula>>();
                    if (result != null)
                    {
                        foreach (var priceDetail in result)
                        {
                            // A code that is not in the cache leaves startGroupName null through
                            // the null-conditional access instead of throwing.
                            priceDetail.startGroupName =
                                CacheEntity.GetName<LhStartGroup>(priceDetail.startGroupCode, CacheType.StartGroup)?.groupName;
                        }

                        return result.OrderBy(o => o.startFloatWeight).ToList();
                    }

                    return new List<LhAverageWeightFeeFormula>();
                }

                return new List<LhAverageWeightFeeFormula>();
            }
            catch (Exception ex)
            {
                // The relative path is logged so the failing endpoint can be told apart.
                Logger.Write(address + "查询出错：" + ex.Message);
                HandleException(ex);
                return new List<LhAverageWeightFeeFormula>();
            }
        }

        /// <summary>
        /// 获取价格表所属的计费模型
        /// </summary>
        /// <param name="formula"></param>
        /// <returns></returns>
        public List<LhAverageWeightFeeFormula> GetFeeFormulaDetails(LhAverageWeightFeeFormula formula)
        {
            // Only the action name is set here; GetData adds the menu and module names before
            // sending.
            formula.actionName = "查询价格组明细";
            return GetData("FeeAverageWeight/GetFeeFormulaDetails", formula);

        }

        /// <summary>
        /// 执行批量删除
        /// </summary>
        /// <param name="list"></param>
        /// <param name="errorList"></param>
        /// <returns></returns>
        public bool DeleteFormulas(List<LhAverageWeightFeeFormula> list, out List<LhAverageWeightFeeFormula> errorList)
        {
            // errorList starts empty so it is always assigned; on a non-200 status it is replaced
            // by the items the service returns as failed.
            errorList = new List<LhAverageWeightFeeFormula>();
            try
            {
                // Every item is stamped with the logged-in user's station as createOrgCode, which
                // also changes the caller's list objects.
                list.ForEach(f => f.createOrgCode = AuthManager.AuthUserInfo.StationId);
                // The list is serialized to a JSON string and carried in defaultString of a
                // BaseRequestModel, so the service receives it as text inside the labelled wrapper
                // rather than as the body itself.
                string str = JsonConvert.SerializeObject(list);
                BaseRequestModel queryModel = new BaseRequestModel();
                queryModel.defaultString = str;
                queryModel.menuName = MenuNameType.小件价格管理.ToString();
                queryModel.actionName = "删除价格组";
                queryModel.moduleName = ModelType.Web.ToString();
                ResultMap response = LHHttpHelper.SendJsonData(Address + "FeeAverageWeight/DeleteFeeFormulas", queryModel);
                if (response.status != 200)
                {
                    errorList = response.GetDefaultData<List<LhAverageWeightFeeFormula>>();
                }
                return response.status == 200;
            }
            catch (Exception ex)
            {
                // After an exception the caller gets false with an empty error list.
                errorList = new List<LhAverageWeightFeeFormula>();
                Logger.Write("删除价格表出错：" + ex.Message);
                HandleException(ex);

                return false;
            }
        }

        /// <summary>
        /// 保存运单价格表
        /// </summary>
        /// <param name="listFormulas">价格列表</param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool SaveFeeFormula(List<LhAverageWeightFeeFormula> listFormulas, ref List<LhAverageWeightFeeFormula> list)
        {
            try
            {
                // Uses the same wrapper format as DeleteFormulas, but the items are sent without
                // stamping createOrgCode.
                string str = JsonConvert.SerializeObject(listFormulas);
                BaseRequestModel queryModel = new BaseRequestModel();
                queryModel.defaultString = str;
                queryModel.menuName = MenuNameType.小件价格管理.ToString();
                queryModel.actionName = "新增价格表";
                queryModel.moduleName = ModelType.Web.ToString();
                // list is reset before the call, so on success the caller's reference points to an
                // empty list instead of its old contents.
                list = new List<LhAverageWeightFeeFormula>();
                ResultMap response = LHHttpHelper.SendJsonData(Address + "FeeAverageWeight/SaveFeeFormula", queryModel);
                if (response.status != 200)
                {
                    list = response.GetDefaultData<List<LhAverageWeightFeeFormula>>();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                list = new List<LhAverageWeightFeeFormula>();
                Logger.Write("保存价格表出错：" + ex.Message);
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// 保存运单价格表
        /// </summary>
        /// <param name="updateReq"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool SaveFeeFormula(UpdatePriceRequest updateReq, ref List<LhAverageWeightFeeFormula> list)
        {
            try
            {
                list = new List<LhAverageWeightFeeFormula>();
                updateReq.menuName = MenuNameType.小件价格管理.ToString();
                updateReq.actionName = "修改价格组";
                updateReq.moduleName = ModelType.Web.ToString();
                // This overload labels the caller's UpdatePriceRequest in place and posts it
                // directly, without wrapping it in defaultString.
                ResultMap response = LHHttpHelper.SendJsonData(Address + "FeeAverageWeight/UpdateFeeFormulaLst", updateReq);
                if (response.status != 200)
                {
                    // For status 502 the data entry is read as text instead of a list. It is
                    // wrapped into a single formula with empty group codes and that text as its
                    // remark, so the caller still gets a list whose first remark explains the
                    // failure. An absent data key gives an empty remark.
                    if (response.status == 502)
                    {
                        var gsRemark = response.values.ContainsKey(ResultMap.DATA) ? response.values[ResultMap.DATA].ToString() : "";
                        LhAverageWeightFeeFormula gs = new LhAverageWeightFeeFormula();
                        gs.endGroupCode = "";
                        gs.startGroupCode = "";
                        gs.remark = gsRemark;
                        list.Add(gs);
                        return false;
                    }
                    else
                    {
                        // Any other failure status returns the service's list of rejected
                        // formulas.
                        list = response.GetDefaultData<List<LhAverageWeightFeeFormula>>();
                        return false;
                    }

                }
                return true;
            }
            catch (Exception ex)
            {
                list = new List<LhAverageWeightFeeFormula>();
                Logger.Write("修改价格表出错：" + ex.Message);
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// The request is sent exactly as the caller built it, with no labels added. errorList
        /// stays null on success and after an exception, and holds the service's failed items only
        /// for a non-200 status, so callers must check it for null.
        /// </summary>
        public bool SavePrice(AverageFeeFormulaRequest request, out List<LhAverageWeightFeeFormula> errorList)
        {
            errorList = null;
            try
            {
                ResultMap response = LHHttpHelper.SendJsonData(Address + "FeeAverageWeight/save", request);
                if (response.status != 200)
                {
                    errorList = response.GetDefaultData<List<LhAverageWeightFeeFormula>>();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Write("保存价格表出错：" + ex.Message);
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// Same contract as SavePrice, but the request is posted to the update endpoint.
        /// </summary>
        public bool UpdatePrice(AverageFeeFormulaRequest request, out List<LhAverageWeightFeeFormula> errorList)
        {
            errorList = null;
            try
            {
                List<LhAverageWeightFeeFormula> list = new List<LhAverageWeightFeeFormula>();
                ResultMap response = LHHttpHelper.SendJsonData(Address + "FeeAverageWeight/update", request);
                if (response.status != 200)
                {
                    errorList = response.GetDefaultData<List<LhAverageWeightFeeFormula>>();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Write("更新价格表出错：" + ex.Message);
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// error holds the service message only when the status is not 200; it stays null on
        /// success and when an exception is caught.
        /// </summary>
        public bool DeletePrice(AverageFeeFormulaRequest req, out string error)
        {
            error = null;
            try
            {
                ResultMap response = LHHttpHelper.SendJsonData(Address + "FeeAverageWeight/delete", req);
                if (response.status != 200)
                {
                    error = response.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Write("删除价格表出错：" + ex.Message);
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// On status 200 the service's page is returned when it carries a row list. A 200 response
        /// without data or without objLst becomes a new page with an empty objLst. A non-200 status
        /// or an exception returns a new page whose objLst is not set here, and the exception path
        /// writes nothing to Logger.
        /// </summary>
        public BasePageResponse<LhAverageWeightFeeFormula> SelectPrice(BasePageReq<LhAverageWeightFeeFormula> req)
        {
            try
            {
                BasePageResponse<LhAverageWeightFeeFormula> pageResp = new BasePageResponse<LhAverageWeightFeeFormula>();
                ResultMap response = LHHttpHelper.SendJsonData(Address + "FeeAverageWeight/getAverageFormulaPage", req);
                if (response.status == 200)
                {
                    BasePageResponse<LhAverageWeightFeeFormula> list = response.GetDefaultData<BasePageResponse<LhAverageWeightFeeFormula>>();
                    if (list?.objLst == null)
                    {
                        pageResp.objLst = new List<LhAverageWeightFeeFormula>();
                        return pageResp;
                    }
                    return list;
                }
                return pageResp;
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return new BasePageResponse<LhAverageWeightFeeFormula>();
            }
        }


        /// <summary>
        /// Returns the end groups the service reports for the request on status 200, and null for
        /// any other status or after an exception.
        /// </summary>
        public List<LhEndGroup> CheckPrice(AverageFeeFormulaRequest request)
        {
            try
            {
                ResultMap response = LHHttpHelper.SendJsonData(Address + "FeeAverageWeight/checkPrice", request);
                if (response.status == 200)
                {
                    List<LhEndGroup> list = response.GetDefaultData<List<LhEndGroup>>();
                    return list;
                }
                return null;
            }
            catch (Exception ex)
            {
                Logger.Write("检查均重省份出错：" + ex.Message);
                HandleException(ex);
                return null;
            }
        }
    }
}
