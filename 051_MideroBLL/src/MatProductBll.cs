/*
 * Handles material product and stock requests against the MideroService2 address held in Address.
 * GetMatProduct fills CacheEntity.MatProduct with products that are not deleted, and
 * IsCheckMatProduct triggers that only while the cache is empty. The query methods go through
 * SendForList, which returns null on failure and a list otherwise. GetMatMatchingName completes
 * missing display fields from the material, dictionary and account caches.
 */
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using System.Collections.Generic;
using System;
using System.Linq;
using Midero.Cache;

namespace Midero.BLL
{
    /// <summary>
    /// The base constructor runs first and resolves MideroService. This constructor then replaces
    /// Address with the MideroService2 address.
    /// </summary>
    public class MatProductBll : BaseBll
    {
        public MatProductBll()
        {
            Address = GetServiceAddress("MideroService2");
        }

        /// <summary>
        /// 获取物料信息
        /// </summary>
        public  void GetMatProduct(string name)
        {
            // Adds only products whose deleteFlag is 0 and whose materialCode is not cached yet.
            // Any exception, for instance from a null code used as a key, is discarded, and
            // products added before it remain cached.
            try
            {
                //缓存
                BaseRequestModel condition = new MatProductCritertion
                {
                    menuName = name,
                    actionName = "获取物料信息",
                    moduleName = ModelType.开单UI.ToString(),
                    createOrgCode = AuthManager.AuthUserInfo.StationId
                };
               
                // The name argument is sent as menuName, the menu the request is made under.
                ResultMap requestMap = LHHttpHelper.SendJsonData(Address + @"mat/product/find", condition);
                if (requestMap.status == HttpCode.成功)
                {
                    List<MatProduct> list = requestMap.GetDefaultData<List<MatProduct>>();
                    if(list!=null)
                    {
                        foreach (var item in list)
                        {
                            if (!CacheEntity.MatProduct.ContainsKey(item.materialCode))
                            {
                                if (item.deleteFlag == 0)
                                {
                                    CacheEntity.MatProduct.Add(item.materialCode, item);
                                }
                            }
                        }
                    }
                    
                }
               
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// 判断基础数据中物料信息是否查询过
        /// </summary>
        public void IsCheckMatProduct()
        {
            // If the server returns no products that can be kept, the cache stays empty, so every
            // call asks the server again.
            if (CacheEntity.MatProduct.Count == 0)
                GetMatProduct(MenuNameType.导入选中文件.ToString());
        }

        /// <summary>
        /// 查询物料信息，menuName 为用户权限菜单
        /// </summary>
        public List<MatProduct> FindMatProduct(MatProductCritertion critertion, ref string error, string menuName)
        {
            // Overwrites the caller's menu, action and module labels on the passed criterion
            // object.
            critertion.menuName = menuName;
            critertion.actionName = "查询物料信息";
            critertion.moduleName = ModelType.MatAssets.ToString();
            return SendForList(@"mat/product/find", critertion, ref error);
        }

        /// <summary>
        /// 查询入库明细
        /// </summary>
        public List<MatProduct> GetStockInDetail(MatProductCritertion critertion, ref string error)
        {
            // The criterion is sent unchanged; no labels are set here.
            return SendForList(@"mat/stockIn/detail", critertion, ref error);
        }

        /// <summary>
        /// 查询出入库明细
        /// </summary>
        public List<MatProduct> GetInOutDetail(MatProductCritertion critertion, ref string error)
        {
            return SendForList(@"mat/stock/inOutDetail", critertion, ref error);
        }

        /// <summary>
        /// 按出库单号查询出库明细
        /// </summary>
        public List<MatProduct> GetOutDetail(string stockNo, ref string error)
        {
            BaseRequestModel condition = new BaseRequestModel
            {
                defaultString = stockNo,
                actionName = "查询出库明细",
                moduleName = ModelType.MatAssets.ToString()
            };
            // The stock number alone travels in defaultString.
            return SendForList(@"mat/stockOut/detail", condition, ref error);
        }

        /// <summary>
        /// 月结出库（出库单及明细）
        /// </summary>
        public void MatStockOutProducts(MatStockOut stockOut, ref string error)
        {
            // Posts the stock-out object directly, without a BaseRequestModel wrapper. error is
            // set only on a non-success status.
            ResultMap requestMap = LHHttpHelper.SendJsonData(Address + @"mat/stockOut/add", stockOut);
            if (requestMap.status != HttpCode.成功)
                error = requestMap.message;
        }

        /// <summary>
        /// 物料入库
        /// </summary>
        public void MatStockInProduct(MatStockInDetail detail, ref string error)
        {
            ResultMap requestMap = LHHttpHelper.SendJsonData(Address + @"mat/stockIn/add", detail);
            if (requestMap.status != HttpCode.成功)
                error = requestMap.message;
        }

        /// <summary>
        /// 按缓存补全物料名称、规格、单位名称、领用人和创建人名称
        /// </summary>
        public List<MatProduct> GetMatMatchingName(List<MatProduct> list)
        {
            // A null list comes back as null without loading the product cache.
            if (list == null)
                return null;
            IsCheckMatProduct();
            // A one-time snapshot of the dictionary cache, cast to TSysDict, that the per-item
            // lookups below search.
            var sysDictLst = CacheEntity.SysDict.Values.ToList().ConvertAll(s => (TSysDict)s);
            foreach (var item in list)
            {
                // The ?? "" keeps ContainsKey from receiving a null key.
                var mat = CacheEntity.MatProduct.ContainsKey(item.materialCode ?? "") ? CacheEntity.MatProduct[item.materialCode] as MatProduct : null;
                if (mat != null)
                {
                    // Fills only fields that are null. An empty string counts as set and is kept.
                    item.materialName = item.materialName ?? mat.materialName;
                    item.materialSpec = item.materialSpec ?? mat.materialSpec;
                    item.materialUnit = item.materialUnit ?? mat.materialUnit;
                }
                if (!string.IsNullOrEmpty(item.materialUnit))
                    item.materialUnitName = sysDictLst.Where(d => d.code == item.materialUnit).Select(d => d.name).FirstOrDefault() ?? item.materialUnitName;
                if (!string.IsNullOrEmpty(item.purchaseOrgCode))
                    item.PurchaseOrgName = CacheEntity.GetName<LhSalesmanAccount>(item.purchaseOrgCode, CacheType.工号)?.name ?? item.PurchaseOrgName;
                if (!string.IsNullOrEmpty(item.createUser))
                    item.createUserName = CacheEntity.GetName<LhSalesmanAccount>(item.createUser, CacheType.工号)?.name ?? item.createUserName;
            }
            return list;
        }

        /// <summary>
        /// Callers can tell a failed request (null, with error set) from a successful one that
        /// returned no data (an empty list).
        /// </summary>
        private List<MatProduct> SendForList(string path, BaseRequestModel condition, ref string error)
        {
            ResultMap requestMap = LHHttpHelper.SendJsonData(Address + path, condition);
            if (requestMap.status != HttpCode.成功)
            {
                error = requestMap.message;
                return null;
            }
            return requestMap.GetDefaultData<List<MatProduct>>() ?? new List<MatProduct>();
        }

    }
}
