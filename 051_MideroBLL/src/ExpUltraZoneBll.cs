/*
 * Sends order-management requests for the merged zone data to the service at Address and treats
 * status 200 as success. Binding posts a JSON-serialized list wrapped in a labelled request model.
 * The two queries share one private helper that returns the raw ResultMap, and bill creation
 * reports only a boolean.
 */
using System;
using System.Collections.Generic;
using Midero.Entity;
using Midero.Entity.RequestCriterion;
using Midero.Cache;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using System.Runtime.CompilerServices;

namespace Midero.BLL
{
    public class ExpUltraZoneBll : BaseBll
    {
        /// <summary>
        /// 批量绑定件
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<ExpUltraZoneClientInfo> BindingSettObj(List<ExpUltraZoneClientInfo> info)
        {
            try
            {
                // The list is serialized into defaultString rather than sent as the request body
                // itself, alongside the menu, action and module labels.
                var jsonString = JsonConvert.SerializeObject(info);

                BaseRequestModel model= new BaseRequestModel();
                model.defaultString = jsonString;
                model.menuName = MenuNameType.门超大合一.ToString();
                model.actionName = "BindingSettObj";
                model.moduleName = ModelType.订单管理.ToString();
                ResultMap result = LHHttpHelper.SendJsonData(Address + "/baiq/expuntrazone/PackageSend/BindingSettObj", model);
                if (result.status == 200)
                {

                    return result.GetDefaultData<List<ExpUltraZoneClientInfo>>();

                }
                else
                {
                    // Non-200 replies and exceptions both give null with no message to the caller;
                    // only exceptions are logged.
                    return null;
                }
            }
            catch (Exception ex)
            {
                Logger.Write(ex.Message);
                return null;
            }

        }

        /// <summary>
        /// 门超大合一汇总查询
        /// </summary>
        public ResultMap GetUltraZoneSum(BasePageReq<ExpUltraZoneCritertion> request, ref string error)
        {
            return Query(Address + "/baiq/expuntrazone/sum", request, ref error);
        }

        /// <summary>
        /// 门超大合一明细查询
        /// </summary>
        public ResultMap GetUltraZoneDetails(BasePageReq<ExpUltraZoneCritertion> request, ref string error)
        {
            return Query(Address + "/baiq/expuntrazone/details", request, ref error);
        }

        /// <summary>
        /// Returns the ResultMap whatever its status, so callers get the full reply. error is set
        /// only on failure and, being passed by ref, keeps its prior value on success.
        /// </summary>
        private static ResultMap Query(string url, BasePageReq<ExpUltraZoneCritertion> request, ref string error)
        {
            ResultMap result = LHHttpHelper.SendJsonData(url, request);
            if (result.status != 200)
            {
                error = result.message;
            }
            return result;
        }

        /// <summary>
        /// 生成账单
        /// </summary>
        public bool CreateBill(ExpUltraZoneCritertion critertion)
        {
            // There is no try block here, so exceptions from the request reach the caller.
            return LHHttpHelper.SendJsonData(Address + "/baiq/expuntrazone/createBill", critertion).status == 200;
        }
    }
}
