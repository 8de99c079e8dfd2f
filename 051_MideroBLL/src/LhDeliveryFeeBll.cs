/*
 * Wraps a remote delivery-fee service as synchronous calls. Each public method posts its argument
 * as JSON through LHHttpHelper.SendJsonData to a path under a base address, then turns the
 * ResultMap reply into a return value plus an out error string. Price groups, price details,
 * customer fee queries, rebilling, fee adjustments, stranded-item lookups, big-data summaries and
 * reports all follow this pattern: status 200 counts as success, and any other status copies the
 * reply's message into error. Most calls use the inherited Address. Rebilling, batch adjustment
 * and big-data summary use addressNew, and report creation uses the export service address. The
 * only state the class keeps itself is addressNew, set once in the constructor, so no call depends
 * on another having run first.
 */
using Midero.Entity;
using System.Collections.Generic;
using System;
using NORRAREL.Framework.Client.Net;

namespace Midero.BLL
{
    /// <summary>
    /// Business-layer facade over the delivery-fee HTTP endpoints; it relies on Address,
    /// GetServiceAddress and HandleException inherited from BaseBll.
    /// </summary>
    public class LhDeliveryFeeBll : BaseBll
    {
        /// <summary>
        /// Base address of the LhDeliveryFeeService entry, used instead of Address by
        /// DeliveryRebilling, UpdateMoreDeliveryAdjust and getBigData; it is assigned only in the
        /// constructor.
        /// </summary>
        private string addressNew;

        public LhDeliveryFeeBll()
        {
            // The address is resolved through a separate BaseBll instance, not this one, and only
            // once, so addressNew keeps the value found at construction time.
            addressNew = new BaseBll().GetServiceAddress("LhDeliveryFeeService");
        }

        #region 配送价格条件描述组，编辑 Add Update

        /// <summary>
        /// 新增配送计算价格条件组
        /// </summary>
        /// <param name="priceGroup"></param>
        /// <param name="error"></param>
        public void AddDeliveryPriceGroup(LhDeliveryFeePriceGroup priceGroup, out string error)
        {
            // error is reset before the call, so on a 200 reply it stays an empty string; the same
            // reset opens every method in the class.
            error = string.Empty;
            // The whole group object is serialized as the JSON body; nothing is returned, so the
            // caller learns the outcome only through error.
            var result = LHHttpHelper.SendJsonData(Address + "/DeliveryPrice/AddDeliveryPriceGroup", priceGroup);
            if (result.status != 200)
            {
                // result.message is copied as is, so if the reply carries no message, error may
                // end up null rather than empty.
                error = result.message;
            }
        }

        /// <summary>
        /// 编辑配送计算价格条件组
        /// </summary>
        /// <param name="priceGroup"></param>
        /// <param name="error"></param>
        public void UpdateDeliveryPriceGroup(LhDeliveryFeePriceGroup priceGroup, out string error)
        {
            error = string.Empty;
            // Update posts the same object shape as add, differing only in the endpoint path.
            var result = LHHttpHelper.SendJsonData(Address + "/DeliveryPrice/UpdateDeliveryPriceGroup", priceGroup);
            if (result.status != 200)
            {
                error = result.message;
            }
        }

        /// <summary>
        /// 删除计算价格条件组
        /// </summary>
        /// <param name="priceGroup"></param>
        /// <param name="error"></param>
        public void DeleteDeliveryPriceGroup(LhDeliveryFeePriceGroup priceGroup, out string error)
        {
            error = string.Empty;
            // Deletion also posts the whole group object rather than just a key.
            var result = LHHttpHelper.SendJsonData(Address + "/DeliveryPrice/DeleteDeliveryPriceGroup", priceGroup);
            if (result.status != 200)
            {
                error = result.message;
            }
        }

