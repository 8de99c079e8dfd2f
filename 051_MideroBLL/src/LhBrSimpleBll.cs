/*
 * Client for LhBr records kept on the report service. The constructor resolves the address from
 * ReportAddress once. Each method stamps menu, action and module labels onto the object it is
 * given, increments that object's defaultVersionNo, then posts it to a path under the address. The
 * two list queries deserialize a paged response on status 200 and set error otherwise, while
 * Modify and BrSimpleAudit return the raw ResultMap without checking it. Exceptions are logged,
 * passed to HandleException and turned into null.
 */
using System;
using Midero.Entity;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using System.Runtime.CompilerServices;

namespace Midero.BLL
{
    public class LhBrSimpleBll : BaseBll
    {
        /// <summary>
        /// Resolved once in the constructor; every request path is appended to it.
        /// </summary>
        private string address;

        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LhBrSimpleBll()
        {
            this.address = GetServiceAddress(ReportAddress);
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BasePageResponse<LhBrSimple> GetAllList(LhBrCritertion critertion, out string error)
        {
            // Assigned before the try so the out parameter is set even when the request throws.
            error = string.Empty;

            try
            {
                // These assignments change the caller's object. A null critertion throws here and
                // ends in the catch, which returns null with the exception text as error.
                critertion.menuName = MenuNameType.签单管理.ToString();
                critertion.actionName = "GetAllList"; //签单管理获取所有数据
                critertion.moduleName = ModelType.订单管理.ToString();
                // Incremented on every call, so reusing one criterion object for two queries sends
                // defaultVersionNo 1 and then 2 if it started at 0.
                critertion.defaultVersionNo++;

                var result = LHHttpHelper.SendJsonData(this.address + "/baiq/LhBr/LhBrSimple/GetAllList", critertion);

                if (result.status == 200)
                {
                    var data = result.GetDefaultData<BasePageResponse<LhBrSimple>>();
                    return data;
                }
                else
                {
                    error = result.message;
                    return null;
                }
                
            }
            catch (Exception ex)
            {
                // Besides setting error, the catch logs the message and calls HandleException
                // before returning null.
                error = ex.Message;
                Logger.Write("查询所有签单报错" + ex.Message);
                HandleException(ex);
                return null;

            }
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BasePageResponse<LhBrSimple> GetHeadAllList(LhBrCritertion critertion, out string error)
        {
            error = string.Empty;

            try
            {
                critertion.menuName = MenuNameType.签单管理.ToString();
                // Stamps the same action label as GetAllList; only the request path differs.
                critertion.actionName = "GetAllList"; //签单管理获取所有数据
                critertion.moduleName = ModelType.订单管理.ToString();
                critertion.defaultVersionNo++;

                var result = LHHttpHelper.SendJsonData(this.address + "/baiq/LhBr/LhBrSimple/GetHeadAllList", critertion);

                if (result.status == 200)
                {
                    var data = result.GetDefaultData<BasePageResponse<LhBrSimple>>();
                    return data;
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
                Logger.Write("查询所有签单报错" + ex.Message);
                HandleException(ex);
                return null;

            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="lhBrSimple"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResultMap Modify(LhBrSimple lhBrSimple)
        {

            try
            {
                lhBrSimple.menuName = MenuNameType.签单管理.ToString();
                lhBrSimple.actionName = "Modify"; //签单管理修改
                lhBrSimple.moduleName = ModelType.订单管理.ToString();
                lhBrSimple.defaultVersionNo++;
                var result = LHHttpHelper.SendJsonData(this.address + "/baiq/LhBr/LhBrSimple/Modify", lhBrSimple);

                // Returned without checking status, so callers must inspect status and message
                // themselves; the catch path returns null.
                return result;

            }
            catch (Exception ex)
            {
                Logger.Write("查询所有签单报错" + ex.Message);
                HandleException(ex);
                return null;
            }
        }
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="lhBrSimple"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResultMap BrSimpleAudit(LhBrSimple lhBrSimple)
        {
            try
            {
                lhBrSimple.menuName = MenuNameType.签单管理.ToString();
                lhBrSimple.actionName = "Audit";//签单管理审核
                lhBrSimple.moduleName = ModelType.订单管理.ToString();
                // As in Modify, the version counter rises on the caller's object before sending,
                // even if the request then fails.
                lhBrSimple.defaultVersionNo++;
                var result = LHHttpHelper.SendJsonData(this.address + "/baiq/LhBr/LhBrSimple/Audit", lhBrSimple);
                return result;
            }
            catch (Exception ex)
            {
                Logger.Write("签单审核报错:" + ex.Message);
                HandleException(ex);
                return null;
            }

        }
    }
}
