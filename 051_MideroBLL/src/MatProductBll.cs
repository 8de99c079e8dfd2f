using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using System.Collections.Generic;
using System;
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
               
                // Every failure here is swallowed, including network errors and a missing address.
                // The cache is left as it was and nothing is reported.
                ResultMap requestMap = LHHttpHelper.SendJsonData(Address + @"mat/product/find", condition);
                if (requestMap.status == HttpCode.成功)
                {
                    List<MatProduct> list = requestMap.GetDefaultData<List<MatProduct>>();
                    if(list!=null)
                    {
                        foreach (var item in list)
                        {
                            // Only codes not yet cached with deleteFlag 0 are added. Cached
                            // entries are never replaced or removed, so server-side changes appear
                            // only after the cache is cleared.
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
            // An empty cache is the only trigger. If the server returns nothing, every call sends
            // the request again.
            if (CacheEntity.MatProduct.Count == 0)
                GetMatProduct(MenuNameType.导入选中文件.ToString());
        }

    }
}
