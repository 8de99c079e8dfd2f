/*
 * Wraps the fee-formula (price group) endpoints of a remote service: queries, a paged export,
 * save, update, end-date change, delete, a price check and activity-price updates. Each one posts
 * JSON to Address plus a route. Query results get start and end group names from CacheEntity on
 * the client side. For calculateType 4, followFee and followWeight are multiplied by 100. Write
 * methods return bool, and when the status is not 200 they hand back the service's list of
 * LhFeeFormula rows. Exceptions are logged, passed to HandleException and turned into an empty
 * result, null or false.
 */
using System;
using System.Collections.Generic;
using Midero.Entity;
using System.Linq;
using NORRAREL.Framework.Core;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using Midero.Cache;

namespace Midero.BLL
{
    public class LhFeeFormulaBll : BaseBll
    {
        /// <summary>
        /// 查询价格组
        /// </summary>
        /// <param name="address"></param>
        /// <param name="formula"></param>
        /// <returns></returns>
        private List<LhFeeFormula> GetData(string address, LhFeeFormula formula)
        {
            // This is the shared query path for GetFeeFormulaDetails and GetFeeFormulas. It stamps
            // menu and module names onto the caller's formula object, changing it in place. A
            // non-200 status, a null payload or an exception all give an empty list, never null.
            try
            {
                formula.menuName = MenuNameType.计费基础数据.ToString();
                formula.moduleName = ModelType.FeeEntityData.ToString();


                var response = LHHttpHelper.SendJsonData(Address + address, formula);

                if (response.status == 200)
                {
                    var lst = response.GetDefaultData<List<LhFeeFormula>>();

                    if (lst != null)
                    {
                        //循环计费类型：倍数计费时，金额和重量百分比 * 100
                        foreach (var t in lst)
                        {
                            // Names come from the local cache only. A code the cache lacks leaves
                            // the name null through the null-conditional.
                            t.startGroupName = CacheEntity.GetName<LhStartGroup>(t.startGroupCode, CacheType.LhStartGroup)?.groupName;
                            t.endGroupName = CacheEntity.GetName<LhEndGroup>(t.endGroupCode, CacheType.LhEndGroup)?.groupName;

                            if (t.calculateType == 4)
                            {
                                // Worked example: with calculateType 4, a followFee of 0.05 from
                                // the service becomes 5 and a followWeight of 0.1 becomes 10.
                                t.followFee *= 100;
                                t.followWeight *= 100;
                            }
                        }
                        // OrderBy is a stable sort, so rows with the same startWeight keep the
                        // order the service returned.
                        return lst.OrderBy(o => o.startWeight).ToList();
                    }
                    else
                        return new List<LhFeeFormula>();
                }
                else
                    return new List<LhFeeFormula>();
            }
            catch (Exception ex)
            {
                Logger.Write(address + "查询出错：" + ex.Message);
                HandleException(ex);
                return new List<LhFeeFormula>();
            }
        }