        /// <summary>
        /// 获取计算价格条件组
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhDeliveryFeePriceGroup> GetLhDeliveryFeePriceGroup(LhDeliveryFeeCritertion critertion, out string error)
        {
            error = string.Empty;
            var result = LHHttpHelper.SendJsonData(Address + "/DeliveryPrice/GetLhDeliveryFeePriceGroup", critertion);
            if (result.status == 200)
            {
                var data = result.GetDefaultData<List<LhDeliveryFeePriceGroup>>();
                // The list is sorted in place with LhDeliveryFeePriceGroupComparer, so callers get
                // the groups in that comparer's order rather than in the order the service sent.
                data.Sort(new LhDeliveryFeePriceGroupComparer());
                return data;
            }
            else
            {
                error = result.message;
                // null, not an empty list, marks failure here; the reason is in error.
                return null;
            }
        }

        /// <summary>
        /// 获取价格条件组
        /// </summary>
        /// <returns></returns>
        public List<LhDeliveryFeePriceGroup> GetLhDeliveryFeePriceGroup()
        {
            // This convenience overload builds the criteria from the signed-in user's station as
            // createOrgCode plus fixed menu, action and module names, then delegates to the
            // overload above.
            var critertion = new LhDeliveryFeeCritertion();
            critertion.createOrgCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
            critertion.menuName = MenuNameType.DeliveryFeeManageConfig.ToString();
            critertion.actionName = "查询条件组接口" + "GetLhDeliveryFeePriceGroup";
            critertion.moduleName = ModelType.AG.ToString();
            string error = string.Empty;
            // The error text is discarded, so a failure reaches the caller only as a null return
            // with no message.
            var result = GetLhDeliveryFeePriceGroup(critertion, out error);
            return result;
        }


        #endregion

        #region 配送计算价格编辑 Add Delete Update
        /// <summary>
        /// 删除计算价格
        /// </summary>
        /// <param name="priceDetail"></param>
        /// <param name="error"></param>
        public void DeleteDeliveryPrice(LhDeliveryFeePriceDetail priceDetail, out string error)
        {
            error = string.Empty;
            // The whole price detail is posted, matching the shape sent by update and add.
            var result = LHHttpHelper.SendJsonData(Address + "/DeliveryPrice/DeleteDeliveryPrice", priceDetail);
            if (result.status != 200)
            {
                error = result.message;
            }
        }

        /// <summary>
        /// 编辑价格
        /// </summary>
        /// <param name="priceDetail"></param>
        /// <param name="error"></param>
        public void UpdateDeliveryPrice(LhDeliveryFeePriceDetail priceDetail, out string error)
        {
            error = string.Empty;
            // Posts to the UpdateDeliveryPrice endpoint, separate from the delete request.
            var result = LHHttpHelper.SendJsonData(Address + "/DeliveryPrice/UpdateDeliveryPrice", priceDetail);
            if (result.status != 200)
            {
                error = result.message;
            }
        }

        /// <summary>
        /// 新增价格
        /// </summary>
        /// <param name="priceDetail"></param>
        /// <param name="error"></param>
        public void AddDeliveryPrice(LhDeliveryFeePriceDetail priceDetail, out string error)
        {
            error = string.Empty;
            var result = LHHttpHelper.SendJsonData(Address + "/DeliveryPrice/AddDeliveryPrice", priceDetail);
            if (result.status != 200)
            {
                error = result.message;
            }
        }

        /// <summary>
        /// 根据组编码查询配送价格
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhDeliveryFeePriceDetail> GetPriceByGroupCode(LhDeliveryFeeCritertion critertion, out string error)
        {
            error = string.Empty;
            var result = LHHttpHelper.SendJsonData(Address + "/DeliveryPrice/GetPriceByGroupCode", critertion);
            if (result.status == 200)
            {
                // Price details are deserialized and returned in service order, with no sort
                // applied, unlike the group query.
                var data = result.GetDefaultData<List<LhDeliveryFeePriceDetail>>();
                return data;
            }
            else
            {
                error = result.message;
                return null;
            }
        }
        #endregion

