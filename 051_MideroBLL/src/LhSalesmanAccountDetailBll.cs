/*
 * Queries account details from the remote service in three ways. One builds its own request from
 * an account code and the signed-in user's station and returns typed records. The other two pass a
 * caller-built paged criterion to different endpoints and return the raw result map, leaving the
 * caller to read the data out of it. All three return null on failure with a message in error.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Midero.Cache;
using Midero.Common;
using NORRAREL.Framework.Client.Net;
using Midero.Entity;
using NORRAREL.SecurityCenter.Core;

namespace Midero.BLL
{
   public class LhSalesmanAccountDetailBll:BaseBll
    {
        /// <summary>
        /// 查询账户明细
        /// </summary>
        /// <param name="code">账户编码</param>
        public List<LhSalesmanAccountDetails> GetAccountsDetail(string code, out string error)
        {
            error = string.Empty;

            var request = new AccountCritertion
            {
                menuName = MenuNameType.AccountDetail.ToString(),
                actionName = LHService.QueryAccountDetail,
                moduleName = ModelType.BaseData.ToString()
            };
            // The request is scoped to the signed-in user's station, and the code parameter is
            // sent as billNo.
            request.CreateOrgCode = AuthManager.AuthUserInfo.StationId;
            request.billNo = code;
            var resultMap = LHHttpHelper.SendJsonData(Address + LHService.QueryAccountDetailList, request);
            // On status 200 the records are returned as given. Otherwise error takes the service
            // message and the result is null.
            if (resultMap.status == (int)HttpStatusCode.OK)
            {
                var resPages = resultMap.GetDefaultData<List<LhSalesmanAccountDetails>>();
                return resPages;
            }
            error = resultMap.message;
            return null;
        }

        /// <summary>
        /// Returns the whole result map on success, so the caller chooses how to read the paged
        /// data.
        /// </summary>
        public ResultMap GetAccountDetails(BasePageReq<AccountCritertion> critertion, out string error)
        {
            try
            {
                error = string.Empty;

                var resultMap = LHHttpHelper.SendJsonData(Address + LHService.GetAccountDetailsPM,
                    critertion);
                if (resultMap.status == (int) HttpStatusCode.OK)
                {
                    return resultMap;
                }
                // An empty service message is replaced by a fixed fallback text, so error is never
                // empty when null is returned.
                if (String.IsNullOrEmpty(resultMap.message))
                {
                    error = "未查询到数据";
                }
                else
                {
                    error = resultMap.message;
                }

                return null;
            }
            catch (Exception e)
            {
                // Exceptions are logged and returned as their message with a null result.
                NLogger.Default.Error(e.Message);
                error = e.Message;
                return null;
            }
        }




        /// <summary>
        /// Follows the same pattern as GetAccountDetails, but posts to the account list endpoint.
        /// </summary>
        public ResultMap GetAccountList(BasePageReq<AccountCritertion> critertion, out string error)
        {
            try
            {
                error = string.Empty;

                var resultMap = LHHttpHelper.SendJsonData(Address + LHService.GetAccountList,
                    critertion);
                if (resultMap.status == (int)HttpStatusCode.OK)
                {
                    return resultMap;
                }
                if (String.IsNullOrEmpty(resultMap.message))
                {
                    error = "未查询到数据";
                }
                else
                {
                    error = resultMap.message;
                }

                return null;
            }
            catch (Exception e)
            {
                NLogger.Default.Error(e.Message);
                error = e.Message;
                return null;
            }
        }
    }
}
