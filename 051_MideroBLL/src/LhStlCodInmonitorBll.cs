/*
 * Wraps the COD service's InMonitor HTTP endpoints: each call posts a JSON body to the address
 * resolved once in the constructor, and treats ResultMap status 200 as success. Any other status
 * puts the server message in the out error parameter. The update calls write menu, action and
 * module names onto the payload before sending, and the batch call wraps the serialized list in a
 * BaseRequestModel. FindAccountUser uses no InMonitor endpoint. It fills code and codeName on each
 * record from account lookups, the salesman cache or the station list.
 */
using System.Collections.Generic;
using System.Linq;
using Midero.Entity;
using Midero.Cache;
using NORRAREL.Framework.Client.Net;

namespace Midero.BLL
{
    /// <summary>
    /// 进账监控
    /// </summary>
    public class LhStlCodInmonitorBll : BaseBll
    {

        /// <summary>
        /// Base URL of the COD service, resolved from LhCodServer at construction; each request
        /// method here appends an /InMonitor path to it.
        /// </summary>
        string CodAddress;
        public LhStlCodInmonitorBll()
        {
            CodAddress = string.Empty;
            CodAddress = GetServiceAddress(LhCodServer);
        }

        /// <summary>
        /// 条件查询
        /// </summary>
        /// <param name="critertion">查询条件对象</param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhStlCodInmonitor> FindCodInmonitorByWaybillnos(BillQueryCritertion critertion, out string error)
        {

            error = string.Empty;
            // A null response returns null with error still empty, while a non-200 status returns
            // null with the server message in error.
            ResultMap resultMap = NORRAREL.Framework.Client.Net.LHHttpHelper.SendJsonData(CodAddress + "/InMonitor/FindCodInDetailsBybill", critertion);
            if (resultMap != null)
            {
                if (resultMap.status == 200)
                {
                    // On status 200 the default data of the response is read as a list of
                    // LhStlCodInmonitor and handed back as is.
                    var lstCod = resultMap.GetDefaultData<List<LhStlCodInmonitor>>();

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
        /// 修改COD进单收款
        /// </summary>
        /// <param name="lhStlCodInmonitor"></param>
        /// <param name="error"></param>
        public void CollectMoney(LhStlCodInmonitor lhStlCodInmonitor, out string error)
        {
            error = string.Empty;

            //日志业务
            lhStlCodInmonitor.menuName = MenuNameType.COD.ToString();
            //操作
            lhStlCodInmonitor.actionName = "CollectCod";
            // These log fields are written onto the caller's own object, so it keeps them after
            // the call whether or not the request succeeds.
            lhStlCodInmonitor.moduleName = ModelType.COD.ToString();

            ResultMap resultMap = NORRAREL.Framework.Client.Net.LHHttpHelper.SendJsonData(CodAddress + "/InMonitor/CollectMoney", lhStlCodInmonitor);
            // There is no return value: an empty error means status 200; otherwise error holds a
            // fixed text for a null response or the server's message.
            if (resultMap == null)
            {
                error = "返回结果为空";
            }
            else if (resultMap.status != 200)
            {
                error = resultMap.message;
            }
        }

        /// <summary>
        /// 批量修改COD进单收款
        /// </summary>
        /// <param name="lhStlCodInmonitor"></param>
        /// <param name="error"></param>
        public List<LhStlCodInmonitor> VolumeCollectMoney(List<LhStlCodInmonitor> lhStlCodInmonitor, out string error,int num)
        {
            // In the batch version the list is serialized with Json.NET into defaultString of a
            // BaseRequestModel, which also carries the log names, instead of tagging each entity.
            error = string.Empty;
            var resul = new BaseRequestModel();
            string JsonList = Newtonsoft.Json.JsonConvert.SerializeObject(lhStlCodInmonitor);
            resul.defaultString = JsonList;
            resul.menuName = MenuNameType.COD.ToString();
            resul.actionName = "VolumeCollectCod";
            resul.moduleName = ModelType.COD.ToString();
            // A num of 1 leaves versionNoLog at its default; any other value, such as 0 or 3, sets
            // it to 2 before sending.
            if (num != 1)
            {
                resul.versionNoLog = 2;
            }
            ResultMap resultMap = NORRAREL.Framework.Client.Net.LHHttpHelper.SendJsonData(CodAddress + "/InMonitor/VolumeCollectMoney", resul);
            if(resultMap!=null)
            {
                if (resultMap.status != 200)
                {
                    error = resultMap.message;
                }
                // The default data is read and returned even when status is not 200, so a caller
                // can get both a list and an error; an empty error is what marks success.
                return resultMap.GetDefaultData<List<LhStlCodInmonitor>>();
            }
            else
            {
                // As in CollectMoney and FindLhCodInmonitor, a null response sets this error.
                error = "返回结果为空";
                return null;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="req">查询条件对象</param>
        /// <param name="error"></param>
        /// <returns></returns>
        public ResultMap FindLhCodInmonitor(BasePageReq<BillQueryCritertion> req, out string error)
        {
            error = string.Empty;
            ResultMap resultMap = NORRAREL.Framework.Client.Net.LHHttpHelper.SendJsonData(CodAddress + "/InMonitor/FindLhCodInmonitor", req);
            if (resultMap == null)
            {
                error = "返回结果为空";
                return null;
            }
            if (resultMap.status == 200)
            {
                // On 200 the whole ResultMap is returned, and the caller reads the paged data from
                // it.
                return resultMap;
            }
            else
            {
                error = resultMap.message;
                return null;
            }
        }

        /// <summary>
        /// 查找业务员和账户用户
        /// </summary>
        /// <param name="reqList">请求参数</param>
        /// <returns>返回结果</returns>
        public List<LhStlCodInmonitor> FindAccountUser(List<LhStlCodInmonitor> reqList)
        {
            // Fills code and codeName on each record in place and returns the same list instance
            // it was given.
            LhSalesmanAccountBll accountBll = new LhSalesmanAccountBll();
            LhStationInfoBll stationBll = new LhStationInfoBll();
            // Stations returned for the user's station code; consulted only for records whose
            // currentOrgCode differs from the user's StationId.
            var orgRuleList = stationBll.GetStation(NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationCode);

            AccountCritertion critertion = new AccountCritertion();
            // One criterion object is shared across the loop: blongOrg stays the user's StationId
            // and code is overwritten for each record before its GetAccounts call.
            critertion.blongOrg = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;

            foreach (var req in reqList)
            {
                // Records at the user's own station resolve from the sign employee first and fall
                // back to the delivery employee only when signEmpCode is null or empty; when both
                // are empty the record is left unchanged.
                if (req.currentOrgCode == NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId)
                {
                    if (!string.IsNullOrEmpty(req.signEmpCode))
                    {
                        critertion.code = req.signEmpCode;
                        var account = accountBll.GetAccounts(critertion);

                        // Only the first account is used. Example: signEmpCode E1 maps to
                        // targetObjectCode S9, so code becomes S9 and codeName becomes the name of
                        // the cached salesman whose code is S9, or null when none matches.
                        if (account != null && account.Count != 0 && !string.IsNullOrEmpty(account[0].targetObjectCode))
                        {
                            var list = CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList();
                            req.code = account[0].targetObjectCode;
                            req.codeName = list.FirstOrDefault(l => l.code == account[0].targetObjectCode)?.name;
                        }
                        else
                        {
                            // With no account or no targetObjectCode, the employee's own code and
                            // name are copied instead.
                            req.code = req.signEmpCode;
                            req.codeName = req.signEmpName;
                        }
                    }
                    else if (!string.IsNullOrEmpty(req.deliveryEmpCode))
                    {
                        critertion.code = req.deliveryEmpCode;
                        var account = accountBll.GetAccounts(critertion);

                        if (account != null && account.Count != 0 && !string.IsNullOrEmpty(account[0].targetObjectCode))
                        {
                            var list = CacheEntity.SalesmanAccounts.Values.Cast<LhSalesmanAccount>().ToList();
                            req.code = account[0].targetObjectCode;
                            req.codeName = list.FirstOrDefault(l => l.code == account[0].targetObjectCode)?.name;
                        }
                        else
                        {
                            req.code = req.deliveryEmpCode;
                            req.codeName = req.deliveryEmpName;
                        }
                    }
                }
                else
                {
                    // Other records take their own org code and name only when that org appears in
                    // orgRuleList; otherwise code and codeName stay as they were.
                    if (orgRuleList != null && orgRuleList.Count > 0)
                    {
                        List<LhStationInfo> ResultList = orgRuleList.Where(l => l.code == req.currentOrgCode).ToList();
                        if (ResultList!=null&&ResultList.Count>0)
                        {
                            req.code = req.currentOrgCode;
                            req.codeName = req.currentOrgName;
                        }
                    }
                 
                }
            }

            return reqList;
        }
    }
}
