/*
 * Client-side billing layer that turns each screen action into one or more HTTP calls. Nearly
 * every method posts a JSON body to a path under the inherited Address, or under the
 * ExportServiceNew service address, through LHHttpHelper. It then turns the returned ResultMap
 * into a result plus an error string, treating status 200 as success. Write actions wrap the
 * entity as a JSON string inside a BaseRequestModel, together with menu, action and module names.
 * Large waybill lists are sent in batches of 500, and the master queries loop page by page until
 * the server's page count is reached. GetLhBillingMatchingName, FindAllData and GetSubMatchingName
 * only fill or reset display fields locally from caches and lookups, and GetDownload writes an
 * export file to disk.
 */
using Midero.Cache;
using Midero.Entity;
using Midero.Entity.Criterion;
using C5.Common.Client;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace Midero.BLL
{
    /// <summary>
    /// Declares no fields of its own: each call builds its request from its arguments and the
    /// inherited Address. Failures are reported through the error value, a null result or a
    /// returned payload, depending on the method. Methods without a try block let any exception
    /// from the HTTP helper reach the caller. Several methods write log or batching fields onto the
    /// criterion object the caller passes in, so that object is changed after the call.
    /// </summary>
    public class LhBillingDetailsBll : BaseBll
    {
        /// <summary>
        /// 获取不落库查询数据
        /// 按偏远地区计费，按规则化名称获取运输线路、商品类型、偏远标记、轨迹中转代号等
        /// </summary>
        /// <param name="req"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public ResultMap FindLhBillingDetailsNew(BasePageReq<BillQueryCritertion> req, out string error)
        {
            // Cleared first, so a caller that reuses one variable across calls never sees an
            // earlier message after a success.
            error = string.Empty;
            // The whole paged request, including page index and size, is serialized as the body;
            // the caller unpacks the page from the returned ResultMap itself.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/getPageNew", req);
            // Only status 200 returns the map; any other status returns null with the server's
            // message in error.
            if (response.status == 200)
            {
                return response;
            }
            error = response.message;
            return null;
        }

        /// <summary>
        /// 按偏远地区计费，按规则化名称获取运输线路、商品类型、偏远标记、轨迹中转代号等
        /// </summary>
        /// <param name="req"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public ResultMap FindLhBillingDetails(BasePageReq<BillQueryCritertion> req, out string error)
        {
            error = string.Empty;
            // Same contract as FindLhBillingDetailsNew; the two differ only in the server path
            // they post to.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/getpage", req);
            if (response.status == 200)
            {
                return response;
            }
            error = response.message;
            return null;
        }


        /// <summary>
        /// 重新计费至结果方法
        /// </summary>
        /// <param name="req"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public ResultMap FindLhBillingChargeDetails(BasePageReq<RebillingCritertion> req, out string error)
        {
            error = string.Empty;
            // Takes a rebilling criterion instead of a bill query, and hands back the raw page of
            // rebilling results for the caller to unpack.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/rebillingSuessPage", req);
            if (response.status == 200)
            {
                return response;
            }
            error = response.message;
            return null;
        }

        /// <summary>
        /// 根据运单号列表查询数据库信息
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhBillingDetails> FindLhBillingByWaybillnos(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            // The full criterion goes in one request, with no batching; GetWaybillNos is the
            // variant that splits long waybill lists.
            var response = LHHttpHelper.SendJsonData(Address + "bill/findbywaybillno", critertion);
            // Unlike the plain query methods, a null response is tolerated here: it yields null
            // with error still empty, so a lost reply and a successful empty error look alike
            // except for the null result.
            if (response != null)
            {
                if (response.status == 200)
                {
                    // The data payload is deserialized into a list of billing detail rows for the
                    // requested waybill numbers.
                    List<LhBillingDetails> lhBillingDetails = response.GetDefaultData<List<LhBillingDetails>>();
                    return lhBillingDetails;
                }
                error = response.message;
                return null;
            }
            return null;
        }


        /// <summary>
        /// Splits the criterion's waybill list into batches of 500 and calls bill/findbywaybillno
        /// once per batch, concatenating the rows. For example, 1,203 numbers go as 500, 500 and
        /// 203. The criterion's wayBillNos is replaced by each batch in turn and set back to the
        /// original list before a successful return. Any failed batch stops the loop and returns an
        /// empty list with the server message, dropping rows gathered from earlier batches.
        /// </summary>
        public List<LhBillingDetails> GetWaybillNos(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            // Placeholder only; every request below assigns the real response.
            ResultMap response = new ResultMap();
            List<string> tempWaybillNos = new List<string>();
            List<LhBillingDetails> lhBillingDetailseses = new List<LhBillingDetails>();
            // The caller's list is kept so it can be put back on the criterion after the batches
            // have replaced it.
            List<string> waybillNos = critertion.wayBillNos;
            foreach (string waybillNo in waybillNos)
            {
                tempWaybillNos.Add(waybillNo);
                // The buffer is reset after each successful send, so Count % 500 is zero exactly
                // when it reaches 500. The 500th, 1,000th and later numbers each trigger a
                // request.
                if (tempWaybillNos.Count % 500 == 0)
                {
                    // The body is the whole criterion, so its other filter fields go unchanged
                    // with every batch.
                    critertion.wayBillNos = tempWaybillNos;
                    response = LHHttpHelper.SendJsonData(Address + "bill/findbywaybillno", critertion);
                    if (response.status == 200)
                    {
                        // Both the criterion's list and the buffer are replaced with new lists, so
                        // the batch just sent is not reused for the next one.
                        critertion.wayBillNos = new List<string>();
                        tempWaybillNos = new List<string>();
                        List<LhBillingDetails> lhBillingDetails = response.GetDefaultData<List<LhBillingDetails>>();
                        lhBillingDetailseses.AddRange(lhBillingDetails);
                    }
                    else
                    {
                        error = response.message;
                        // Failure returns an empty list rather than null; earlier batches' rows
                        // are not returned.
                        return new List<LhBillingDetails>();
                    }
                }
            }
            // Sends the remainder that did not fill a batch. With exactly 1,000 numbers the buffer
            // is empty here and no extra request is made. With an empty input no request is made
            // at all and an empty list comes back.
            if (tempWaybillNos.Count > 0)
            {
                critertion.wayBillNos = tempWaybillNos;
                response = LHHttpHelper.SendJsonData(Address + "bill/findbywaybillno", critertion);

                if (response.status == 200)
                {
                    critertion.wayBillNos = new List<string>();
                    tempWaybillNos = new List<string>();
                    List<LhBillingDetails> lhBillingDetails = response.GetDefaultData<List<LhBillingDetails>>();
                    lhBillingDetailseses.AddRange(lhBillingDetails);
                }
                else
                {
                    error = response.message;
                    return new List<LhBillingDetails>();
                }
            }
            // Puts back the caller's original list, which the batching had swapped out.
            critertion.wayBillNos = waybillNos;
            return lhBillingDetailseses;
        }

        /// <summary>
        /// 重新计费统计页面未匹配数据查询
        /// </summary>
        /// <param name="critertion">查询条件</param>
        /// <param name="error">错误返回消息</param>
        /// <returns>未匹配数据集合</returns>
        public LhBillDetailDifferAll GetDifferenceSum(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            // Posts the plain criterion, not a paged request, since the server returns one summary
            // object of unmatched totals.
            var response = LHHttpHelper.SendJsonData(Address + "bill/getDifferenceComparisonSum", critertion);
            if (response.status == 200)
            {
                return response.GetDefaultData<LhBillDetailDifferAll>();
            }
            // On failure the error is set, but the payload is still deserialized and returned, so
            // the caller gets whatever data came with the message.
            error = response.message;
            return response.GetDefaultData<LhBillDetailDifferAll>();
        }

        /// <summary>
        /// 重新计费统计页面明细查询
        /// </summary>
        /// <param name="req">查询条件</param>
        /// <param name="error">错误返回消息</param>
        /// <returns>未匹配数据集合</returns>
        public ResultMap GetDifferenceDetail(BasePageReq<BillQueryCritertion> req, out string error)
        {
            error = string.Empty;
            // Paged counterpart of GetDifferenceSum: returns the raw ResultMap holding the detail
            // rows behind the totals.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/getDifferComparisonDetail", req);
            if (response.status == 200)
            {
                return response;
            }
            error = response.message;
            return null;

        }

        /// <summary>
        /// 偏远标记地区匹配计费项目
        /// 走单一职能服务，处理差异数据
        /// 不处理超时时效
        /// 不处理客户协议
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public string HeavyBillingDetails(RebillingCritertion critertion, out string error)
        {
            error = string.Empty;
            // On success the payload is returned as a raw string through GetDefaultDatas, not
            // deserialized into entities; failure returns null.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/rebillingSuess", critertion);
            if (response.status == 200)
            {
                string result = response.GetDefaultDatas();
                return result;
            }
            else
            {
                error = response.message;
            }
            return null;
        }


        /// <summary>
        /// Posts the detail rows themselves, not a criterion, to bill/reBillingNew. Both outcomes
        /// return the deserialized payload, and error is filled only when the status is not 200.
        /// </summary>
        public List<LhBillingDetails> HeavyBillingNotFallLibrary(List<LhBillingDetails> info, out string error)
        {
            error = string.Empty;
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/reBillingNew", info);
            if (response.status == 200)
            {
                return response.GetDefaultData<List<LhBillingDetails>>();
            }
            else
            {
                error = response.message;
            }
            return response.GetDefaultData<List<LhBillingDetails>>();
        }

        /// <summary>
        /// Same request shape as HeavyBillingNotFallLibrary but to bill/newBilling, and a failed
        /// status returns null instead of the payload.
        /// </summary>
        public List<LhBillingDetails> NewHeavyBillingDetails(List<LhBillingDetails> info, out string error)
        {
            error = string.Empty;
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/newBilling", info);
            if (response.status == 200)
            {
                return response.GetDefaultData<List<LhBillingDetails>>();
            }
            else
            {
                error = response.message;
            }
            return null;
        }

        /// <summary>
        /// 绑定结算对象
        /// </summary>
        /// <param name="details"></param>
        /// <param name="error"></param>
        public void BindingSettleObject(LhBillingDetails details, out string error)
        {
            error = string.Empty;
            // Posts the entity as-is to bill/setbillcode. SaveAdjustBillingCode posts to the same
            // path but wraps the entity in a BaseRequestModel. Only the status is checked here;
            // the reply body is ignored.
            var response = LHHttpHelper.SendJsonData(Address + "bill/setbillcode", details);
            if (response.status != 200)
            {
                error = response.message;
            }
        }

        /// <summary>
        /// 保存调整差异数据
        /// </summary>
        /// <param name="details"></param>
        /// <param name="error"></param>
        public void SaveAdjustDetailVariance(LhBillingDetails details, out string error)
        {
            error = string.Empty;
            // The entity travels as a JSON string in defaultString beside the menu, action and
            // module names. The server therefore receives JSON text nested inside the JSON body,
            // not the entity's fields at top level.
            BaseRequestModel brm = new BaseRequestModel();
            var requestInputString = JsonConvert.SerializeObject(details);
            brm.defaultString = requestInputString;
            brm.menuName = MenuNameType.差异调整.ToString();
            brm.actionName = "调整差异";
            brm.moduleName = ModelType.计费.ToString();
            var response = LHHttpHelper.SendJsonData(Address + "bill/adjustinfo", brm);

            // A null response is reported with a fixed timeout-and-retry message; a non-200 status
            // reports the server message; success leaves error empty.
            if (response != null)
            {
                if (response.status != 200)
                {
                    error = response.message;
                }
            }
            else
            {
                error = "超时,请重新操作";
            }
        }

        /// <summary>
        /// 保存批量调整差异数据
        /// </summary>
        /// <param name="details"></param>
        /// <param name="error"></param>
        public List<LhBillingDetails> SaveAllAdjustDetailVariance(List<LhBillingDetails> details, ref string error, string name, int num)
        {
            // The action name comes from the caller instead of being fixed. The whole row list
            // goes in one request, serialized into defaultString.
            error = string.Empty;
            BaseRequestModel brm = new BaseRequestModel();
            var requestInputString = JsonConvert.SerializeObject(details);
            brm.defaultString = requestInputString;
            brm.menuName = MenuNameType.差异调整.ToString();
            brm.actionName = name;
            brm.moduleName = ModelType.计费.ToString();
            // num equal to 1 leaves versionNoLog as the new model has it; any other value,
            // including 0, sets it to 2.
            if (num != 1)
            {
                brm.versionNoLog = 2;
            }
            var response = LHHttpHelper.SendJsonData(Address + "bill/adjustallinfo", brm);

            if (response != null)
            {
                // Return contract is the reverse of the query methods: success returns null. Only
                // a failed status returns the deserialized payload, alongside the message in
                // error.
                if (response.status != 200)
                {
                    error = response.message;
                    return response.GetDefaultData<List<LhBillingDetails>>();
                }
            }
            else
            {
                // A null response also returns null, so the caller must check error to tell it
                // apart from success.
                error = "超时,请重新操作";
            }
            return null;
        }

        /// <summary>
        /// 计费测试
        /// </summary>
        /// <param name="details"></param>
        /// <param name="error"></param>
        public LhBillingDetails TestAdjust(LhBillingDetails details, out string error)
        {
            error = string.Empty;
            // Wrapped like the adjustment saves, but under a fixed test action name, and it posts
            // to the test endpoint that returns a single computed row.
            BaseRequestModel brm = new BaseRequestModel();
            var requestInputString = JsonConvert.SerializeObject(details);
            brm.defaultString = requestInputString;
            brm.menuName = MenuNameType.差异调整.ToString();
            brm.actionName = "测试";
            brm.moduleName = ModelType.计费.ToString();
            var response = LHHttpHelper.SendJsonData(Address + "bill/getAdjustDetailTest", brm);

            if (response.status == 200)
            {
                LhBillingDetails lhBillingDetails = response.GetDefaultData<LhBillingDetails>();
                // A 200 reply can still carry a failed test. When checkBill is 0, the row's remark
                // becomes the error and null is returned; any other checkBill value returns the
                // row.
                if (lhBillingDetails.checkBill == 0)
                {
                    error = lhBillingDetails.remark;
                    return null;
                }
                return lhBillingDetails;
            }
            error = response.message;
            return null;
        }
        /// <summary>
        /// 设置匹配名称
        /// </summary>
        /// <param name="detailses"></param>
        public List<LhBillingDetails> GetLhBillingMatchingName(List<LhBillingDetails> detailses)
        {
            // Null or empty input returns null, not an empty list. Otherwise the rows are updated
            // in place and the same list object is returned.
            if (detailses == null || detailses.Count == 0)
            {
                return null;
            }
            // Product types are loaded at most once per call, and only when some row has a product
            // type code.
            List<LhProductType> lhProductType = null;
            
            List<LhBillingDetails> updateLhBillingDetailses = new List<LhBillingDetails>();
            // When the start group cache holds no entries, LhStartGroupBll is asked to load them
            // for the logged-in user's station before the loop reads names from that cache.
            if (CacheEntity.StartGroups.Values.ToList().Count == 0)
            {
                new LhStartGroupBll().GetStartGroupsWithCache(AuthManager.AuthUserInfo.StationId);
            }
            foreach (var lhBillingDetailse in detailses)
            {
                try
                {
                    // settType picks the amount copied into NewAmount: 0 copies amount, 1 copies
                    // oneStopAmount, and any other value leaves NewAmount as it was.
                    if (lhBillingDetailse.settType == 0)
                    {
                        lhBillingDetailse.NewAmount = lhBillingDetailse.amount;
                    }
                    else if (lhBillingDetailse.settType == 1)
                    {
                        lhBillingDetailse.NewAmount = lhBillingDetailse.oneStopAmount;
                    }
                    if (!string.IsNullOrEmpty(lhBillingDetailse.startGroup))
                    {
                        // The null-conditional leaves startGroupName null when the code is not
                        // found in the station group cache.
                        lhBillingDetailse.startGroupName = CacheEntity.GetName<LhStartGroup>(lhBillingDetailse.startGroup, CacheType.CACHE_STATIONGROUP)?.groupName;
                    }
                    if (!string.IsNullOrEmpty(lhBillingDetailse.productType))
                    {
                        //根据商品类型代码获取商品类型名称
                        if (lhProductType == null)
                        {
                            string i = string.Empty;
                            // The lookup's error is discarded. If it returns null, the check above
                            // is true again and the next row with a product type repeats the
                            // lookup.
                            lhProductType = new LhProductTypeBll().GetLhProductType(out i);
                        }
                        if (lhProductType != null && lhProductType.Count > 0)
                        {
                            // productType is a string converted with Convert.ToInt32 for each
                            // comparison, and codes with no match leave productCurrentType null. A
                            // non-numeric code throws, and the catch below returns the list at
                            // once, so later rows are not filled.
                            lhBillingDetailse.productCurrentType = lhProductType.FirstOrDefault(l => l.code == Convert.ToInt32(lhBillingDetailse.productType))?.name;
                        }
                    }
                }
                catch (Exception ex)
                {
                    return detailses;
                }
            }
            return detailses;
        }


        /// <summary>
        /// 根据目前所在网点查询子部门
        /// </summary>
        /// <param name="req"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public ResultMap GetSubDepartment(BasePageReq<RebillingCritertion> req, out string error)
        {
            error = string.Empty;
            // Same paged-query contract as FindLhBillingDetails, posted to the sub-organization
            // billing endpoint.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "subOrg/bill/getpage", req);
            if (response.status == 200)
            {
                return response;
            }
            error = response.message;
            return null;
        }

        /// <summary>
        /// Wrapped form of the settlement-object update. Unlike BindingSettleObject, it returns the
        /// server's updated row and catches exceptions into error.
        /// </summary>
        public LhBillingDetails SaveAdjustBillingCode(LhBillingDetails details, out string error)
        {
            try
            {
                error = string.Empty;
                BaseRequestModel brm = new BaseRequestModel();
                var requestInputString = JsonConvert.SerializeObject(details);
                brm.defaultString = requestInputString;
                brm.menuName = MenuNameType.计费结果结控.ToString();
                brm.actionName = "修改计费结算对象";
                brm.moduleName = ModelType.计费.ToString();
                // Same path as BindingSettleObject, but the body here is the BaseRequestModel
                // wrapper, not the bare entity.
                var response = LHHttpHelper.SendJsonData(Address + "bill/setbillcode", brm);

                if (response != null)
                {
                    if (response.status != 200)
                    {
                        error = response.message;
                        return null;
                    }
                    return response.GetDefaultData<LhBillingDetails>();
                }
                error = "超时,请重新操作";
                return null;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                // Only exceptions whose message contains BaseBll.ErrorMessage are passed to the UI
                // handler; others reach the caller only as text in error.
                if (ex.Message.Contains(BaseBll.ErrorMessage))
                {
                    CommonUI.HandleUIException(ex);
                }
                return null;
            }
        }
        /// <summary>
        /// Same wrapper and null-response handling as SaveAdjustBillingCode, against
        /// bill/updateMatType. With no try block, an exception from the HTTP helper reaches the
        /// caller.
        /// </summary>
        public LhBillingDetails UpdataMatType(LhBillingDetails details, out string error)
        {
            error = string.Empty;
            BaseRequestModel brm = new BaseRequestModel();
            var requestInputString = JsonConvert.SerializeObject(details);
            brm.defaultString = requestInputString;
            brm.menuName = MenuNameType.计费结果结控.ToString();
            brm.actionName = "修改物料类型";
            brm.moduleName = ModelType.计费.ToString();
            var response = LHHttpHelper.SendJsonData(Address + "bill/updateMatType", brm);

            if (response != null)
            {
                if (response.status != 200)
                {
                    error = response.message;
                    return null;
                }
                return response.GetDefaultData<LhBillingDetails>();
            }
            error = "超时,请重新操作";
            return null;
        }

        public List<LhBillingList> findCreatebillData(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            // Returns the rows available for creating bills; a failed status gives null with the
            // message.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/findCreatebillData", critertion);
            if (response.status != 200)
            {
                error = response.message;
                return null;
            }
            else
                return response.GetDefaultData<List<LhBillingList>>();
        }


        public void createSinglebill(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            // The reply body is not read; only its message is used.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/createSinglebillNew", critertion);
            // error is overwritten with the server message whatever the status, so the caller
            // receives the reply text on success as well and must judge it by its content.
            error = response.message;
        }


        /// <summary>
        /// Merges each row of success with the first row of details that has the same waybill
        /// number. It copies the stored amount, settlement, charge type, material and creation
        /// fields onto the success row, then resolves a province display name. Success rows are
        /// changed in place and also collected into the returned list.
        /// </summary>
        public List<LhBillingDetails> FindAllData(List<LhBillingDetails> details, List<LhBillingDetails> success)
        {
            try
            {
                List<LhBillingDetails> lhBillingDetailses = new List<LhBillingDetails>();

                foreach (var info in success)
                {
                    // The Where scans details once for every success row. When details holds
                    // duplicates, the first match wins.
                    List<LhBillingDetails> detail = details.Where(l => l.waybillNo == info.waybillNo).ToList();
                    // billAmount from the stored row becomes oldAmount, so the stored figure sits
                    // beside the rebilled values on the same row.
                    info.oldAmount = detail[0].billAmount;
                    info.settCode = detail[0].settCode;
                    info.SettName = detail[0].SettName;
                    info.chargeType = detail[0].chargeType;
                    info.matorgname = detail[0].matorgname;
                    info.matEmp = detail[0].matEmp;
                    info.matempname = detail[0].matempname;
                    info.matcusname = detail[0].matcusname;
                    info.matCustomer = detail[0].matCustomer;
                    info.createTime = detail[0].createTime;
                    string provinceNane = string.Empty;
                    if (!string.IsNullOrEmpty(info.desOrgCode))
                    {
                        // The destination station's cached record supplies a province value, which
                        // TMdmOrgBll.GetNameByCode turns into ProvinceName. A station missing from
                        // the cache, or an empty province, leaves ProvinceName untouched.
                        provinceNane = CacheEntity.GetName<LhStationInfo>(info.desOrgCode, CacheType.CACHE_SELF)?.province;
                    }
                    if (!string.IsNullOrEmpty(provinceNane))
                        info.ProvinceName = new TMdmOrgBll().GetNameByCode(provinceNane);
                    lhBillingDetailses.Add(info);
                }
                return lhBillingDetailses;
            }
            catch (Exception ex)
            {
                // If any success row has no matching waybill in details, detail[0] throws. The
                // input success list is then returned, with rows before that point already merged.
                return success;
            }
        }

        /// <summary>
        /// 订单流向比对
        /// </summary>
        /// <param name="req"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public ResultMap FindOrderDesContrast(BasePageReq<BillQueryCritertion> req, ref string error)
        {
            // error is a ref parameter here, but it is cleared first, so any value passed in is
            // lost.
            error = string.Empty;
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/getOrderDesDifferences", req);
            if (response.status == 200)
            {
                return response;
            }
            error = response.message;
            return null;
        }

        /// <summary>
        /// 获取中转费按账单结算对象
        /// </summary>
        /// <param name="basePageReq"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhBillingMaster> GetBillingMaster(BasePageReq<BillQueryCritertion> basePageReq, out string error, out int num)
        {
            // Pages through bill/getpagebill 500 rows at a time, collecting every page's rows into
            // one list. It stops once the page index the server reports is no longer below the
            // server's total page count. num ends with the averageFlag of the last page read, or 0
            // if no page was read.
            error = "";
            num = 0;
            // Page index starts at 0 so the first increment in the loop asks for page 1; size and
            // log names are written onto the caller's request.
            basePageReq.pageIndex = 0;
            basePageReq.pageSize = 500;
            basePageReq.menuName = MenuNameType.差异调整.ToString();
            basePageReq.actionName = "查询";
            basePageReq.moduleName = ModelType.计费.ToString();
            int pageCount = 0;
            int pageIndex = 0;
            List<LhBillingMaster> lhBillingMasters = new List<LhBillingMaster>();
            try
            {
                do
                {
                    // Every page after the first sets versionNoLog to 2, and the flag stays on the
                    // caller's request object after the call.
                    basePageReq.pageIndex++;
                    if (basePageReq.pageIndex != 1)
                    {
                        basePageReq.versionNoLog = 2;
                    }
                    ResultMap map = LHHttpHelper.SendJsonData(Address + "bill/getpagebill", basePageReq);
                    if (map.status == 200)
                    {
                        BasePageResponse<LhBillingMaster> lrm = map.GetDefaultData<BasePageResponse<LhBillingMaster>>();
                        // A null page body ends paging without an error and returns the rows
                        // gathered so far.
                        if (lrm != null)
                        {
                            // The loop condition uses the server's page numbers, not a local
                            // counter. With 1,200 rows at size 500 the server reports 3 pages, so
                            // pages 1 to 3 are fetched. A total of 0 pages still makes the single
                            // first request.
                            pageIndex = lrm.pageIndex;
                            pageCount = lrm.totalPageCount;
                            num = lrm.averageFlag;
                            if (lrm.objLst != null) //默认加载操作
                            {
                                lhBillingMasters.AddRange(lrm.objLst);
                            }
                        }
                        else
                            break;
                    }
                    else
                    {
                        // A non-200 page stops the paging with the server message in error.
                        error = map.message;
                        break;
                    }
                }
                while (pageIndex < pageCount);
                return lhBillingMasters;
            }
            catch (Exception ex)
            {
                // An exception drops the rows already collected. It is logged and passed to
                // HandleException, and an empty list is returned.
                error = ex.Message;
                Logger.Write("获取中转费按账单结算对象出错：" + ex.Message);
                HandleException(ex);
                return new List<LhBillingMaster>();
            }
        }

        /// <summary>
        /// 删除中转费明细数据（审核状态，作废状态，已导出日报的不能删除）
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool DeleteBillingDetails(List<LhBillingDetails> list, out List<LhBillingDetails> errorList)
        {
            errorList = null;
            try
            {
                // The rows to delete travel as a JSON string inside the wrapper, like the
                // adjustment saves.
                var inputList = JsonConvert.SerializeObject(list);
                BaseRequestModel brm = new BaseRequestModel();
                brm.defaultString = inputList;
                brm.menuName = MenuNameType.差异调整.ToString();
                brm.actionName = "删除中转费明细数据";
                brm.moduleName = ModelType.计费.ToString();
                ResultMap map = LHHttpHelper.SendJsonData(Address + "bill/deldetails", brm);
                // Returns true only for status 200. On any other status, a non-null payload list
                // comes back through errorList with false. With no payload the result is still
                // false and errorList stays null.
                if (map.status != 200)
                {
                    var response = map.GetDefaultData<List<LhBillingDetails>>();
                    if (response != null)
                    {
                        errorList = response;
                        return false;
                    }
                }
                return map.status == 200;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and passed to HandleException; the caller sees only false
                // with a null errorList.
                errorList = null;
                Logger.Write("删除中转费明细数据出错：" + ex.Message);
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// 重新计费至结果方法
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhBillingDetails> ChangeBillingByNo(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            // Rebills by the waybill numbers in the criterion and returns the resulting rows, or
            // null with the message on failure.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/rebillingByNo", critertion);
            if (response.status == 200)
            {
                return response.GetDefaultData<List<LhBillingDetails>>();
            }
            error = response.message;
            return null;
        }

        public List<LhBillingDetails> BillingNotFallLibraryByProduct(BillQueryCritertion critertion, ref string error)
        {
            // error is ref but cleared first. Both branches return the deserialized payload, and
            // error is set only when the status is not 200.
            error = string.Empty;
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/reBillingByProduct", critertion);

            if (response.status == 200)
            {
                return response.GetDefaultData<List<LhBillingDetails>>();
            }
            else
            {
                error = response.message;
                return response.GetDefaultData<List<LhBillingDetails>>();
            }
        }


        public void GetDataCreate(ReportCriterion<BillQueryCritertion> Criterion, out string error)
        {
            // The export is submitted as a job to the ExportServiceNew service through
            // SendJsonDataString, not to Address.
            error = string.Empty;
            try
            {
                var response = LHHttpHelper.SendJsonDataString(GetServiceAddress("ExportServiceNew") + "Midero/Export/exportUserByRole", Criterion);
                // Only status 0 is inspected. A message containing the job-submitted text counts
                // as success, and any other message becomes the error. Other statuses, and any
                // exception caught below, leave error empty.
                if (response.status == 0)
                {
                    if (!response.message.Contains("下载任务已提交"))
                    {
                        error = response.message;
                    }
                }
            }
            catch (Exception ex)
            {
            }

        }


        public List<LhBillingDetails> CreateSubBill(List<LhBillingDetails> details, ref string error)
        {
            // error is cleared but not set afterwards. Both branches return the deserialized
            // payload, so the rows returned are the caller's only view of the outcome.
            error = string.Empty;
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/createSubBill", details);

            if (response.status == 200)
            {
                List<LhBillingDetails> lhBillingDetailses = response.GetDefaultData<List<LhBillingDetails>>();

                return lhBillingDetailses;
            }
            else
            {
                List<LhBillingDetails> lhBillingDetailses = response.GetDefaultData<List<LhBillingDetails>>();

                return lhBillingDetailses;
            }
        }

        /// <summary>
        /// 差异重计费
        /// </summary>
        /// <param name="info"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhBillingDetails> SubBing(List<LhBillingDetails> info, out string error)
        {
            error = string.Empty;
            // Same endpoint and handling as HeavyBillingNotFallLibrary: the payload is returned on
            // both outcomes, with error set only on failure.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/reBillingNew", info);
            if (response.status == 200)
            {
                return response.GetDefaultData<List<LhBillingDetails>>();
            }
            else
            {
                error = response.message;
            }
            return response.GetDefaultData<List<LhBillingDetails>>();
        }

        /// <summary>
        /// 分部中转费导入计费
        /// </summary>
        /// <param name="criterion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhBillingDetails> SubBillin(BillQueryCritertion criterion, out string error)
        {
            error = string.Empty;
            // Import billing by criterion. As with SubBing, the deserialized payload is returned
            // whether or not the status is 200.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/subOrImportCharging", criterion);
            if (response.status == 200)
            {
                return response.GetDefaultData<List<LhBillingDetails>>();
            }
            else
            {
                error = response.message;
            }
            return response.GetDefaultData<List<LhBillingDetails>>();
        }

        /// <summary>
        /// Resets destination, effective type, bill amount, remark, check flag, settlement and
        /// billing codes and weight on every row, and stamps the logged-in user as creator. Null or
        /// empty input returns null. The returned list is a new list holding the same row objects,
        /// sorted by LhBillingDetailsComparer.
        /// </summary>
        public List<LhBillingDetails> GetSubMatchingName(List<LhBillingDetails> detailses)
        {
            if (detailses == null || detailses.Count == 0)
            {
                return null;
            }
            List<LhBillingDetails> list = new List<LhBillingDetails>();
            foreach (var lhBillingDetailse in detailses)
            {
                try
                {
                    lhBillingDetailse.desOrgCode = null;
                    lhBillingDetailse.effectiveTypeCode = null;
                    lhBillingDetailse.billAmount = 0;
                    lhBillingDetailse.remark = null;
                    // checkBill is set to 0, the same value TestAdjust reads as a failed test, so
                    // these rows carry that value until the server assigns another.
                    lhBillingDetailse.checkBill = 0;
                    lhBillingDetailse.settCode = null;
                    lhBillingDetailse.billingCode = null;
                    lhBillingDetailse.weight = 0;
                    lhBillingDetailse.createUser = AuthManager.AuthUserInfo.UserCode;
                    list.Add(lhBillingDetailse);
                }
                catch (Exception e)
                {
                    // On an exception, the input list itself is sorted in place and returned, and
                    // rows after the failing one keep their old values.
                    detailses.Sort(new LhBillingDetailsComparer());
                    return detailses;
                }
            }
            list.Sort(new LhBillingDetailsComparer());
            return list;
        }

        /// <summary>
        /// 查询导入计费明细
        /// </summary>
        /// <param name="req"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public ResultMap FindSubOrImportDetails(BasePageReq<BillQueryCritertion> req, out string error)
        {
            error = string.Empty;
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/getImportData", req);
            if (response.status == 200)
            {
                return response;
            }
            error = response.message;
            return null;
        }

        /// <summary>
        /// 根据条件删除分部中转费导入计费明细
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        public void DeleteSubOrImportBill(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            // The log names are written onto the caller's criterion itself, not onto a wrapper, so
            // they stay set after the call.
            critertion.menuName = MenuNameType.导入计费发布.ToString();
            critertion.actionName = "删除分部中转费导入计费明细";
            critertion.moduleName = ModelType.计费.ToString();
            // Only the status matters: success leaves error empty, and failure reports the server
            // message.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/delSubOrImportCharging", critertion);
            if (response.status != 200)
            {
                error = response.message;
            }
        }

        public void CollectMoney(List<LhBillingDetails> lst, out string error)
        {
            error = string.Empty;
            // Posts the row list directly. Only the status reaches the caller; on success the
            // method returns nothing.
            var response = LHHttpHelper.SendJsonData(Address + "bill/collectMoney", lst);
            if (response.status != 200)
            {
                error = response.message;
            }
            else
            {
                var result=response.GetDefaultData<List<LhBillingDetails>>();
            }
        }

        /// <summary>
        /// 一票制客户数据导入
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhBillingDetails> OneStopImportbilling(BillQueryCritertion critertion, out string error,string name,int num)
        {
            // As in SaveAllAdjustDetailVariance, success returns null and only a failed status
            // returns the payload. num other than 1 sets versionNoLog to 2 on the caller's
            // criterion.
            error = string.Empty;
            if (num!=1)
            {
                critertion.versionNoLog = 2;
            }
            var response = LHHttpHelper.SendJsonData(Address + "bill/oneStopCharging", critertion);
            if (response!=null)
            {
                if (response.status != 200)
                {
                    error = response.message;
                    return response.GetDefaultData<List<LhBillingDetails>>();
                }
            }
            else
            {
                // A null response reports the timeout message and also returns null.
                error = "超时,请重新操作";
            }
            return null;
        }

        /// <summary>
        /// 查询导入计费对应总金额
        /// </summary>
        /// <param name="req"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public ResultMap FindBillSum(BillQueryCritertion req, out string error)
        {
            error = string.Empty;
            // Returns the raw map carrying the import totals; a failed status gives null with the
            // message.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/getImportSum", req);
            if (response.status == 200)
            {
                return response;
            }
            error = response.message;
            return null;
        }

        /// <summary>
        /// 中转费赛导入运单号批量查询
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="tempWaybillNos"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhBillingDetails> GetToolWaybillNos(BillQueryCritertion critertion, List<string> tempWaybillNos, out string error)
        {
            // Consumes the caller's tempWaybillNos by removing each batch of up to 500 numbers
            // from its front. The list is empty after success and holds the unsent remainder after
            // a failure. For example, 1,050 numbers go as 500, 500 and 50. An empty list still
            // makes one request with no numbers, because the do-while body runs before the count
            // is checked.
            error = string.Empty;
            ResultMap response = new ResultMap();
            List<LhBillingDetails> lhBillingDetailses = new List<LhBillingDetails>();
            do
            {
                // Strictly greater than 500, so exactly 500 numbers go in one request and empty
                // the list.
                if (tempWaybillNos.Count > 500)
                {
                    // GetRange copies into a new list, so removing from tempWaybillNos does not
                    // change the batch just placed on the criterion.
                    critertion.wayBillNos = tempWaybillNos.GetRange(0, 500);
                    tempWaybillNos.RemoveRange(0, 500);
                }
                else
                {
                    critertion.wayBillNos = tempWaybillNos.GetRange(0, tempWaybillNos.Count);
                    tempWaybillNos.RemoveRange(0, tempWaybillNos.Count);
                }
                // After the loop, the criterion keeps the last batch sent, not the caller's
                // original numbers.
                response = LHHttpHelper.SendJsonData(Address + "bill/findByToolWaybillNos", critertion);
                if (response.status == 200)
                {
                    List<LhBillingDetails> list = response.GetDefaultData<List<LhBillingDetails>>();
                    lhBillingDetailses.AddRange(list);
                }
                else
                {
                    error = response.message;
                    // Any failed batch returns an empty list with the message, dropping rows from
                    // earlier batches.
                    return new List<LhBillingDetails>();
                }
            } while (tempWaybillNos.Count > 0);
            return lhBillingDetailses;
        }

        /// <summary>
        /// 查询导入失败原因
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public string FindFailReason(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;

            string reasons = null;
            // Only the remark of the returned row is used. A 200 reply with no row gives null with
            // error still empty.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/getFailReason", critertion);
            if (response.status != 200)
                error = response.message;
            else
            {
                LhBillingDetails details = response.GetDefaultData<LhBillingDetails>();
                if (details != null)
                    reasons = details.remark;
            }
            return reasons;
        }

        /// <summary>
        /// 获取中转费按账单结算对象--简单条件
        /// </summary>
        /// <param name="basePageReq"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhBillingMaster> GetPageBillThree(BasePageReq<BillQueryCritertion> basePageReq, out string error)
        {
            // Same paging loop as GetBillingMaster against bill/getPageBillThree. It does not read
            // averageFlag, and it has no count output.
            error = "";
            basePageReq.pageIndex = 0;
            basePageReq.pageSize = 500;
            basePageReq.menuName = MenuNameType.差异调整.ToString();
            basePageReq.actionName = "查询";
            basePageReq.moduleName = ModelType.计费.ToString();
            int pageCount = 0;
            int pageIndex = 0;
            List<LhBillingMaster> lhBillingMasters = new List<LhBillingMaster>();
            try
            {
                do
                {
                    basePageReq.pageIndex++;
                    if (basePageReq.pageIndex != 1)
                    {
                        basePageReq.versionNoLog = 2;
                    }
                    ResultMap map = LHHttpHelper.SendJsonData(Address + "bill/getPageBillThree", basePageReq);
                    if (map.status == 200)
                    {
                        BasePageResponse<LhBillingMaster> lrm = map.GetDefaultData<BasePageResponse<LhBillingMaster>>();
                        if (lrm != null)
                        {
                            pageIndex = lrm.pageIndex;
                            pageCount = lrm.totalPageCount;
                            if (lrm.objLst != null) //默认加载操作
                            {
                                lhBillingMasters.AddRange(lrm.objLst);
                            }
                        }
                        else
                            break;
                    }
                    else
                    {
                        error = map.message;
                        break;
                    }
                }
                while (pageIndex < pageCount);
                return lhBillingMasters;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("获取中转费按账单结算对象出错：" + ex.Message);
                HandleException(ex);
                return new List<LhBillingMaster>();
            }
        }

        /// <summary>
        /// 获取应结对象历史时间
        /// </summary>
        /// <param name="error"></param>
        /// <returns></returns>
        public LhBillingDetails getHistoryDate(out string error)
        {
            error = string.Empty;
            // No body object is passed; the reply is a single row carrying the history date
            // fields.
            var response = LHHttpHelper.SendJsonData(Address + "bill/getHistoryDate", null);

            // A null response reports the timeout message; a non-200 status reports the server
            // message; both return null.
            if (response != null)
            {
                if (response.status == 200)
                {
                    LhBillingDetails lhBillingDetails = response.GetDefaultData<LhBillingDetails>();
                    return lhBillingDetails;
                }
                else
                {
                    error = response.message;
                }
            }
            else
            {
                error = "超时,请重新操作";
            }
            return null;
        }

        //计费运单补充
        public string supplement310(BillQueryCritertion criterion)
        {
            var response = LHHttpHelper.SendJsonData(Address + "bill/supplement310", criterion);
            if (response.status == 200)
            {
                return null;
            }
            return null;
        }

        /// <summary>
        /// 重新计费
        /// </summary>
        /// <param name="req"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public ResultMap ReBilling(BasePageReq<BillQueryCritertion> req, out string error)
        {
            error = string.Empty;
            // Returns null in every case. error takes the server message whenever a response
            // arrives, whatever its status, so that message is the only outcome the caller
            // receives.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/optimizeNewBilling", req);
            if (response != null)
                error = response.message;
            return null;
        }

        /// <summary>
        /// 修复计费
        /// </summary>
        /// <param name="req"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public ResultMap RepairBilling(BasePageReq<BillQueryCritertion> req, out string error)
        {
            error = string.Empty;
            // Same handling as ReBilling, posted to the repair endpoint: null result, message in
            // error.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/optimizeRebilling", req);
            if (response != null)
                error = response.message;
            return null;
        }

        /// <summary>
        /// 添加理赔信息
        /// </summary>
        /// <param name="info"></param>
        /// <param name="error"></param>
        public void AddClaims(LhClaimsInfo info, out string error)
        {
            error = string.Empty;
            // Only the status is checked; a successful add returns nothing.
            var response = LHHttpHelper.SendJsonData(Address + "bill/addClaims", info);
            if (response.status != 200)
            {
                error = response.message;
            }
        }

        /// <summary>
        /// 查询全部理赔单号
        /// </summary>
        /// <param name="info"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhClaimsInfo> getAllClaims(LhClaimsInfo info, out string error)
        {
            error = string.Empty;
            ResultMap response = new ResultMap();
            List<LhClaimsInfo> claimsInfos = new List<LhClaimsInfo>();
            // Single request with no batching. The ResultMap created above is replaced here.
            response = LHHttpHelper.SendJsonData(Address + "bill/getAllClaims", info);
            if (response.status == 200)
            {
                List<LhClaimsInfo> claimsInfo = response.GetDefaultData<List<LhClaimsInfo>>();
                claimsInfos.AddRange(claimsInfo);
            }
            else
            {
                error = response.message;
                // Failure returns an empty list rather than null.
                return new List<LhClaimsInfo>();
            }
            return claimsInfos;
        }

        /// <summary>
        /// 获取中转费按账单结算对象-汇总报表
        /// </summary>
        /// <param name="basePageReq"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhBillingMaster> getSumDetailNew(BasePageReq<BillQueryCritertion> basePageReq, out string error, out int num)
        {
            // Sends one request with page index 0 and page size 1000, with no paging loop. Only
            // that one response's rows come back. num is set to 0.
            error = "";
            num = 0;
            basePageReq.pageIndex = 0;
            basePageReq.pageSize = 1000;
            basePageReq.menuName = MenuNameType.差异调整.ToString();
            basePageReq.actionName = "查询";
            basePageReq.moduleName = ModelType.计费.ToString();
            int pageCount = 0;
            int pageIndex = 0;
            List<LhBillingMaster> lhBillingMasters = new List<LhBillingMaster>();
            try
            {
                // Unlike GetBillingMaster, the page index is never incremented, so the request
                // carries index 0 as set above.
                ResultMap map = LHHttpHelper.SendJsonData(Address + "bill/getSumDetailNew", basePageReq);
                if (map.status == 200)
                {
                    BasePageResponse<LhBillingMaster> lrm = map.GetDefaultData<BasePageResponse<LhBillingMaster>>();
                    if (lrm != null)
                    {
                        pageIndex = lrm.pageIndex;
                        pageCount = lrm.totalPageCount;
                        if (lrm.objLst != null) //默认加载操作
                        {
                            lhBillingMasters.AddRange(lrm.objLst);
                        }
                    }
                }
                else
                {
                    error = map.message;
                }

                return lhBillingMasters;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("获取中转费按账单结算对象出错：" + ex.Message);
                HandleException(ex);
                return new List<LhBillingMaster>();
            }
        }

        /// <summary>
        /// 根据单据类型查询账务空结果导出模板
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhBillTempInfo> loadExportTempByType(LhBillTempCritertion critertion, out string error)
        {
            error = "";
            // Starts as an empty list, so a failed status returns an empty list with the message
            // rather than null.
            List<LhBillTempInfo> list = new List<LhBillTempInfo>();
            try
            {
                // Queries the ExportServiceNew service, not Address, for the export templates of
                // the given bill type.
                ResultMap map = LHHttpHelper.SendJsonData(GetServiceAddress("ExportServiceNew") + "Midero/mb/loadExportTempByType", critertion);
                if (map.status == 200)
                {
                    list = map.GetDefaultData<List<LhBillTempInfo>>();
                }
                else
                {
                    error = map.message;
                }
                return list;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("获取中转费按账单结算对象出错：" + ex.Message);
                HandleException(ex);
                return new List<LhBillTempInfo>();
            }
        }

        /// <summary>
        /// 获取其它费用执行结果历史时间
        /// </summary>
        /// <param name="cr"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public LhBillingDetails getHistoryStartTime(BillQueryCritertion cr, out string error)
        {
            error = string.Empty;
            // Same single-row read as getHistoryDate, but filtered by the criterion. There is no
            // null-response branch, so a null reply would throw at the status check.
            var response = LHHttpHelper.SendJsonData(Address + "bill/getHistoryStartTime", cr);

            if (response.status == 200)
            {
                return response.GetDefaultData<LhBillingDetails>();
            }
            error = response.message;
            return null;
        }

        public List<LhBillTempInfo> findBillExportTempInfo(LhBillTempCritertion critertion, out string error)
        {
            error = "";
            List<LhBillTempInfo> list = new List<LhBillTempInfo>();
            try
            {
                // Same service, error handling and empty-list fallback as loadExportTempByType,
                // against the template detail path.
                ResultMap map = LHHttpHelper.SendJsonData(GetServiceAddress("ExportServiceNew") + "Midero/mb/findBillExportTempInfo", critertion);
                if (map.status == 200)
                {
                    list = map.GetDefaultData<List<LhBillTempInfo>>();
                }
                else
                {
                    error = map.message;
                }
                return list;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("获取中转费按账单结算对象出错：" + ex.Message);
                HandleException(ex);
                return new List<LhBillTempInfo>();
            }
        }


        /// <summary>
        /// 按条件查询调整差异数据
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public ResultMap selectAdjustDetailPage(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            // Takes a plain criterion, not a paged request, yet returns the raw ResultMap for the
            // caller to unpack.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/selectAdjustDetailPage", critertion);

            if (response.status == 200)
            {
                return response;
            }
            else
            {
                error = response.message;
                return null;
            }
        }

        /// <summary>
        /// 线上调整计费差异
        /// </summary>
        /// <param name="req"></param>
        /// <param name="error"></param>
        public void onlineAdjustment(BasePageReq<BillQueryCritertion> req, out string error)
        {
            error = string.Empty;
            // error takes the server message whenever a response arrives, whatever its status, and
            // no result is returned.
            ResultMap response = LHHttpHelper.SendJsonData(Address + "bill/onlineAdjustment", req);

            if (response != null)
                error = response.message;
        }

        /// <summary>
        /// 下载导出文件：把导出条件（JSON）提交到 critertion.critertion.downloadUrl，返回的文件写入 fileName
        /// </summary>
        /// <param name="critertion">导出条件</param>
        /// <param name="fileName">保存路径</param>
        /// <param name="monthLastDate">取不到文件时的提示，成功时为空</param>
        public void GetDownload(Midero.Entity.Export.ListCriterion critertion, string fileName, out string monthLastDate)
        {
            // Posts the whole ListCriterion as UTF-8 JSON to the download URL held in its nested
            // criterion. The reply bytes are written to fileName, replacing any existing file. Any
            // failure, including an HTTP error status raised by WebClient, a network error or a
            // failed write, is logged and its message returned through monthLastDate. If the
            // request fails, no file is written.
            monthLastDate = string.Empty;
            try
            {
                using (var client = new System.Net.WebClient())
                {
                    // The JSON content type is set on this client before its single upload; the
                    // client is disposed when the using block ends.
                    client.Headers[System.Net.HttpRequestHeader.ContentType] = "application/json";
                    byte[] data = client.UploadData(critertion.critertion.downloadUrl, "POST",
                        System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(critertion)));
                    System.IO.File.WriteAllBytes(fileName, data);
                }
            }
            catch (Exception ex)
            {
                Logger.Write("下载导出文件失败：" + ex);
                monthLastDate = ex.Message;
            }
        }
    }
}
