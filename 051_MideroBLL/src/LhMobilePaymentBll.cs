/*
 * Queries mobile payment records from the remote service. It returns the list on status 200 and
 * null otherwise, with the service message or the exception text in error.
 */
using System.Collections.Generic;
using System.Net;
using Midero.Entity;
using NORRAREL.Framework.Client.Net;
using Midero.Cache;
using Midero.Common;
using System;

namespace Midero.BLL
{
    public class LhMobilePaymentBll:BaseBll
    {
        /// <summary>
        /// 查询入账明细
        /// </summary>
        /// <param name="req">入账查询实体类</param>
        /// <param name="error">抛出的异常</param>
        /// <returns></returns>
        public List<LhMobilePayment> FindMobilePaymentsList(MobilePaymentCritertion req, out string error)
        {
            error = string.Empty;
            try
            {
                var resultMap = LHHttpHelper.SendJsonData(Address + LHService.QueryMobileRechargeList, req);
                // Only status 200 returns data. Any other status puts the service message in error
                // and returns null.
                if (resultMap.status == (int)HttpStatusCode.OK)
                {
                    if (resultMap != null)
                    {
                        var dic = resultMap.GetDefaultData<List<LhMobilePayment>>();
                        return dic;
                    }
                    return null;
                }

                error = resultMap.message;
                return null;
            }
            catch (Exception e)
            {
                // The exception text goes both to error and to the default log.
                error = e.Message;
                NLogger.Default.Error(e.Message);
                return null;
            }
        }
    }
}
