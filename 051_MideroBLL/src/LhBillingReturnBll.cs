using Midero.Entity;
using Newtonsoft.Json;
using System.Collections.Generic;
using NORRAREL.Framework.Client.Net;

namespace Midero.BLL
{
    /// <summary>
    /// Sends returned-shipment adjustments to the "MideroService2" service.
    /// </summary>
    public class LhBillingReturnBll:BaseBll
    {
        /// <summary>
        /// The list is serialized to JSON and sent as defaultString, not as the body object.
        /// Returns null on success (status 200) and on timeout. A list comes back only when the
        /// service reports a failure.
        /// </summary>
        public List<LhBillingReturn> AdujstBillingReturn(List<LhBillingReturn> lhBillingReturn, out string error,bool isMore)
        {
            error = string.Empty;
            BaseRequestModel requestMode = new BaseRequestModel();
            string str = JsonConvert.SerializeObject(lhBillingReturn);
            requestMode.defaultString = str;
            requestMode.menuName = MenuNameType.退回件处理.ToString();
            requestMode.actionName = "退回件调整差异";
            requestMode.moduleName = ModelType.Client.ToString();
            ResultMap response = LHHttpHelper.SendJsonData(GetServiceAddress("MideroService2") + "return/adjustBillingReturn", requestMode);
            if (response!=null)
            {
                if (response.status != 200)
                {
                    var lsRe = response.GetDefaultData<List<LhBillingReturn>>();
                    // With isMore the overall service message is reported. Otherwise the remark of
                    // the first returned item is used, falling back to the service message when
                    // the failure data holds no item.
                    if (isMore || lsRe == null || lsRe.Count == 0)
                        error = response.message;
                    else
                      error = lsRe[0].remark;
                    return lsRe;
                }
            }
            else
            {
                // A null response is treated as a timeout and the user is asked to retry.
                error = "超时,请重新操作";
                return null;
            }
            return null;


          
        }
    }
}
