/*
 * Queries the log service for billing success records, failure records and a development log list.
 * Each method labels the criterion with the 小件稽核 menu, an action name and the Client module before
 * posting it, and returns the raw ResultMap only on status 200.
 */
using Midero.Entity;
using Newtonsoft.Json;
using System;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace Midero.BLL
{
    public class LhBillLogBll : BaseBll
    {
        /// <summary>
        /// Set once in the constructor from the LogService entry of ServiceConfigs; the endpoint
        /// paths start with a slash and are appended to it.
        /// </summary>
        private string Address = "";

        public LhBillLogBll()
        {
            Address = ServiceConfigs.GetServiceElement("LogService").ServiceAddress;
        }

        /// <summary>
        /// Returns the whole ResultMap so the caller reads the page data itself. A null response
        /// gives null with error empty, and a non-200 status gives null with the service message in
        /// error. An exception returns null without logging and without setting error.
        /// </summary>
        public ResultMap GetCheckBillSuccess(BasePageReq<BillQueryCritertion> critertion, out string error)
        {
            error = string.Empty;
            try
            {
                critertion.menuName = MenuNameType.小件稽核.ToString();
                critertion.actionName = "查询计费成功率";
                critertion.moduleName = ModelType.Client.ToString(); ;
                ResultMap response = LHHttpHelper.SendJsonData(Address + "/log/getSuccessLog", critertion);
                if (response != null)
                {
                    if (response.status == 200)
                        return response;

                    error = response.message;
                    return null;
                }
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Same flow as GetCheckBillSuccess, but the paged criterion is posted to the failure log
        /// endpoint.
        /// </summary>
        public ResultMap GetCheckBillFail(BasePageReq<BillQueryCritertion> critertion, out string error)
        {
            error = string.Empty;
            try
            {
                critertion.menuName = MenuNameType.小件稽核.ToString();
                critertion.actionName = "查询计费成功率";
                critertion.moduleName = ModelType.Client.ToString(); ;
                ResultMap response = LHHttpHelper.SendJsonData(Address + "/log/getFailLog", critertion);
                if (response != null)
                {
                    if (response.status == 200)
                        return response;

                    error = response.message;
                    return null;
                }
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Same flow as the other two methods, but it takes an unpaged criterion and posts it to
        /// the getDevLog endpoint.
        /// </summary>
        public ResultMap getDevLog(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            try
            {
                critertion.menuName = MenuNameType.小件稽核.ToString();
                critertion.actionName = "查询计费成功率";
                critertion.moduleName = ModelType.Client.ToString(); ;
                ResultMap response = LHHttpHelper.SendJsonData(Address + "/log/getDevLog", critertion);
                if (response != null)
                {
                    if (response.status == 200)
                        return response;

                    error = response.message;
                    return null;
                }
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
