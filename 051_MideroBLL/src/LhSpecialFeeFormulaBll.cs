/*
 * Wraps the special-line price-table endpoints of the service at Address. Most methods stamp the
 * request with menu, action and module names, post it as JSON through LHHttpHelper, and turn the
 * ResultMap into entities or a success flag. Query results are decorated locally before they are
 * returned: start and end group names come from CacheEntity, MatchName fills productName from the
 * product-type list, and GetData and the export scale follow values for calculateType 4.
 * Exceptions are logged and passed to HandleException, and the methods then return an empty list,
 * false or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Midero.Entity;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json;
using Midero.Cache;

namespace Midero.BLL
{
    public class LhSpecialFeeFormulaBll : BaseBll
    {
        /// <summary>
        /// 价格表查询
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        private List<LhFeeFormula> GetData(string address, LhFeeFormula formula)
        {
            // This is the shared query path for GetFeeFormulaDetails and GetFeeFormulas, and
            // address is appended to Address. A non-200 status or null data yields an empty list
            // without logging. Otherwise each row is decorated and the list is returned sorted by
            // startWeight ascending.
            try
            {
                formula.menuName = MenuNameType.价格管理.ToString();
                formula.moduleName = ModelType.专线价格.ToString();

                ResultMap rm = LHHttpHelper.SendJsonData(Address + address, formula);

                if (rm.status != 200)
                {
                    return new List<LhFeeFormula>();
                }

                List<LhFeeFormula> lstFeeFormula = rm.GetDefaultData<List<LhFeeFormula>>();
                if (lstFeeFormula == null)
                {
                    return new List<LhFeeFormula>();
                }

                foreach (var model in lstFeeFormula)
                {
                    // If GetName yields null for a code, the ?. leaves the name null instead of
                    // throwing.
                    model.startGroupName = CacheEntity.GetName<LhStartGroup>(model.startGroupCode, CacheType.startgroup)?.groupName;
                    model.endGroupName = CacheEntity.GetName<LhEndGroup>(model.endGroupCode, CacheType.endgroup)?.groupName;
                    if(model.calculateType == 4)
                    {
                        // Only calculateType 4 is scaled: for example, a followFee of 0.05 comes
                        // back as 5. GetFeeFormulasUpdate skips this step, so its values stay
                        // unscaled.
                        model.followFee = model.followFee * 100;
                        model.followWeight = model.followWeight * 100;
                    }
                }

                // MatchName sets productName on these same objects, so its return value is not
                // needed here.
                MatchName(lstFeeFormula);

                List<LhFeeFormula> lst = lstFeeFormula.OrderBy(o => o.startWeight).ToList();

                return lst;
            }
            catch (Exception ex)
            {
                Logger.Write(address + "查询出错：" + ex.Message);
                HandleException(ex);
                return new List<LhFeeFormula>();
            }
        }

        /// <summary>
        /// 价格表全部查询
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public List<LhFeeFormula> GetFeeFormulaDetailsForExport(BasePageReq<LhFeeFormula> basePageReq)
        {
            // pageIndex starts at 0 because the loop increments it before each request, so the
            // first call asks for page 1 with up to 500 rows.
            basePageReq.pageIndex = 0;
            basePageReq.pageSize = 500;
            int total = 0;
            int index = 0;
            List<LhFeeFormula> allDetail = new List<LhFeeFormula>();
            List<LhStartGroup> groups = new List<LhStartGroup>();
            List<LhEndGroup> endgroups = new List<LhEndGroup>();
            // When the criterion names an org other than the logged-in station, that org's own
            // start and end groups are fetched. These lookups run before the try block, so an
            // exception from them reaches the caller instead of being logged here.
            if (!string.IsNullOrEmpty(basePageReq.critertion.loginOrgCode) && basePageReq.critertion.loginOrgCode != AuthManager.AuthUserInfo.StationId)
            {
                groups = new LhStartGroupBll().GetStartGroups(basePageReq.critertion.loginOrgCode);
                endgroups = new LhEndGroupBll().GetEndGroups(basePageReq.critertion.loginOrgCode);
            }
            try
            {
                do
                {
                    basePageReq.pageIndex++;
                    // Only the first page request keeps the caller's versionNoLog value; every
                    // later page sends 2.
                    if (basePageReq.pageIndex != 1)
                    {
                        basePageReq.versionNoLog = 2;
                    }
                    ResultMap rm = LHHttpHelper.SendJsonData(Address + "FeeSpecialFormula/GetFeeFormulaPage", basePageReq);
                    // A failed page, or one without data, stops the export with an error, so a
                    // partial result is never returned as if it were complete.
                    if (rm.status == 200)
                    {
                        BasePageResponse<LhFeeFormula> data = rm.GetDefaultData<BasePageResponse<LhFeeFormula>>();
                        if (data != null)
                        {
                            // The loop runs on the server's own page counters. With totalPageCount
                            // 3, pages 1 and 2 continue because 1 < 3 and 2 < 3, and page 3 stops
                            // the loop. A totalPageCount of 0 stops after the first request.
                            index = data.pageIndex;
                            total = data.totalPageCount;
                            foreach (LhFeeFormula obj in data.objLst)
                            {
                                // Contains skips a row that is already present by LhFeeFormula's
                                // equality, so a row repeated across pages is kept once.
                                if (!allDetail.Contains(obj))
                                {
                                    allDetail.Add(obj);
                                }
                            }
                        }
                        else
                        {
                            throw new Exception("第" + basePageReq.pageIndex + "页数据为空");
                        }
                    }
                    else
                    {
                        throw new Exception(rm.message);
                    }
                } while (index < total);

                foreach (var model in allDetail)
                {
                    model.startGroupName = CacheEntity.GetName<LhStartGroup>(model.startGroupCode, CacheType.startgroup)?.groupName;
                    model.endGroupName = CacheEntity.GetName<LhEndGroup>(model.endGroupCode, CacheType.endgroup)?.groupName;
                    if (model.calculateType == 4)
                    {
                        model.followFee = model.followFee * 100;
                        model.followWeight = model.followWeight * 100;
                    }
                }
                // If either org-specific list is non-empty, both names on every row are replaced
                // from those lists. A code that is absent from its list ends with a null name,
                // even if the cache had one.
                if (groups.Count > 0 || endgroups.Count > 0)
                {
                    foreach (var formula in allDetail)
                    {
                        formula.startGroupName = groups.FirstOrDefault(f => f.groupCode == formula.startGroupCode)?.groupName;
                        formula.endGroupName = endgroups.FirstOrDefault(f => f.groupCode == formula.endGroupCode)?.groupName;
                    }
                }
                
                MatchName(allDetail);

                // Unlike GetData, the export keeps the server's page order and is not sorted by
                // startWeight.
                return allDetail;
            }
            catch (Exception ex)
            {
                Logger.Write("导出价格表出错：" + ex.Message);
                HandleException(ex);
                return new List<LhFeeFormula>();
            }
        }

        /// <summary>
        /// 价格表明细查询
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public List<LhFeeFormula> GetFeeFormulaDetails(LhFeeFormula formula)
        {
            // Only actionName is set here; GetData fills in the menu and module names.
            formula.actionName = "查询价格组明细";
            return GetData("FeeSpecialFormula/GetFeeFormulaDetails", formula);
        }

        /// <summary>
        /// This uses the same GetData path as GetFeeFormulaDetails but a different endpoint and
        /// action name.
        /// </summary>
        public List<LhFeeFormula> GetFeeFormulas(LhFeeFormula formula)
        {
            formula.actionName = "查询价格组汇总";
            return GetData("FeeSpecialFormula/GetFeeFormula", formula);
        }

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="list"></param>
        /// <param name="errorList"></param>
        /// <returns></returns>
        public bool DeleteFormulas(List<LhFeeFormula> list, out List<LhFeeFormula> errorList)
        {
            // All rows are sent in one request, serialized into defaultString. The method returns
            // true only for status 200, and otherwise errorList holds whatever rows the response
            // data carries.
            errorList = new List<LhFeeFormula>();
            try
            {
                // This overwrites createOrgCode on the caller's own objects with the current
                // station before serializing.
                list.ForEach(f => f.createOrgCode = AuthManager.AuthUserInfo.StationId);
                string defaultString = JsonConvert.SerializeObject(list);
                BaseRequestModel request = new BaseRequestModel();
                request.defaultString = defaultString;
                request.menuName = MenuNameType.价格管理.ToString();
                request.actionName = "删除价格组";
                request.moduleName = ModelType.专线价格.ToString();

                ResultMap rm = LHHttpHelper.SendJsonData(Address + "FeeSpecialFormula/DeleteFeeFormulas", request);
                if (rm.status != 200)
                {
                    errorList = rm.GetDefaultData<List<LhFeeFormula>>();
                }
                return rm.status == 200;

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
        /// This has the same flow as GetData but a different endpoint. Group and product names are
        /// filled, but there is no calculateType 4 scaling and no sorting, so callers get raw
        /// follow values in server order.
        /// </summary>
        public List<LhFeeFormula> GetFeeFormulasUpdate(LhFeeFormula formula)
        {
            try
            {
                formula.menuName = MenuNameType.价格管理.ToString();
                formula.actionName = "查询价格组汇总";
                formula.moduleName = ModelType.专线价格.ToString();

                ResultMap rm = LHHttpHelper.SendJsonData(Address + "FeeSpecialFormula/FindDetailsGroup", formula);

                if (rm.status != 200)
                {
                    return new List<LhFeeFormula>();
                }

                List<LhFeeFormula> lstFeeFormula = rm.GetDefaultData<List<LhFeeFormula>>();
                if (lstFeeFormula == null)
                {
                    return new List<LhFeeFormula>();
                }

                foreach (var model in lstFeeFormula)
                {
                    model.startGroupName = CacheEntity.GetName<LhStartGroup>(model.startGroupCode, CacheType.startgroup)?.groupName;
                    model.endGroupName = CacheEntity.GetName<LhEndGroup>(model.endGroupCode, CacheType.endgroup)?.groupName;
                }

                MatchName(lstFeeFormula);

                return lstFeeFormula;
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
        /// <param name="formula"></param>
        /// <returns></returns>
        public bool SaveFeeFormula(List<LhFeeFormula> listFormulas, out List<LhFeeFormula> list)
        {
            // The whole list is serialized into defaultString and saved in one request. On
            // failure, the out list is taken from the response data, presumably the rows the
            // server rejected.
            try
            {
                string defaultString = JsonConvert.SerializeObject(listFormulas);
                BaseRequestModel request = new BaseRequestModel();
                request.defaultString = defaultString;
                request.menuName = MenuNameType.价格管理.ToString();
                request.actionName = "新增价格表";
                request.moduleName = ModelType.专线价格.ToString();

                // On success the out list stays empty; only a non-200 response replaces it.
                list = new List<LhFeeFormula>();
                ResultMap rm = LHHttpHelper.SendJsonData(Address + "FeeSpecialFormula/SaveFeeFormula", request);

                if (rm.status != 200)
                {
                    list = rm.GetDefaultData<List<LhFeeFormula>>();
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
        /// 保存价格表
        /// </summary>
        /// <param name="formula"></param>
        /// <returns></returns>
        public bool SaveFeeFormula(UpdatePriceRequest updateReq, out List<LhFeeFormula> list)
        {
            // The update request is posted as-is after stamping names, and true means status 200.
            try
            {
                list = new List<LhFeeFormula>();
                updateReq.menuName = MenuNameType.价格管理.ToString();
                updateReq.actionName = "修改价格组";
                updateReq.moduleName = ModelType.专线价格.ToString();
                ResultMap rm = LHHttpHelper.SendJsonData(Address + "FeeSpecialFormula/UpdateFeeFormulaLst", updateReq);

                if (rm.status != 200)
                {
                    // A 502 status carries a single value rather than a row list. Its string form
                    // is wrapped in one placeholder formula with empty group codes and the text in
                    // remark, so callers read the message from remark. An absent data key gives an
                    // empty remark.
                    if (rm.status == 502) {

                        string name = rm.values.ContainsKey(ResultMap.DATA) ? rm.values[ResultMap.DATA].ToString() : "";

                        LhFeeFormula objResult = new LhFeeFormula();
                        objResult.endGroupCode = "";
                        objResult.startGroupCode = "";
                        objResult.remark = name;
                        list.Add(objResult);
                        return false;
                    }
                    list = rm.GetDefaultData<List<LhFeeFormula>>();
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
        /// 检查价格表
        /// </summary>
        /// <param name="formula"></param>
        /// <returns></returns>
        public CheckPriceResult CheckPriceByStartGroup(LhFeeFormula formula)
        {
            // A non-200 status is only logged and yields a new, empty CheckPriceResult, while an
            // exception yields null. Callers therefore have to handle both an empty result and
            // null.
            try
            {
                formula.menuName = MenuNameType.价格管理.ToString();
                formula.actionName = "检查价格组";
                formula.moduleName = ModelType.专线价格.ToString();

                ResultMap rm = LHHttpHelper.SendJsonData(Address + "FeeSpecialFormula/CheckPrice", formula);
                CheckPriceResult result = new CheckPriceResult();

                if (rm.status != 200)
                { 
                    Logger.Write(rm.message);
                }
                else
                {
                    result =  rm.GetDefaultData<CheckPriceResult>();
                }
                return result;
            }
            catch (Exception ex)
            {
                Logger.Write("检查价格表出错：" + ex.Message);
                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 获取网点有效(合理)的目的组
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<LhEndGroup> GetMatEffectiveEndGroups(List<LhFeeFormula> list)
        {
            // This resolves the distinct end-group codes used by the given formulas to cached
            // LhEndGroup objects. For example, rows with codes A, B, A reduce to A and B, and if
            // the cache holds only A, the result is [A]. Codes missing from the cache are dropped.
            if (list.Count == 0)
                return new List<LhEndGroup>();

            List<LhEndGroup> result = new List<LhEndGroup>();
            List<LhFeeFormula> lstEndGroup = new List<LhFeeFormula>();
            foreach (LhFeeFormula model in list)
            {
                // This keeps the first formula seen for each endGroupCode; later duplicates are
                // ignored.
                LhFeeFormula formula = lstEndGroup.FirstOrDefault(f => f.endGroupCode == model.endGroupCode);
                if (formula == null)
                {
                    lstEndGroup.Add(model);
                }
            }

            if (CacheEntity.EndGroups.Count == 0)
            {
                List< LhEndGroup> listEndGroups = CacheEntity.EndGroups.Values.Cast<LhEndGroup>().ToList();
                // Each distinct code is matched by groupCode against a snapshot list of the cache
                // values, and the null results for unmatched codes are filtered out.
                result.AddRange(lstEndGroup.Select(l => listEndGroups.FirstOrDefault(f => f.groupCode == l.endGroupCode)).Where(model => model != null));
            }
            else
            {
                List<LhEndGroup> listEndGroups = CacheEntity.EndGroups.Values.Cast<LhEndGroup>().ToList();
                result.AddRange(lstEndGroup.Select(l => listEndGroups.FirstOrDefault(f => f.groupCode == l.endGroupCode)).Where(model => model != null));
            }
            // IsVisiable is set to true on each returned group object.
            result.ForEach(f => f.IsVisiable = true);
            return result;
        }

        /// <summary>
        /// 匹配名称
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private List<LhFeeFormula> MatchName(List<LhFeeFormula> list)
        {
            // Null or empty input returns a new empty list, not the argument, so callers that keep
            // the return value lose a null distinction.
            if (list == null || list.Count == 0)
            {
                return new List<LhFeeFormula>();
            }
            LhProductTypeBll bll = new LhProductTypeBll();
            string message;
            // The product types are loaded on every call, and the error text in message is
            // ignored.
            List<LhProductType> lstType = bll.GetLhProductType(out message);

            foreach (var obj in list)
            {
                foreach (var type in lstType)
                {
                    // A row is matched when its extend1 equals a type's code as a string. Rows
                    // with empty extend1 are left untouched, and if several types match, the last
                    // one in lstType wins.
                    if (!string.IsNullOrEmpty(obj.extend1))
                        if (obj.extend1 == type.code.ToString())
                        {
                            obj.productName = type.name;
                        }
                }
            }
            return list;
        }
    }
}
