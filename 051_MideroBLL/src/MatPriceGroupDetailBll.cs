/*
 * Wraps the MatPriceGroupDetailApi endpoints that link salesman accounts to a price group: reading
 * the current members, and adding or removing a batch of members. The add and delete methods build
 * a fresh MatPriceCritertion from the member list, the group code and the authenticated user's
 * station, so the caller's objects are not changed. The read method, by contrast, writes its menu,
 * action and module names onto the group passed in. Success means status 200, and failures are
 * reported through the out error string.
 */
using System.Collections.Generic;
using Midero.Cache;
using Midero.Entity;
using Midero.Entity.Criterion;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace Midero.BLL
{
    /// <summary>
    /// 商品价格组明细
    /// </summary>
    public class MatPriceGroupDetailBll : BaseBll
    {
        /// <summary>
        /// 获取价格组已关联人员
        /// </summary>
        /// <param name="group"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhSalesmanAccount> GetPriceGroupExistingCode( MatPriceGroup group,out string error)
        {
            error = string.Empty;
            group.menuName = MenuNameType.基础信息.ToString();
            group.actionName = "GetPriceGroupExistingCode";
            group.moduleName = ModelType.运单模块.ToString();
            var rm = LHHttpHelper.SendJsonData(base.Address  +
                                    "/MatPriceGroupDetailApi/GetPriceGroupExistingCode", group);
            if(rm.status==200)
            {
                List<LhSalesmanAccount> list = rm.GetDefaultData<List<LhSalesmanAccount>>() ?? new List<LhSalesmanAccount>();
                var dbList = new List<LhSalesmanAccount>();
                // A 200 reply with no data yields an empty list.
                if (list.Count > 0)
                {
                    foreach (var salesman in list)
                    {
                        LhSalesmanAccount dbSalesmanAccount = new LhSalesmanAccount
                        {
                            name = CacheEntity.GetName<LhSalesmanAccount>(salesman.code,CacheType.工号)?.name
                        };
                        dbList.Add(dbSalesmanAccount);
                    }
                }
                return list;
            }
            // Any non-200 status yields null with the server message. So null here means the
            // request failed, while an empty list means a group with no members.
            error = rm.message;
            return null;
        }
        /// <summary>
        /// 全选新增
        /// </summary>
        /// <param name="list"></param>
        /// <param name="groupCode"></param>
        /// <param name="error"></param>
        public void AddPriceGroup(List<LhSalesmanAccount> list, string groupCode, out string error)
        {
            error = string.Empty;
            MatPriceCritertion priceGroupDetail= new MatPriceCritertion();
            // The organisation code comes from the authenticated user's station, not from the
            // accounts or from the group.
            priceGroupDetail.createOrgCode = AuthManager.AuthUserInfo.StationId;
            List<string> memberCodeList=new List<string>();

            // Only each account's code is sent, in list order and with duplicates kept. A null
            // list throws before any request is made, and an empty list sends an empty code list.
            foreach (var member in list)
            {
                memberCodeList.Add(member.code);
            }
            priceGroupDetail.groupCode = groupCode;
            priceGroupDetail.memberCodeList = memberCodeList;
            priceGroupDetail.menuName = MenuNameType.基础信息.ToString();
            priceGroupDetail.actionName = "AddPriceGroup";
            priceGroupDetail.moduleName = ModelType.运单模块.ToString();
            var rm = LHHttpHelper.SendJsonData(base.Address  +
                                    "/MatPriceGroupDetailApi/AddPriceGroup", priceGroupDetail);
            // This does not map status 0 to NetException, so a network failure reports rm.message
            // instead, unlike DeletePriceGroup.
            if (rm.status != 200)
            {
                error = rm.message;
            }
        }
        /// <summary>
        /// 全选删除
        /// </summary>
        /// <param name="list"></param>
        /// <param name="groupCode"></param>
        /// <param name="error"></param>
        public void DeletePriceGroup(List<LhSalesmanAccount> list, string groupCode, out string error)
        {
            error = string.Empty;

            // The request is built the same way as in AddPriceGroup. The two methods differ only
            // in action name, endpoint path and how they handle status 0.
            MatPriceCritertion priceGroupDetail = new MatPriceCritertion();
            priceGroupDetail.createOrgCode = AuthManager.AuthUserInfo.StationId;
            List<string> memberCodeList=new List<string>();

            foreach (var member in list)
            {
                memberCodeList.Add(member.code);
            }
            priceGroupDetail.groupCode = groupCode;
            priceGroupDetail.memberCodeList = memberCodeList;
            priceGroupDetail.menuName = MenuNameType.基础信息.ToString();
            priceGroupDetail.actionName = "DeletePriceGroup";
            priceGroupDetail.moduleName = ModelType.运单模块.ToString();
            var rm = LHHttpHelper.SendJsonData(base.Address +
                                    "/MatPriceGroupDetailApi/DeletePriceGroup", priceGroupDetail);
            if (rm.status != 200)
            {
                if (rm.status == 0)
                {
                    error = ExceptionMessage.NetException;
                    return;
                }
                error = rm.message;
            }
        }

    }
}
