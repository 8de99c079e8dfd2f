/*
 * Client for the COD service's OutMonitor endpoints, using the service address resolved at
 * construction. A paged query returns the raw ResultMap, and a bill query returns the deserialized
 * LhStlCodOutmonitor list. Two status updates serialize the submitted list into a BaseRequestModel
 * tagged with the COD menu and Cod_OUT module names. Errors come back through the out parameter,
 * as the server message or, in the update methods, a fixed text for a null response.
 */
using System.Collections.Generic;
using Midero.Entity;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using Midero.Cache;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json;

namespace Midero.BLL
{
    /// <summary>
    /// 出账监控
    /// </summary>
    public class LhStlCodOutmonitorBll : BaseBll
    {

        /// <summary>
        /// Base URL of the COD service; every method here appends an /OutMonitor path to it.
        /// </summary>
        string CodAddress;
        public LhStlCodOutmonitorBll()
        {
            CodAddress = string.Empty;
            CodAddress = GetServiceAddress(LhCodServer);
        }

        public ResultMap FindLhCodOutmonitor(BasePageReq<BillQueryCritertion> req, out string error)
        {
            error = string.Empty;
            ResultMap resultMap = NORRAREL.Framework.Client.Net.LHHttpHelper.SendJsonData(CodAddress + "/OutMonitor/FindLhCodOutmonitor", req);
            if (resultMap.status == 200)
            {
                // On 200 the whole ResultMap is handed back for the caller to read the paged data.
                return resultMap;
            }
            else
            {
                error = resultMap.message;
                return null;
            }
        }

        /// <summary>
        /// 条件查询
        /// </summary>
        /// <param name="critertion">查询条件对象</param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhStlCodOutmonitor> FindOutCodInmonitorByWaybillnos(BillQueryCritertion critertion, out string error)
        {

            error = string.Empty;
            // This uses the same FindCodInDetailsBybill path name as the InMonitor client but
            // under /OutMonitor; a null response returns null with error left empty.
            ResultMap resultMap = NORRAREL.Framework.Client.Net.LHHttpHelper.SendJsonData(CodAddress + "/OutMonitor/FindCodInDetailsBybill", critertion);
            if (resultMap != null)
            {
                if (resultMap.status == 200)
                {
                    var lstCod = resultMap.GetDefaultData<List<LhStlCodOutmonitor>>();

                    return lstCod;
                }
                else
                {
                    error = resultMap.message;

                    return null;
                }
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 结果集修改接收状态
        /// </summary>
        /// <param name="codInfo"></param>
        /// <param name="error"></param>
        /// <returns>返回结果集</returns>
        public List<LhStlCodOutmonitor> UpdateJgStatus(List<LhStlCodOutmonitor> codInfo, out string error)
        {
            error = string.Empty;
            var resul = new BaseRequestModel();
            // The list travels as one JSON string inside defaultString, not as a JSON array body.
            string JsonList = Newtonsoft.Json.JsonConvert.SerializeObject(codInfo);
            resul.defaultString = JsonList;
            resul.menuName = MenuNameType.COD.ToString();
            resul.actionName = "UpdateJgStatus";
            resul.moduleName = ModelType.Cod_OUT.ToString(); 
            ResultMap resultMap = NORRAREL.Framework.Client.Net.LHHttpHelper.SendJsonData(CodAddress + "/OutMonitor/UpdateJgStatus", resul);
            if (resultMap!=null)
            {
                // Only a non-200 status returns data: the list read from the response, alongside
                // the server message in error.
                if (resultMap.status!=200)
                {
                    error = resultMap.message;
                    var lstCod = resultMap.GetDefaultData<List<LhStlCodOutmonitor>>();
                    return lstCod;
                }
            }
            else
            {
                error = "返回结果为空";
                return null;
            }
            // A 200 response reaches this line and yields null with error empty.
            return null;
        }

        /// <summary>
        /// 结果集修改客户收款状态
        /// </summary>
        /// <param name="codInfo"></param>
        /// <param name="error"></param>
        /// <returns>返回结果集</returns>
        public List<LhStlCodOutmonitor> UpdateCusStatus(List<LhStlCodOutmonitor> codInfo, out string error)
        {
            error = string.Empty;
            var resul = new BaseRequestModel();
            // Same flow as UpdateJgStatus, with the action name UpdateCusStatus and its own
            // endpoint.
            string JsonList = Newtonsoft.Json.JsonConvert.SerializeObject(codInfo);
            resul.defaultString = JsonList;
            resul.menuName = MenuNameType.COD.ToString();
            resul.actionName = "UpdateCusStatus";
            resul.moduleName = ModelType.Cod_OUT.ToString();
            ResultMap resultMap = NORRAREL.Framework.Client.Net.LHHttpHelper.SendJsonData(CodAddress + "/OutMonitor/UpdateCusStatus", resul);
            if (resultMap != null)
            {
                if (resultMap.status != 200)
                {
                    error = resultMap.message;
                    var lstCod = resultMap.GetDefaultData<List<LhStlCodOutmonitor>>();
                    return lstCod;
                }
            }
            else
            {
                error = "返回结果为空";
                return null;
            }
            return null;
        }
    }
}
