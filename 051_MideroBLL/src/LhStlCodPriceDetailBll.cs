/*
 * Queries and maintains price detail rows on the service at GetServiceAddress(LhCodServer). The
 * query stamps the row it is given with the current user's station and with menu, action and
 * module names, then returns the deserialized list. Add and modify return a bool, while delete
 * hands back the raw ResultMap. All four catch exceptions, log them, pass them to HandleException
 * and report the message through error.
 */
using Midero.Cache;
using Midero.Entity;
using NORRAREL.Framework.Client.Net;
using System;
using System.Collections.Generic;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Core;

namespace Midero.BLL
{
    /// <summary>
    /// 代收到付价格明细Bll
    /// </summary>
    public class LhStlCodPriceDetailBll : BaseBll
    {
        /// <summary>
        /// Resolved once per instance; all four endpoint paths are appended to it.
        /// </summary>
        private string CodAddress = string.Empty;
        /// <summary>
        /// 构造函数
        /// </summary>
        public LhStlCodPriceDetailBll()
        {
            CodAddress = GetServiceAddress(LhCodServer);
        }


        /// <summary>
        /// 查询代收到付价格明细
        /// </summary>
        /// <returns></returns>
        public List<LhStlCodPriceDetail> GetCodPriceDetails(LhStlCodPriceDetail codPriceDetail, out string error)
        {
            error = string.Empty;
            try
            {
                // The filter object doubles as the request. Its createOrgCode is overwritten with
                // the logged-in station, so whatever the caller put there is replaced before
                // sending.
                codPriceDetail.createOrgCode = AuthManager.AuthUserInfo.StationId;

                codPriceDetail.menuName = MenuNameType.代收到付运价管理.ToString();
                codPriceDetail.actionName = "查询代收到付价格明细";
                codPriceDetail.moduleName = ModelType.LH.ToString();
                var result = LHHttpHelper.SendJsonData(CodAddress + "cod/Price/get", codPriceDetail);
                if (result.status == 200)
                {
                    // On 200 the deserialized data is returned as is, without the empty-list
                    // substitution the bill list query does. On a failed reply, null comes back
                    // with error set.
                    var resultOrgs = result.GetDefaultData<List<LhStlCodPriceDetail>>();
                    return resultOrgs;
                }
                else
                {
                    error = result.message;
                    return null;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("获取代收到付价格明细出错：" + ex.Message);
                HandleException(ex);
                return null;
            }
        }
        /// <summary>
        /// 删除代收到付价格明细
        /// </summary>
        /// <returns></returns>
        public ResultMap DeleteCodPriceDetail(LhStlCodPriceDetail codPriceDetail, out string error)
        {
            error = string.Empty;
            try
            {
                // There is no status check: a rejected delete still returns its ResultMap with
                // error empty, so the caller must read status and message itself. Null here only
                // follows an exception.
                var result = LHHttpHelper.SendJsonData(CodAddress + "cod/Price/del", codPriceDetail);
                return result;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("删除代收到付价格明细失败" + ex.Message);
                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 新增代收到付价格明细
        /// </summary>
        /// <param name="codPriceDetail"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool AddCodPriceDetail(LhStlCodPriceDetail codPriceDetail, out string error)
        {
            error = string.Empty;
            try
            {
                var result = LHHttpHelper.SendJsonData(CodAddress + "cod/Price/add", codPriceDetail);
                if (result.status == 200)
                {
                    return true;
                }
                else
                {
                    // Add and modify share this shape: true on 200, otherwise false with the
                    // service message in error.
                    error = result.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("新增代收到付价格明细失败" + ex.Message);
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// 修改代收到付价格明细
        /// </summary>
        /// <param name="codPriceDetail"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool UpdateCodPriceDetail(LhStlCodPriceDetail codPriceDetail, out string error)
        {
            error = string.Empty;
            try
            {
                // The row is sent as given. Nothing is stamped onto it here, unlike in the query.
                var result = LHHttpHelper.SendJsonData(CodAddress + "cod/Price/modify", codPriceDetail);
                if (result.status == 200)
                {
                    return true;
                }
                else
                {
                    error = result.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("修改代收到付价格明细失败" + ex.Message);
                HandleException(ex);
                return false;
            }
        }
    }
}