        /// <summary>
        /// 导出查询
        /// </summary>
        /// <param name="basePageReq"></param>
        /// <returns></returns>
        public List<LhFeeFormula> GetFeeFormulaDetailsForExport(BasePageReq<LhFeeFormula> basePageReq)
        {
            // The export fetches every page, 500 rows at a time. pageIndex starts at 0 because the
            // loop increments it before each request, so the first call asks for page 1. The
            // caller's request object is changed in place.
            basePageReq.pageIndex = 0;
            basePageReq.pageSize = 500;
            int pageTotal = 0;
            int pageCurrent = 0;
            List<LhFeeFormula> allLhFeeFormulas = new List<LhFeeFormula>();

            //新起始 新目的
            List<LhStartGroup> listStartGroup = new List<LhStartGroup>();
            List<LhEndGroup> listEndGrop = new List<LhEndGroup>();
            // When the criteria name a login org that differs from the current user's station,
            // that org's start and end groups are fetched first for name lookup. This code sits
            // outside the try, so a null critertion throws to the caller instead of being caught.
            if (!string.IsNullOrEmpty(basePageReq.critertion.loginOrgCode) && basePageReq.critertion.loginOrgCode != AuthManager.AuthUserInfo.StationId)
            {
                //新起始 新目的
                listStartGroup = new LhStartGroupBll().GetStartGroups(basePageReq.critertion.loginOrgCode);
                listEndGrop = new LhEndGroupBll().GetEndGroups(basePageReq.critertion.loginOrgCode);
            }
            try
            {
                do
                {
                    basePageReq.pageIndex++;
                    // From the second page on, versionNoLog is set to 2. Page 1 goes out with
                    // whatever value the caller set.
                    if (basePageReq.pageIndex != 1)
                    {
                        basePageReq.versionNoLog = 2;
                    }

                    var response = LHHttpHelper.SendJsonData(Address + "FeeFormula/GetFeeFormulaPage", basePageReq);

                    if (response.status == 200)
                    {
                        var result = response.GetDefaultData<BasePageResponse<LhFeeFormula>>();

                        if (result != null)
                        {
                            // The loop runs while the returned pageIndex is below totalPageCount.
                            // With totalPageCount 3, it requests pages 1, 2 and 3 and then stops.
                            // If the service reports 0 pages, the first page ends the loop.
                            pageCurrent = result.pageIndex;
                            pageTotal = result.totalPageCount;
                            foreach (var t in result.objLst)
                            {
                                // Duplicates across pages are dropped with List.Contains, which
                                // compares using LhFeeFormula's Equals.
                                if (!allLhFeeFormulas.Contains(t))
                                {
                                    allLhFeeFormulas.Add(t);
                                }
                            }
                        }
                        else
                            throw new Exception("第" + basePageReq.pageIndex + "页数据为空");
                    }
                    else
                        throw new Exception("第" + basePageReq.pageIndex + "页查询失败：" + response.message);
                } while (pageCurrent < pageTotal);

                foreach (var t in allLhFeeFormulas)
                {
                    t.startGroupName = CacheEntity.GetName<LhStartGroup>(t.startGroupCode, CacheType.LhStartGroup)?.groupName;
                    t.endGroupName = CacheEntity.GetName<LhEndGroup>(t.endGroupCode, CacheType.LhEndGroup)?.groupName;

                    // The same scaling as in GetData, applied once after all pages are gathered.
                    if (t.calculateType == 4)
                    {
                        t.followFee *= 100;
                        t.followWeight *= 100;
                    }
                }
                //队列中有始发组或目的组名称导出为空，需按新的城市和流向重新获取组名称
                if ((listStartGroup.Count > 0 || listEndGrop.Count > 0))
                {
                    foreach (var item in allLhFeeFormulas)
                    {
                        item.startGroupName = listStartGroup.FirstOrDefault(f => f.groupCode == item.startGroupCode)?.groupName;
                        item.endGroupName = listEndGrop.FirstOrDefault(f => f.groupCode == item.endGroupCode)?.groupName;
                    }
                }
                return allLhFeeFormulas;
            }
            catch (Exception ex)
            {
                Logger.Write("导出价格表出错：" + ex.Message);

                HandleException(ex);

                return new List<LhFeeFormula>();
            }
        }

        /// <summary>
        /// 查询价格组明细
        /// </summary>
        /// <param name="formula"></param>
        /// <returns></returns>
        public List<LhFeeFormula> GetFeeFormulaDetails(LhFeeFormula formula)
        {
            formula.actionName = "查询价格组明细";

            return GetData("FeeFormula/GetFeeFormulaDetails", formula);
        }

        /// <summary>
        /// 查询价格组汇总
        /// </summary>
        /// <param name="formula"></param>
        /// <returns></returns>
        public List<LhFeeFormula> GetFeeFormulas(LhFeeFormula formula)
        {
            formula.actionName = "查询价格组汇总";

            return GetData("FeeFormula/GetFeeFormula", formula);
        }
        /// <summary>
        /// 删除价格组
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool DeleteFormulas(List<LhFeeFormula> list, out List<LhFeeFormula> errorList)
        {
            // errorList starts empty, so it is set on every path. On a non-200 response it is
            // replaced by the service's payload.
            errorList = new List<LhFeeFormula>();
            try
            {
                // Every row is stamped with the current user's station as createOrgCode before
                // sending, which changes the caller's list.
                list.ForEach(f => f.createOrgCode = AuthManager.AuthUserInfo.StationId);
                string requestJson = JsonConvert.SerializeObject(list);
                BaseRequestModel requestModel = new BaseRequestModel();
                requestModel.defaultString = requestJson;
                requestModel.menuName = MenuNameType.计费基础数据.ToString();
                requestModel.actionName = "删除价格组";
                requestModel.moduleName = ModelType.FeeEntityData.ToString();


                var response = LHHttpHelper.SendJsonData(Address + "FeeFormula/DeleteFeeFormulas", requestModel);

                if (response.status != 200)
                {
                    errorList = response.GetDefaultData<List<LhFeeFormula>>();
                }
                // Success is exactly status 200. Any other status returns false after the payload
                // has been read into errorList.
                return response.status == 200;
            }
            catch (Exception ex)
            {

                errorList = new List<LhFeeFormula>();
                Logger.Write("删除价格表出错：" + ex.Message);

                HandleException(ex);

                return false;
            }
        }