        #region 用户配送业务
        #region 查询
        /// <summary>
        /// 获取配送管理客户查询
        /// </summary>
        /// <param name="req"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public ResultMap FindLhDeliveryFee(BasePageReq<LhDeliveryFeeCritertion> req, out string error)
        {
            error = string.Empty;
            // The page request, criteria included, is posted, and the whole ResultMap is returned
            // unconverted for the caller to read; a non-200 status returns null instead.
            var result = LHHttpHelper.SendJsonData(Address + "/DeliveryPrice/FindLhDeliveryFeePage", req);
            if (result.status == 200)
            {

                return result;
            }
            else
            {
                error = result.message;
                return null;
            }
        }

        /// <summary>
        /// Same as FindLhDeliveryFee but posts to FindLhDeliveryFeePageByCode; the request shape
        /// and the null-on-failure rule are identical.
        /// </summary>
        public ResultMap FindLhDeliveryFeeByCode(BasePageReq<LhDeliveryFeeCritertion> req, out string error)
        {
            error = string.Empty;
            var result = LHHttpHelper.SendJsonData(Address + "/DeliveryPrice/FindLhDeliveryFeePageByCode", req);
            if (result.status == 200)
            {

                return result;
            }
            else
            {
                error = result.message;
                return null;
            }
        }

        /// <summary>
        /// 配送费用重新计算
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public ResultMap DeliveryRebilling(BasePageReq<LhDeliveryFeeCritertion> critertion, out string error)
        {
            error = string.Empty;
            // Rebilling goes to addressNew, not Address, so it reaches the LhDeliveryFeeService
            // host resolved in the constructor.
            var result = LHHttpHelper.SendJsonData(addressNew + "/DeliveryPrice/DeliveryRebilling", critertion);
            if (result.status == 200)
            {
                return result;
            }
            else
            {
                error = result.message;
                return null;
            }
        }
        #endregion
        #endregion
        #region 查询业务订单
        /// <summary>
        /// 获取业务订单数
        /// </summary>
        /// <param name="keys"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public ResultMap GetDeliveryRebillingCount(string keys, out string error)
        {
            error = string.Empty;
            // keys is posted as a bare JSON string rather than wrapped in a criteria object; the
            // count stays inside the returned ResultMap.
            var result = LHHttpHelper.SendJsonData(Address + "/DeliveryPrice/DeliveryFeeCount", keys);
            if (result.status == 200)
            {
                
                return result;
            }
            else
            {
                error = result.message;
                return null;
            }
        }
        #endregion

        #region 客户费用调整
        /// <summary>
        /// 客户费用差异调整
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public LhDeliveryFee UpdateDeliveryAdjust(LhDeliveryFeeCritertion critertion, out string error)
        {
            error = string.Empty;
            var result = LHHttpHelper.SendJsonData(Address + "/DeliveryPrice/UpdateDeliveryAdjust", critertion);
            if (result.status == 200)
            {
                // On success the reply is deserialized as a single LhDeliveryFee rather than a
                // list.
                return result.GetDefaultData<LhDeliveryFee>();
            }
            else
            {
                error = result.message;
                return null;
            }
        }
        #endregion

        #region 查看配送计算明细

        /// <summary>
        /// 根据组编码查询配送价格
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhDeliveryFeePriceDetail> GetHeadPriceByGroupCode(LhDeliveryFeeCritertion critertion, out string error)
        {
            error = string.Empty;
            // This posts to the same GetPriceByGroupCode endpoint as GetPriceByGroupCode above, so
            // for equal criteria both methods return the same data.
            var result = LHHttpHelper.SendJsonData(Address + "/DeliveryPrice/GetPriceByGroupCode", critertion);
            if (result.status == 200)
            {
                var data = result.GetDefaultData<List<LhDeliveryFeePriceDetail>>();
                return data;
            }
            else
            {
                error = result.message;
                return null;
            }
        }
        #endregion

