/*
 * Wraps the MatPriceDetailApi endpoints for price details: delete, insert, update, query by group,
 * and stock-out price lookup. Each method writes menu, action and module names onto the caller's
 * object, posts it as JSON to a path under base.Address, and reads the ResultMap status. The write
 * methods report only through the out error string. It stays empty on status 200, becomes
 * ExceptionMessage.NetException on status 0, and holds the server message otherwise. The query
 * methods return null on any non-200 status and put the server message in error.
 */
using Midero.Cache;
using Midero.Entity;
using Midero.Entity.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;
using NORRAREL.Framework.Client.Net;

namespace Midero.BLL
{
    public class MatPriceDetailBll : BaseBll
    {
        /// <summary>
        /// 删除报价明细
        /// </summary>
        /// <param name="matPriceDetail">报价明细</param>
        /// <param name="error">错误提示</param>
        public void DeleteMatPrice(MatPriceDetail matPriceDetail, out string error)
        {
            // The method returns nothing, so an empty error after the call is the caller's only
            // sign of success.
            error = string.Empty;
            matPriceDetail.menuName = MenuNameType.基础信息.ToString();
            matPriceDetail.actionName = "DeleteMatPrice";
            matPriceDetail.moduleName = ModelType.运单模块.ToString();
            var rm = LHHttpHelper.SendJsonData(base.Address + "/MatPriceDetailApi/DeleteMatPrice", matPriceDetail);
            if (rm.status != 200)
            {
                // Status 0 is treated as a network failure and reported with the shared
                // NetException text instead of the reply's message.
                if (rm.status == 0)
                {
                    error = ExceptionMessage.NetException;
                    return;
                }
                error = rm.message;
            }
        }
        /// <summary>
        /// 保存报价明细
        /// </summary>
        /// <param name="matPriceDetail">报价明细</param>
        /// <param name="error">错误提示</param>
        public void InsertMatPrice(MatPriceDetail matPriceDetail, out string error)
        {
            error = string.Empty;
            matPriceDetail.menuName = MenuNameType.基础信息.ToString();
            matPriceDetail.actionName = "InsertMatPrice";
            matPriceDetail.moduleName = ModelType.运单模块.ToString();
            var rm = LHHttpHelper.SendJsonData(base.Address + "/MatPriceDetailApi/InsertMatPrice", matPriceDetail);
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
        /// 修改报价明细
        /// </summary>
        /// <param name="matPriceDetail">报价明细</param>
        /// <param name="error">错误提示</param>
        public void UpdataMatPrice(MatPriceDetail matPriceDetail, out string error)
        {
            error = string.Empty;
            matPriceDetail.menuName = MenuNameType.基础信息.ToString();
            matPriceDetail.actionName = "UpdataMatPrice";
            matPriceDetail.moduleName = ModelType.运单模块.ToString();
            var rm = LHHttpHelper.SendJsonData(base.Address + "/MatPriceDetailApi/UpdataMatPrice", matPriceDetail);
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
        /// 查询报价明细
        /// </summary>
        /// <param name="critertion">报价明细参数</param>
        /// <param name="error">错误提示</param>
        public List<MatProduct> GetMatPriceByGroupCode(MatPriceCritertion critertion, out string error)
        {
            error = string.Empty;


            critertion.menuName = MenuNameType.基础信息.ToString();
            critertion.actionName = "GetMatPriceByGroupCode";
            critertion.moduleName = ModelType.运单模块.ToString();

            var rm = LHHttpHelper.SendJsonData(base.Address + "/MatPriceDetailApi/GetMatPriceByGroupCode", critertion);
            if (rm.status == 200)
            {
                var lst = rm.GetDefaultData<List<MatProduct>>();

                // Each returned product is filled in from local caches before it is handed back.
                // The creator name is looked up with priceCreateUser as a 工号 key, and the unit
                // name comes from SysDict.
                foreach (var mat in lst)
                {
                    if (!string.IsNullOrEmpty(mat.priceCreateUser))
                    {
                        // The null-conditional leaves createUserName null when the cache has no
                        // entry for that code.
                        mat.createUserName = CacheEntity.GetName<LhSalesmanAccount>(mat.priceCreateUser, CacheType.工号)?.name;
                    }
                    var sysDictLst = CacheEntity.SysDict.Values.ToList().ConvertAll(s => (TSysDict)s);
                    if (sysDictLst.Count > 0 && !string.IsNullOrEmpty(Convert.ToString(mat.materialUnit)))
                    {
                        // Takes the name of the first SysDict entry whose code equals
                        // materialUnit. With no match it assigns null, and with an empty SysDict
                        // cache it leaves materialUnitName unchanged.
                        mat.materialUnitName = sysDictLst.Where(infos => infos.code == mat.materialUnit).Select(infos => infos.name).FirstOrDefault();
                    }
                }
                return lst;
            }
            else
            {
                // Unlike the write methods, this does not map status 0 to NetException, so error
                // carries rm.message exactly as returned.
                error = rm.message;
                return null;
            }
        }

        public MatPriceDetail GetStockOutPrice(MatPriceCritertion critertion, out string error)
        {
            error = string.Empty;


            // This lookup is tagged with the 调出运单 menu name rather than the 基础信息 name used by the
            // other methods in the class.
            critertion.menuName = MenuNameType.调出运单.ToString();
            critertion.actionName = "GetStockOutPrice";
            critertion.moduleName = ModelType.运单模块.ToString();

            var rm = LHHttpHelper.SendJsonData(base.Address + "/MatPriceDetailApi/GetStockOutPrice", critertion);
            if (rm.status == 200)
            {
               
                var lst = rm.GetDefaultData<MatPriceDetail>();
                return lst;
            }
            else
            {
                error = rm.message;
                return null;
            }
        }

    }
}
