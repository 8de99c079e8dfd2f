/*
 * Manages price groups the same way the price detail logic manages rows: one query, then delete,
 * add and modify calls against GetServiceAddress(LhCodServer), each posting JSON and converting
 * the reply. The query builds its own request instead of taking a filter, so it asks for the
 * current user's station, and it sorts the answer by createTime with the newest first. Failures
 * come back through error: as null from the query, as a raw ResultMap or null from delete, and as
 * false from add and modify.
 */
using Midero.Cache;
using Midero.Entity;
using NORRAREL.Framework.Client.Net;
using System;
using System.Collections.Generic;
using System.Linq;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Core;

namespace Midero.BLL
{
    /// <summary>
    /// 代收到付价格组Bll
    /// </summary>
    public class LhStlCodPriceGroupBll : BaseBll
    {
        /// <summary>
        /// Resolved once in the constructor and shared by all four endpoint calls.
        /// </summary>
        private string CodAddress = string.Empty;
        /// <summary>
        /// 构造函数
        /// </summary>
        public LhStlCodPriceGroupBll()
        {
            CodAddress = GetServiceAddress(LhCodServer);
        }


        /// <summary>
        /// 查询代收到付价格组
        /// </summary>
        /// <returns></returns>
        public List<LhStlCodPriceGroup> GetCodPriceGroups(out string error)
        {
            error = string.Empty;
            try
            {
                // A fresh request object is built, so apart from its defaults only the station,
                // menu, action and module fields are set, and the caller cannot pass any other
                // filter.
                var codPriceGroup = new LhStlCodPriceGroup();
                codPriceGroup.createOrgCode = AuthManager.AuthUserInfo.StationId;

                codPriceGroup.menuName = MenuNameType.代收到付运价管理.ToString();
                codPriceGroup.actionName = "查询代收到付价格组";
                codPriceGroup.moduleName = ModelType.LH.ToString();
                var result = LHHttpHelper.SendJsonData(CodAddress + "cod/Price/getGroup", codPriceGroup);
                if (result.status == 200)
                {
                    var resultOrgs = result.GetDefaultData<List<LhStlCodPriceGroup>>();
                    // Example: groups created at 09:00, 11:00 and 10:00 come back as 11:00, 10:00,
                    // 09:00. OrderByDescending keeps groups with equal createTime in the order the
                    // reply listed them.
                    return resultOrgs.OrderByDescending(o => o.createTime).ToList();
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
                Logger.Write("获取代收到付价格组失败" + ex.Message);
                HandleException(ex);
                return null;
            }
        }
        /// <summary>
        /// 删除代收到付价格组
        /// </summary>
        /// <returns></returns>
        public ResultMap DeleteCodPriceGroup(LhStlCodPriceGroup codPriceGroup, out string error)
        {
            error = string.Empty;
            try
            {
                // As with the detail delete, the reply is returned unchecked, and error stays
                // empty unless an exception is thrown.
                var result = LHHttpHelper.SendJsonData(CodAddress + "cod/Price/delGroup", codPriceGroup);
                return result;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("删除代收到付价格组失败" + ex.Message);
                HandleException(ex);
                return null;
            }
        }

        /// <summary>
        /// 新增代收到付价格组
        /// </summary>
        /// <param name="codPriceGroup"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool AddCodPriceGroup(LhStlCodPriceGroup codPriceGroup, out string error)
        {
            error = string.Empty;
            try
            {
                // True only for status 200; any other status gives false and puts the service
                // message in error.
                var result = LHHttpHelper.SendJsonData(CodAddress + "cod/Price/addGroup", codPriceGroup);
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
                Logger.Write("新增代收到付价格组失败" + ex.Message);
                HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// 修改代收到付价格组
        /// </summary>
        /// <param name="codPriceGroup"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool UpdateCodPriceGroup(LhStlCodPriceGroup codPriceGroup, out string error)
        {
            error = string.Empty;
            try
            {
                var result = LHHttpHelper.SendJsonData(CodAddress + "cod/Price/updateGroup", codPriceGroup);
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
                // The exception text goes to error, the log and HandleException, and false is
                // returned, so the caller sees the same result as a rejected update.
                error = ex.Message;
                Logger.Write("修改代收到付价格组失败" + ex.Message);
                HandleException(ex);
                return false;
            }
        }
    }
}
