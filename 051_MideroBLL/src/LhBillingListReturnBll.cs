/*
 * Queries and actions on bills, each posting its criteria to the bill service address from
 * GetServiceAddress(BillServer) joined with the description of a BllBilApi_act member. Every
 * method treats status 200 as success and copies the reply message into error otherwise. The list
 * methods deserialize the default data, the paged audit query and the full-detail query return the
 * raw ResultMap, and revoke and audit return nothing, so their outcome shows only through error.
 * None of the methods catches exceptions, so request failures propagate to the caller.
 */
using System.Collections.Generic;
using Midero.Entity;
using Midero.Entity.RequestCriterion;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.Net;
using System.Runtime.CompilerServices;

namespace Midero.BLL
{
    public class LhBillingListReturnBll : BaseBll
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<LhBillingListReturn> FindListReturn(BillQueryCritertion req, out string error)
        {
            // Cleared first, so a successful call leaves an empty error and a failure pairs a null
            // result with the service message.
            error = string.Empty;

            ResultMap result = LHHttpHelper.SendJsonData(GetServiceAddress(BillServer) + BllBilApi_act.FindList.ToDescription(), req);
            if (result.status == 200)
            {

                var data = result.GetDefaultData<List<LhBillingListReturn>>();
                return data;
            }
            else
            {
                error = result.message;
                return null;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResultMap FindAuditListReturn(BasePageReq<BillQueryCritertion> req, out string error)
        {
            error = string.Empty;

            // Paged request. The whole ResultMap is returned on success so the caller can read
            // paging data as well as items, and null is returned on failure.
            ResultMap result = LHHttpHelper.SendJsonData(GetServiceAddress(BillServer) + BllBilApi_act.FindAuditList.ToDescription(), req);
            if (result.status == 200)
            {
                return result;
            }
            else
            {
                error = result.message;
                return null;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<LhBillingReturn> FindDetailByCode(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            ResultMap result = LHHttpHelper.SendJsonData(GetServiceAddress(BillServer) + BllBilApi_act.FindDetailByCode.ToDescription(), critertion);
            if (result.status == 200)
            {

                var data = result.GetDefaultData<List<LhBillingReturn>>();
                return data;
            }
            else
            {
                error = result.message;
                return null;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<LhBillingReturn> FindDetailByBillNo(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            // Same request shape as FindDetailByCode; only the API path differs.
            ResultMap result = LHHttpHelper.SendJsonData(GetServiceAddress(BillServer) + BllBilApi_act.FindDetailByBillNo.ToDescription(), critertion);
            if (result.status == 200)
            {

                var data = result.GetDefaultData<List<LhBillingReturn>>();
                return data;
            }
            else
            {
                error = result.message;
                return null;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResultMap FindAllDetail(LhBillingDetailsReq req, out string error)
        {
            error = string.Empty;
            // Takes its own detail request type rather than BillQueryCritertion and, like the
            // audit list, returns the raw ResultMap.
            ResultMap result = LHHttpHelper.SendJsonData(GetServiceAddress(BillServer) + BllBilApi_act.FindAllDetail.ToDescription(), req);
            if (result.status == 200)
            {
                return result;
            }
            else
            {
                error = result.message;
                return null;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RevokeBill(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            // Void result: callers must test error for emptiness to learn whether the revoke
            // succeeded.
            ResultMap result = LHHttpHelper.SendJsonData(GetServiceAddress(BillServer) + BllBilApi_act.RevokeBill.ToDescription(), critertion);
            if (result.status != 200)
            {
               
                    error = result.message;
  
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AuditBill(BillQueryCritertion critertion, out string error)
        {
            error = string.Empty;
            // Same pattern as RevokeBill; a non-empty error is the only failure signal.
            ResultMap result = LHHttpHelper.SendJsonData(GetServiceAddress(BillServer) + BllBilApi_act.AuditBill.ToDescription(), critertion);
            if (result.status != 200)
            {

                error = result.message;
            }
        }
    }
}
