/*
 * Wraps the billing-list endpoints of a remote service. Every method except GetLhContrastProcess
 * posts its argument as JSON to a path under Address through LHHttpHelper.SendJsonData, and counts
 * status 200 as success. Query methods return either the parsed payload or the whole ResultMap; on
 * failure they copy the response message into error and return null. Command methods return
 * nothing, so error is their only result. AuditBill, SubmitBill and CustomerBllSend stamp menu,
 * action and module names onto the request before it is sent. GetLhContrastProcess runs locally
 * and changes the items it is given.
 */
using Midero.Entity;
using Midero.Entity.RequestCriterion;
using NORRAREL.Framework.Client.Net;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Midero.BLL
{
    public class LhBillingListBll:BaseBll
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<LhBillingList> FindLhListByWaybillnos(BillQueryCritertion critertion, out string error)
        {
            // error is cleared first so that on status 200 it stays empty. Callers can then tell
            // success from failure by testing error as well as the return value.
            error = string.Empty;
            var lRet = LHHttpHelper.SendJsonData(Address + "LhBilling/queryFinanceBillList", critertion);
            if (lRet.status == 200)
            {
                // The payload is parsed straight into a list and returned without further checks.
                var pgnResp = lRet.GetDefaultData<List<LhBillingList>>();
                return pgnResp;
            }

            // On any status other than 200 the caller gets null together with the server's
            // message.
            error = lRet.message;
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResultMap FindLhListBill(BasePageReq<BillQueryCritertion> critertion, out string error)
        {
            error = string.Empty;
            var lRet = LHHttpHelper.SendJsonData(Address + "LhBilling/findByCondition", critertion);
            if (lRet.status == 200)
            {
                // The raw ResultMap is returned, so the caller must pull the page data out of it.
                return lRet;
            }

            error = lRet.message;
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResultMap FindDetailByBillNo(LhBillingDetailsReq req, out string error)
        {
            error = string.Empty;
            var lRet = LHHttpHelper.SendJsonData(Address + "LhBilling/findDetailByBillNo", req);
            if (lRet.status == 200)
            {
                return lRet;
            }

            error = lRet.message;
            return null;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResultMap FindAllDetail(LhBillingDetailsReq req, out string error)
        {
            error = string.Empty;
            var lRet = LHHttpHelper.SendJsonData(Address + "lhbilling/detail/all",req);
            if (lRet.status == 200)
            {
                return lRet;
            }
            error = lRet.message;
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RevokeBill(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            var lRet = LHHttpHelper.SendJsonData(Address + "LhBilling/withdrawBill", critertion);
            if (lRet.status != 200)
            {
                error = lRet.message;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AuditBill(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            // These assignments change the caller's criterion object in place, and it keeps the
            // values after the call.
            critertion.menuName = MenuNameType.对账单管理.ToString();
            critertion.actionName = "财务审核";
            critertion.moduleName = ModelType.量化.ToString();

            var lRet = LHHttpHelper.SendJsonData(Address + "LhBilling/financeAudit", critertion);
            if (lRet.status != 200)
            {
                error = lRet.message;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResultMap FindLhListDifferenceByBillNo(BasePageReq<BillQueryCritertion> critertion, out string error)
        {
            error = string.Empty;
            var lRet = LHHttpHelper.SendJsonData(Address + "LhBilling/findBoxByBillNo", critertion);
            if (lRet.status == 200)
            {
                return lRet;
            }
            error = lRet.message;
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResultMap FindLhListDifferenceByTime(BasePageReq<BillQueryCritertion> critertion, out string error)
        {
            error = string.Empty;
            var lRet = LHHttpHelper.SendJsonData(Address + "LhBilling/findBoxByTime", critertion);
            if (lRet.status == 200)
            {
                return lRet;
            }
            error = lRet.message;
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SubmitBill(List<LhBillingContrast> details, out string error)
        {
            error = string.Empty;
            var baseMsg = new BaseRequestModel();
            // The whole details list becomes one JSON string inside defaultString. The request
            // body is therefore a wrapper object with a nested JSON string, not a JSON array.
            var defaultStr = Newtonsoft.Json.JsonConvert.SerializeObject(details);
            baseMsg.defaultString = defaultStr;
            baseMsg.menuName = MenuNameType.对账管理.ToString();
            baseMsg.actionName = "确认对账";
            baseMsg.moduleName = ModelType.量化.ToString();


            var lRet = LHHttpHelper.SendJsonData(Address + "LhBilling/voucher/result/save", baseMsg);
            if (lRet.status != 200)
            {
                error = lRet.message;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<LhBillingContrast> GetLhContrastProcess(List<LhBillingContrast> list)
        {

            // The items themselves are not copied, so the objects in the input list are changed
            // too; only the list container is new.
            var newList = new List<LhBillingContrast>();
            foreach (var o in list)
            {
                // Only unhandled items (handleStatus 0) change, and they get auditStatus 1 and
                // handleStatus 1. For example, {handleStatus 0, auditStatus 0} becomes {1, 1},
                // while {handleStatus 2} passes through unchanged.
                if (o.handleStatus == 0)
                {
                    o.auditStatus = 1;
                    o.handleStatus = 1;
                }

                newList.Add(o);
            }

            return newList;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CustomerBllSend(Midero.Entity.Criterion.LhBillSendCritertion critertion, out string error)
        {
            // Audit labels are set on the criterion before it is sent, in the same way as
            // AuditBill.
            critertion.menuName = MenuNameType.对账管理.ToString();
            critertion.actionName = "生成对账单";
            critertion.moduleName = ModelType.量化.ToString();
            error = string.Empty;


            var lRet = LHHttpHelper.SendJsonData(Address + "LhBilling/sms/send/customer", critertion);
            if (lRet.status != 200)
            {
                error = lRet.message;
            }
        }
    }
}