        /// <summary>
        /// 查询价格组明细(审核页面，含有修改标志)
        /// </summary>
        /// <param name="formula"></param>
        /// <returns></returns>
        public List<LhFeeFormula> GetFeeFormulasUpdate(LhFeeFormula formula)
        {
            // Unlike GetData, results keep the service's order, calculateType 4 values are not
            // scaled, and the action name is stamped here rather than by the caller.
            try
            {
                formula.menuName = MenuNameType.计费基础数据.ToString();
                formula.actionName = "查询价格组汇总";
                formula.moduleName = ModelType.FeeEntityData.ToString();


                var response = LHHttpHelper.SendJsonData(Address + "FeeFormula/FindDetailsGroup", formula);

                if (response.status != 200)
                    return new List<LhFeeFormula>();

                var lst = response.GetDefaultData<List<LhFeeFormula>>();

                if (lst == null)
                    return new List<LhFeeFormula>();

                foreach (var t in lst)
                {
                    t.startGroupName = CacheEntity.GetName<LhStartGroup>(t.startGroupCode, CacheType.LhStartGroup)?.groupName;
                    t.endGroupName = CacheEntity.GetName<LhEndGroup>(t.endGroupCode, CacheType.LhEndGroup)?.groupName;
                }

                return lst;
            }
            catch (Exception ex)
            {
                Logger.Write("查询价格表出错：" + ex.Message);

                HandleException(ex);

                return new List<LhFeeFormula>();
            }
        }