        #region 批量客户费用差异调整
        /// <summary>
        /// 批量客户费用差异调整
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhDeliveryFeeCritertion> UpdateMoreDeliveryAdjust(List<LhDeliveryFeeCritertion> critertion, out string error)
        {
            error = string.Empty;
            // The whole batch is posted to addressNew in a single request.
            var result = LHHttpHelper.SendJsonData(addressNew + "/DeliveryPrice/UpdateMoreDeliveryAdjust", critertion);
            if (result.status == 200)
            {
                // The return values run opposite to the other queries: a 200 reply yields null,
                // while a non-200 reply sets error and yields the list deserialized from that same
                // failure reply.
                return null;
            }
            else
            {
                error = result.message;
                return result.GetDefaultData<List<LhDeliveryFeeCritertion>>();
            }
        }
        #endregion

        #region 查询滞留客户
        /// <summary>
        /// 根据条件查询LH滞留件
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhDeliveryFee> GetDevByNo(LhDeliveryFeeCritertion critertion, out string error)
        {
            error = string.Empty;
            var result = LHHttpHelper.SendJsonData(Address + "/DeliveryPrice/GetDevListByNo", critertion);
            if (result.status == 200)
            {
                var data = result.GetDefaultData<List<LhDeliveryFee>>();
                // An empty list is folded into null, so a query with no matches and a failed call
                // look alike except through error.
                if (data == null || data.Count == 0)
                {
                    return null;
                }
                return data;
            }
            else
            {
                error = result.message;
                return null;
            }
        }
        #endregion

        #region 大批量查询
        /// <summary>
        /// 根据条件查询查询费用差异
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhDeliveryFeeSum> getBigData(LhDeliveryFeeCritertion critertion, out string error)
        {
            error = "";
            // The caller's criteria object is modified in place: its menu, action and module names
            // are overwritten before sending and stay changed after the call.
            critertion.menuName = MenuNameType.DeliveryFeeManageBigData.ToString();
            critertion.actionName = "大批量查询费用差异" + "getBigData";
            critertion.moduleName = ModelType.AG.ToString();
            try
            {
                // The request goes to addressNew's SelectBigDataSum endpoint inside try, so
                // exceptions thrown while sending or deserializing land in the catch below.
                var result = LHHttpHelper.SendJsonData(addressNew + "/DeliveryPrice/SelectBigDataSum", critertion);
                if (result.status == 200)
                {
                    var data = result.GetDefaultData<List<LhDeliveryFeeSum>>();
                    return data;
                }
                else
                {
                    error = result.message;
                    return null;
                }
            }
            catch (Exception e)
            {
                // An exception is handed to HandleException, and an empty list is returned with
                // error still empty. A non-200 reply instead gives null plus a message, so the
                // caller can tell the two failure paths apart.
                HandleException(e);
                return new List<LhDeliveryFeeSum>();
            }

        }
        #endregion

        #region 大批量服务生成报表
        /// <summary>
        /// 大批量费用差异生成报表
        /// </summary>
        /// <param name="Criterion"></param>
        /// <param name="error"></param>
        public void GetBigDataCreate(ReportCriterion<LhDeliveryFeeCritertion> Criterion, out string error)
        {
            error = string.Empty;
            try
            {
                // Report creation goes to the export service's base address, looked up on every
                // call through GetServiceAddress.
                var result = LHHttpHelper.SendJsonData(GetServiceAddress(BaseBll.ExportService) + "/Export/ExportLhFeeReport", Criterion);
                if (result.status == 200)
                {
                    // A 200 reply can still carry the fixed notice text in its string data; when
                    // it does, error is set to that same text, otherwise error stays empty. If the
                    // string data is null, calling Contains throws, and the catch below turns that
                    // into error.
                    if (result.GetDefaultData<string>().Contains("当前查询报表已开启，请联系管理员！"))
                    {
                        error = "当前查询报表已开启，请联系管理员！";
                    }
                    return;
                }
                else
                {
                    // A non-200 status returns with the server message in error.
                    error = result.message;
                    return;
                }
            }
            catch (Exception e)
            {
                // The exception is not passed to HandleException, unlike in getBigData; its
                // message is put in error.
                error = e.Message;
                return;
            }


        }
        #endregion
    }
}
