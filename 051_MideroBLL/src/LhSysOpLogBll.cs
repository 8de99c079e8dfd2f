/*
 * Fetches a page of operation-log records from the base class Address, returning the ResultMap on
 * status 200 and otherwise null with an error message.
 */
using Midero.Entity;
using System;
using NORRAREL.Framework.Core;
namespace Midero.BLL
{
    public class LhSysOpLogBll : BaseBll
    {
        public NORRAREL.Framework.Client.Net.ResultMap GetSysOpLog(BasePageReq<OperationlogCriterion> critertion, out string error)
        {
            try
            {
                // Any exception, including one from reading status on a null response, is caught
                // below, logged, and its message returned as error.
                error = string.Empty;
                NORRAREL.Framework.Client.Net.ResultMap resultMap = NORRAREL.Framework.Client.Net.LHHttpHelper.SendJsonData(Address + "/LhSysOpLog/GetOpLog", critertion);
                if (resultMap.status == 200)
                {
                    return resultMap;
                }
                else
                {
                    // An empty server message is replaced by a fixed failure text, so error is
                    // never empty on this path.
                    if (string.IsNullOrEmpty(resultMap.message))
                    {
                        error = "获取数据失败";
                    }
                    else
                    {
                        error = resultMap.message;
                    }
                    return null;
                }

            }
            catch (Exception ex)
            {
                Logger.Write(ex.Message);
                error = ex.Message;
                return null;
            }
        }
    }
}
