/*
 * Wraps the MatPriceGroupApi endpoints to add, update, delete and find price groups, and refreshes
 * the shared CacheEntity.MatPriceGroup cache from the server. Each call writes menu, action and
 * module names onto its request object before posting it as JSON under base.Address. Add, update
 * and delete report only through the out error string: empty on status 200, NetException on status
 * 0, and the server message otherwise. GetMatPriceGroup reuses the FindProductPriceGroup endpoint,
 * filtered to the logged-in user's station, to rebuild the cache.
 */
using System;
using System.Collections.Generic;
using Midero.Cache;
using Midero.Entity;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace Midero.BLL
{
    /// <summary>
    /// 商品价格组业务层
    /// </summary>
    public class MatPriceGroupBll : BaseBll
    {
        /// <summary>
        /// 新增价格组
        /// </summary>
        /// <param name="priceGroup"></param>
        /// <param name="error"></param>
        public void AddProductPriceGroup(MatPriceGroup priceGroup, out string error)
        {
            // The caller's priceGroup is changed in place, so its menu, action and module fields
            // keep these values after the call returns.
            error = string.Empty;
            priceGroup.menuName = MenuNameType.基础信息.ToString();
            priceGroup.actionName = "AddProductPriceGroup";
            priceGroup.moduleName = ModelType.运单模块.ToString();
            var rm = LHHttpHelper.SendJsonData(base.Address  +
                                                  "/MatPriceGroupApi/AddProductPriceGroup", priceGroup);
            if (rm.status!=200)
            {
                if (rm.status == 0)
                {
                    error = ExceptionMessage.NetException;
                    return;
                }
                error = rm.message;
            }

        }
        /// <summary>
        /// 修改价格组
        /// </summary>
        /// <param name="priceGroup"></param>
        /// <param name="error"></param>
        public void UpdateProductPriceGroup(MatPriceGroup priceGroup, out string error)
        {
            error = string.Empty;
            priceGroup.menuName = MenuNameType.基础信息.ToString();
            priceGroup.actionName = "UpdateProductPriceGroup";
            priceGroup.moduleName = ModelType.运单模块.ToString();
            var rm = LHHttpHelper.SendJsonData(base.Address  +
                                                  "/MatPriceGroupApi/UpdateProductPriceGroup", priceGroup);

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
        /// <summary>
        /// 删除价格组
        /// </summary>
        /// <param name="priceGroup"></param>
        /// <param name="error"></param>
        public void DeleteProductPriceGroup(MatPriceGroup priceGroup, out string error)
        {
            error = string.Empty;
            priceGroup.menuName = MenuNameType.基础信息.ToString();
            priceGroup.actionName = "DeleteProductPriceGroup";
            priceGroup.moduleName = ModelType.运单模块.ToString();
            var rm = LHHttpHelper.SendJsonData(base.Address + "/MatPriceGroupApi/DeleteProductPriceGroup", priceGroup);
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
        /// <summary>
        /// 查询价格组
        /// </summary>
        /// <param name="priceGroup"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<MatPriceGroup> FindProductPriceGroup(MatPriceGroup priceGroup, out string error)
        {
            error = string.Empty;
            priceGroup.menuName = MenuNameType.基础信息.ToString();
            priceGroup.actionName = "FindProductPriceGroup";
            priceGroup.moduleName = ModelType.运单模块.ToString();
            var rm = LHHttpHelper.SendJsonData(base.Address  +
                                                  "/MatPriceGroupApi/FindProductPriceGroup", priceGroup);

            // Any non-200 status, including 0, returns null with rm.message as the error. On
            // status 200 the parsed list is returned as is.
            if (rm.status != 200)
            {
                error = rm.message;
                return null;
            }
            return rm.GetDefaultData<List<MatPriceGroup>>();
            
        }

        public IList<MatPriceGroup> GetAllGroup4Auto()
        {
            return null;
        }
        /// <summary>
        /// 获取价格组列表(缓存数据)
        /// </summary>
        public void GetMatPriceGroup()
        {
            try
            {
                MatPriceGroup priceGroup = new MatPriceGroup();
                // Only createOrgCode is set as a filter, and it comes from the station of the
                // currently authenticated user rather than from a caller argument.
                priceGroup.createOrgCode = AuthManager.AuthUserInfo.StationId;
                priceGroup.menuName = MenuNameType.基础信息.ToString();
                priceGroup.actionName = "FindProductPriceGroup";
                priceGroup.moduleName = ModelType.运单模块.ToString();
                var rm = LHHttpHelper.SendJsonData(base.Address + 
                                                      "/MatPriceGroupApi/FindProductPriceGroup", priceGroup);
                // A failed request or a null list returns early without touching the cache, so the
                // previous cache contents stay in place instead of being emptied.
                if (rm.status!=200)
                {
                    return;
                }
                List<MatPriceGroup> lstPriceGroup = rm.GetDefaultData<List<MatPriceGroup>>();
                if (lstPriceGroup == null)
                {
                    return;
                }
                // Clearing before the refill makes the cache match this reply alone. Groups from
                // an earlier refresh that the server no longer returns are dropped.
                CacheEntity.MatPriceGroup.Clear();
                foreach (var group in lstPriceGroup)
                {
                    // If two groups share a groupCode, the first one in the reply is kept and
                    // later ones are ignored, so Add is never called twice with the same key.
                    if (!CacheEntity.MatPriceGroup.ContainsKey(group.groupCode))
                    {
                        CacheEntity.MatPriceGroup.Add(group.groupCode, group);
                    }

                }
            }
            catch (Exception ex)
            {
                // Exceptions from the HTTP call or the cache update reach the caller. Unlike the
                // audit methods in this document, nothing is logged here.
                throw ex;
            }
        }

    }
}
