/*
 * Wraps the transportation-pricing endpoints: it creates, re-rilling, rolls back and audits fee
 * bills, and it queries fee lists. Each call posts its criterion as JSON through
 * LHHttpHelper.SendJsonData and counts status 200 as success, copying the response message into
 * error otherwise. Command methods return nothing. GetFeeListBill, GetAuditFeeList and
 * GetFeeListByBillno return the raw ResultMap for paged results. GetBillStatic unwraps a paged
 * response into a plain list. GetSendSuccessRate alone builds its URL from the "Report" service
 * configuration instead of Address.
 */
using Midero.Entity;
using C5.Common.Client;
using NORRAREL.Framework.Client.Net;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Midero.BLL
{
    public class LhDeliveryFeeListBll:BaseBll
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CreateBill(LhDeliveryFeeCritertion critertion, out string error)
        {
            error = string.Empty;
            // The path is appended to Address directly, with no separator added here.
            var lRet = LHHttpHelper.SendJsonData(Address+"TransportationPricing/create", critertion);
            if (lRet.status != 200)
            {
                error = lRet.message;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReRilling(LhDeliveryFeeCritertion critertion, out string error)
        {
            error = string.Empty;
            // The path is sent exactly as written, "re-rilling".
            var lRet = LHHttpHelper.SendJsonData(Address + "TransportationPricing/re-rilling", critertion);
            if (lRet.status != 200)
            {
                error = lRet.message;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RollbackBill(LhDeliveryFeeCritertion critertion, out string error)
        {
            error = string.Empty;
            var lRet = LHHttpHelper.SendJsonData(Address + "TransportationPricing/rollback", critertion);
            if (lRet.status != 200)
            {
                error = lRet.message;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AuditBill(LhDeliveryFeeCritertion critertion, out string error)
        {
            error = string.Empty;
            var lRet = LHHttpHelper.SendJsonData(Address + "TransportationPricing/audit", critertion);
            if (lRet.status != 200)
            {
                error = lRet.message;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<LhDeliveryFeeList> GetBillStatic(LhDeliveryFeeCritertion critertion, out string error)
        {
            error = string.Empty;
            var lRet = LHHttpHelper.SendJsonData(Address + "TransportationPricing/queryStat", critertion);
            if (lRet.status == 200)
            {
                // The statistics come wrapped in a BasePageResponse, and only its objLst is
                // returned.
                var objLst = lRet.GetDefaultData<BasePageResponse<LhDeliveryFeeList>>();
                // A missing or empty objLst also returns null, but error stays empty. Callers can
                // use this to tell "no rows" (null, empty error) from a failed call (null plus a
                // message).
                if (objLst.objLst == null || objLst.objLst.Count == 0) return null;
                return objLst.objLst;
            }
            error = lRet.message;
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResultMap GetFeeListBill(BasePageReq<LhDeliveryFeeCritertion> critertion, out string error)
        {
            error = string.Empty;
            var lRet = LHHttpHelper.SendJsonData(Address + "TransportationPricing/queryDetail", critertion);
            if (lRet.status == 200)
            {
                return lRet;
            }
            error = lRet.message;
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResultMap GetAuditFeeList(BasePageReq<LhDeliveryFeeCritertion> req, out string error)
        {
            error = string.Empty;

            // The paged request is posted as a whole, so the page fields travel with the
            // criterion.
            var lRet = LHHttpHelper.SendJsonData(Address + "TransportationPricing/auditQueryList", req);
            if (lRet.status == 200)
            {
                return lRet;
            }
            error = lRet.message;
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResultMap GetFeeListByBillno(BasePageReq<LhDeliveryFeeCritertion> req, out string error)
        {
            error = string.Empty;

            var lRet = LHHttpHelper.SendJsonData(Address + "TransportationPricing/findByBillNo", req);
            if (lRet.status == 200)
            {
                return lRet;
            }

            error = lRet.message;
            return null;

        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<LhSendSuccessRate> GetSendSuccessRate(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            // The base URL is looked up from the "Report" service entry on every call and is not
            // taken from Address.
            string statisticsUrl = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("Report").ServiceAddress;
            var lRet = LHHttpHelper.SendJsonData(statisticsUrl + "report/queryAverageWeight", critertion);
            if (lRet.status == 200)
            {
                // On success the payload is parsed directly into a list of rate rows.
                return lRet.GetDefaultData<List<LhSendSuccessRate>>();
            }
            error = lRet.message;
            return null;
        }
    }
}
