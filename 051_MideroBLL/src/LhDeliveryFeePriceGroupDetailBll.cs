/*
 * Manages the member codes of a delivery fee price group through the remote service. Reading turns
 * each returned member code into an account with its name filled in from the salesman account
 * cache. Adding and deleting both send the group code, the member codes and the signed-in user's
 * station, tagged with menu, action and module labels. The two only differ in action label and
 * endpoint.
 */
using System.Collections.Generic;
using System.Net;
using NORRAREL.Framework.Client.Net;
using Midero.Cache;
using Midero.Entity;

namespace Midero.BLL
{
    public class LhDeliveryFeePriceGroupDetailBll : BaseBll
    {
        /// <summary>
        /// 获取已添加的价格组编码
        /// </summary>
        public List<LhSalesmanAccount> GetPriceGroupExistingCode(LhDeliveryFeePriceGroup group, out string error)
        {
            error = string.Empty;
            // These labels are written onto the caller's group object itself before it is sent, so
            // the caller sees them afterwards.
            group.menuName = MenuNameType.LhDelivery.ToString();
            group.actionName = LHService.GetGroupDetailed;
            group.moduleName = ModelType.BaseData.ToString(); ;

            var resultMap = LHHttpHelper.SendJsonData(Address + LHService.GetAdditionalsDetails, group);
            if (resultMap.status == (int)HttpStatusCode.OK)
            {
                // Each returned detail contributes only its memberCode. The code becomes the
                // account code and the name is resolved locally.
                var resPages = resultMap.GetDefaultData<List<MatPriceGroupDetail>>();
                List<LhSalesmanAccount> lists = new List<LhSalesmanAccount>();
                if (resPages.Count > 0)
                {
                    foreach (var obj in resPages)
                    {
                        LhSalesmanAccount account = new LhSalesmanAccount();
                        account.code = obj.memberCode;
                        // The cache is queried twice for the same code. A code missing from the
                        // cache gives a null name.
                        account.name = CacheEntity.GetName<LhSalesmanAccount>(account.code, CacheType.SalesmanAccount) ==
                                       null
                            ? null
                            : CacheEntity.GetName<LhSalesmanAccount>(account.code, CacheType.SalesmanAccount).name;
                        
                         lists.Add(account);
                    }
                }
                // Success with no members returns an empty list, while a failed call returns null
                // with the service message in error.
                return lists;
            }
            error = resultMap.message;
            return null;
        }

        /// <summary>
        /// 添加定价组
        /// </summary>
        public void AddPriceGroup(List<LhSalesmanAccount> list, string groupCode, out string error)
        {
            error = string.Empty;

            // The request is labelled with the delivery menu, the add-group action and the
            // base-data module.
            var request = new LhDeliveryFeeCritertion()
            {
                menuName = MenuNameType.LhDelivery.ToString(),
                actionName = LHService.AddPriceGroup,
                moduleName = ModelType.BaseData.ToString()
            };
            // createOrgCode comes from the signed-in user's station id, not from the group or its
            // members.
            request.createOrgCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
            List<string> lists = new List<string>();
            // Only account codes are sent. Names are dropped, order is kept and duplicate codes
            // are passed through as given.
            foreach (var obj in list)
            {
                lists.Add(obj.code);
            }
            request.groupCode = groupCode;
            request.priceGroupMembers = lists;
            var resultMap = LHHttpHelper.SendJsonData(Address + LHService.AddAdditionalsDetails, request);

            if (resultMap.status != (int)HttpStatusCode.OK)
            {
                error = resultMap.message;
            }
        }
        /// <summary>
        /// 删除定价组
        /// </summary>
        public void DeletePriceGroup(List<LhSalesmanAccount> list, string groupCode, out string error)
        {
            error = string.Empty;

            // Built the same way as in AddPriceGroup, but with the delete action label.
            var request = new LhDeliveryFeeCritertion()
            {
                menuName = MenuNameType.LhDelivery.ToString(),
                actionName = LHService.DelPriceGroup,
                moduleName = ModelType.BaseData.ToString()
            };
            request.createOrgCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
            List<string> lists = new List<string>();
            foreach (var obj in list)
            {
                lists.Add(obj.code);
            }
            request.groupCode = groupCode;
            request.priceGroupMembers = lists;
            // Posts to the delete endpoint. error stays empty on success and takes the service
            // message otherwise.
            var resultMap = LHHttpHelper.SendJsonData(Address + LHService.DeleteAdditionalsDetails, request);

            if (resultMap.status != (int)HttpStatusCode.OK)
            {
                error = resultMap.message;
            }
        }
    }
}