        /// <summary>
        /// 保存价格表
        /// </summary>
        /// <param name="listFormulas"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool SaveFeeFormula(List<LhFeeFormula> listFormulas, out List<LhFeeFormula> list)
        {
            try
            {
                string requestJson = JsonConvert.SerializeObject(listFormulas);
                BaseRequestModel requestModel = new BaseRequestModel();
                requestModel.defaultString = requestJson;
                requestModel.menuName = MenuNameType.计费基础数据.ToString();
                requestModel.actionName = "新增价格表";
                requestModel.moduleName = ModelType.FeeEntityData.ToString();

                // list is set to an empty list before the request. The service payload replaces it
                // only on a non-200 status, and the catch assigns a fresh empty list.
                list = new List<LhFeeFormula>();
                var response = LHHttpHelper.SendJsonData(Address + "FeeFormula/SaveFeeFormula", requestModel);

                if (response.status != 200)
                {
                    // On rejection, the response payload is read as the list of LhFeeFormula rows
                    // the service returned.
                    list = response.GetDefaultData<List<LhFeeFormula>>();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                list = new List<LhFeeFormula>();
                Logger.Write("保存价格表出错：" + ex.Message);

                HandleException(ex);

                return false;
            }
        }

        /// <summary>
        /// 修改价格表
        /// </summary>
        /// <param name="updateReq"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool SaveFeeFormula(UpdatePriceRequest updateReq, out List<LhFeeFormula> list)
        {
            try
            {
                list = new List<LhFeeFormula>();
                updateReq.menuName = MenuNameType.计费基础数据.ToString();
                updateReq.actionName = "修改价格组";
                updateReq.moduleName = ModelType.FeeEntityData.ToString();


                var response = LHHttpHelper.SendJsonData(Address + "FeeFormula/UpdateFeeFormulaLst", updateReq);

                if (response.status != 200)
                {
                    // A 502 response carries a message in the DATA value instead of a row list.
                    // The message is wrapped in one LhFeeFormula with empty group codes and the
                    // text in remark, so the out list has the same type either way. If DATA is
                    // absent, remark is an empty string.
                    if(response.status==502)
                    {
                        string remark = response.values.ContainsKey(ResultMap.DATA) ? response.values[ResultMap.DATA].ToString() : "";
                        LhFeeFormula formula = new LhFeeFormula();
                        formula.endGroupCode = "";
                        formula.startGroupCode = "";
                        formula.remark = remark;
                        list.Add(formula);
                        return false;
                    }
                    // Any other non-200 status reads the payload as rows from the service.
                    list = response.GetDefaultData<List<LhFeeFormula>>();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                list = new List<LhFeeFormula>();
                Logger.Write("修改价格表出错：" + ex.Message);

                HandleException(ex);

                return false;
            }
        }

        /// <summary>
        /// 修改价格表结束时间
        /// </summary>
        /// <param name="updateReq"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool SaveFeeFormulaEndTime(UpdatePriceRequest updateReq, out List<LhFeeFormula> list)
        {
            try
            {
                list = new List<LhFeeFormula>();
                updateReq.menuName = MenuNameType.计费基础数据.ToString();
                updateReq.actionName = "修改失效时间";
                updateReq.moduleName = ModelType.FeeEntityData.ToString();


                var response = LHHttpHelper.SendJsonData(Address + "FeeFormula/updateEndDateFee", updateReq);

                if (response.status != 200)
                {
                    // The 502 handling matches the update method: the DATA text becomes the remark
                    // of one placeholder row with empty group codes.
                    if (response.status == 502)
                    {
                        string remark = response.values.ContainsKey(ResultMap.DATA) ? response.values[ResultMap.DATA].ToString() : "";
                        LhFeeFormula formula = new LhFeeFormula();
                        formula.endGroupCode = "";
                        formula.startGroupCode = "";
                        formula.remark = remark;
                        list.Add(formula);
                        return false;
                    }
                    list = response.GetDefaultData<List<LhFeeFormula>>();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                list = new List<LhFeeFormula>();
                Logger.Write("修改失效时间出错：" + ex.Message);

                HandleException(ex);

                return false;
            }
        }

        /// <summary>
        /// 检查价格组
        /// </summary>
        /// <param name="formula"></param>
        /// <returns></returns>
        public CheckPriceResult CheckPriceByStartGroup(LhFeeFormula formula)
        {
            try
            {
                formula.menuName = MenuNameType.计费基础数据.ToString();
                formula.actionName = "检查价格组";
                formula.moduleName = ModelType.FeeEntityData.ToString();


                var response = LHHttpHelper.SendJsonData(Address + "FeeFormula/CheckPrice", formula);
                var model = new CheckPriceResult();
                // A non-200 status is only logged and returns a new, empty CheckPriceResult. An
                // exception returns null, so callers must check for null as well as inspect the
                // result.
                if (response.status != 200)
                {
                    Logger.Write( response.message);
                }
                else

                     model = response.GetDefaultData<CheckPriceResult>();
                return model;
            }
            catch (Exception ex)
            {
                Logger.Write("检查价格表出错：" + ex.Message);

                HandleException(ex);

                return null;
            }
        }

        /// <summary>
        /// Returns the cached end groups used by the given formulas, one per distinct endGroupCode,
        /// in first-seen order, each with IsVisiable set to true. Codes not found in
        /// CacheEntity.EndGroups are skipped. Both branches of the Count check run the same lookup,
        /// so an empty cache yields an empty list.
        /// </summary>
        public List<LhEndGroup> GetMatEffectiveEndGroups(List<LhFeeFormula> list)
        {
            if (list.Count == 0)
                return new List<LhEndGroup>();

            var temp = new List<LhEndGroup>();
            var newlist = new List<LhFeeFormula>();
            foreach (var formula in list)
            {
                // Only the first formula for each endGroupCode is kept. For example, codes A, B, A
                // give the list A, B.
                var model = newlist.FirstOrDefault(f => f.endGroupCode == formula.endGroupCode);
                if (model == null)
                {
                    newlist.Add(formula);
                }
            }
            if (CacheEntity.EndGroups.Count == 0)
            {
                var listEndGroups = CacheEntity.EndGroups.Values.Cast<LhEndGroup>().ToList();
                temp.AddRange(newlist.Select(l => listEndGroups.FirstOrDefault(f => f.groupCode == l.endGroupCode)).Where(model => model != null));
            }
            else
            {
                var listEndGroups = CacheEntity.EndGroups.Values.Cast<LhEndGroup>().ToList();
                temp.AddRange(newlist.Select(l => listEndGroups.FirstOrDefault(f => f.groupCode == l.endGroupCode)).Where(model => model != null));
            }
            temp.ForEach(f => f.IsVisiable = true);
            return temp;
        }
        /// <summary>
        /// 更新活动价格
        /// </summary>
        /// <param name="updateReq"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool UpdateActivFee(List<UpdatePriceRequest> updateReq, out string error)
        {
            try
            {
                error = string.Empty;
                // Unlike the other methods, no menu, action or module names are set, and the list
                // itself is posted as the body. On a non-200 status error holds the server
                // message; on an exception it holds the exception message.
                var response = LHHttpHelper.SendJsonData(Address + "FeeFormula/updateActivFee", updateReq);

                if (response.status != 200)
                {
                    error = response.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                Logger.Write("新增活动价格：" + ex.Message);

                HandleException(ex);

                return false;
            }
        }
    }
}
