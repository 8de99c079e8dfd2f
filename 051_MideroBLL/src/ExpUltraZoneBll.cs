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
    /// <summary>
    /// Sends parcel-to-slot bindings to the remote service. Returns null both on a non-200 status
    /// and on any exception, so callers cannot tell the two apart.
    /// </summary>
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
                // The whole list goes out as one JSON string in defaultString rather than as a
                // typed body.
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
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged; the stack trace is dropped and the exception is not
                // rethrown.
                Logger.Write(ex.Message);
                return null;
            }

        }
    }
}
