/*
 * Reads an Excel sheet of bill IDs and states and sends the accepted rows to the star bill service
 * in one batch request. LoadData builds the column mapping and a row filter, and Import is the
 * shared step that subclasses reuse with their own columns and filter. Inside the ExcelUtil
 * callback, each row is tested and accepted rows are collected, while rejected rows are recorded
 * by their 1-based position. The batch carries a token built from the signed-in user. The rejected
 * positions go back to ExcelUtil, but a failed or missing service response throws instead.
 */
using System.Collections.Generic;
using System.Linq;
using C5.CRM.Client.Common;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 导入审核账单：按Excel中的账单ID更新账单状态
    /// </summary>
    public class FrmImportStarExcitationBill : FrmBase
    {
        /// <summary>
        /// 导入审核账单，只更新本次查询导出的账单(checkList 为空时不限)
        /// </summary>
        public void LoadData(IList<CrmStarStimulationBillResponse> checkList)
        {
            IList<ExcelMapper> headMappers = new List<ExcelMapper>
            {
                new ExcelMapper("Id", "账单ID"),
                new ExcelMapper("BillState", "账单状态")
            };
            // When checkList is given, a row is accepted only if its Id matches an item in the
            // list; for example, list IDs {5,7} and rows 5 and 9 give row 2 rejected. A null
            // checkList accepts every row, while an empty list rejects all of them.
            Import(headMappers, bill => checkList == null || checkList.Any(item => item.Id == bill.Id));
        }

        /// <summary>
        /// 读取Excel，把可更新的账单批量提交到星激励账单服务；返回不可更新的行号
        /// </summary>
        protected void Import(IList<ExcelMapper> headMappers, System.Func<CrmPaymentPayBackRequest, bool> canUpdate)
        {
            // ExcelUtil maps columns by the header captions above and passes the mapped rows to
            // this callback; the list the callback returns goes back to ExcelUtil.
            ExcelUtil.Import<CrmPaymentPayBackRequest>(this, headMappers, bills =>
            {
                IList<int> wrongList = new List<int>();
                List<CrmPaymentPayBackRequest> updates = new List<CrmPaymentPayBackRequest>();
                for (int i = 0; i < bills.Count; i++)
                {
                    if (canUpdate(bills[i]))
                    {
                        updates.Add(bills[i]);
                    }
                    else
                    {
                        // Row numbers are 1-based positions in the mapped list, so bills[0] is
                        // reported as 1.
                        wrongList.Add(i + 1);
                    }
                }
                // If every row is rejected, no request is sent and only the rejected numbers are
                // returned.
                if (updates.Count > 0)
                {
                    CrmBatchStarRequest request = new CrmBatchStarRequest
                    {
                        AuthUserToken = new AuthUserToken
                        {
                            LoginName = AuthManager.AuthUserInfo.LoginName,
                            UserName = AuthManager.AuthUserInfo.UserName,
                            StationId = AuthManager.AuthUserInfo.StationId,
                            StationType = AuthManager.AuthUserInfo.StationType,
                            StationName = AuthManager.AuthUserInfo.StationName
                        },
                        List = updates
                    };
                    string serviceUrl = ServiceConfigs.GetServiceElement("StarBillServiceAddress").ServiceAddress + "/v1/crmStarStimulationBill/batchUpdateOrderState";
                    BodyResponse<string> bodyResponse = EncryptHttpHelper.OpenHttpRequest<string, CrmBatchStarRequest>(serviceUrl, request);
                    // Any status other than "0" counts as failure. The service message is thrown,
                    // or a fixed message when there is no response at all, so wrongList is not
                    // returned in that case.
                    if (bodyResponse == null || bodyResponse.status != "0")
                    {
                        throw new System.Exception(bodyResponse == null ? "导入账单异常,请联系IT解决" : bodyResponse.message);
                    }
                }
                return wrongList;
            });
        }
    }
}
