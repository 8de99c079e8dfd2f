/*
 * Calls the finance reward endpoints through EncryptHttpHelper.OpenHttpRequest, using a base URL
 * that the constructor reads once from the "FinanceUrl" system setting. A call counts as
 * successful only when the response is present and its status equals RewardStatus. The list
 * queries also need non-null Data.items. Otherwise error gets the response message, blanked when
 * it equals SuccessString. Exceptions are caught: their message goes into error, they are passed
 * to HandleException, and null or false is returned. IsEncrypt is not read by any method here.
 */
using Midero.BLL;
using Newtonsoft.Json;
using Midero.Entity;
using System;
using System.Runtime.CompilerServices;

namespace Midero.BLL
{
    public class LhFinanceBll : BaseBll
    {
        private string NoticeAddress;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LhFinanceBll()
        {
            this.NoticeAddress = string.Empty;
            // The URL is read only at construction, so an existing instance does not see a later
            // change to the setting.
            this.NoticeAddress = C5.Common.Client.SystemData.GetStringValue("FinanceUrl");
        }

        public bool IsEncrypt { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PlRewardResp GetAll(LhFinanceAuditReq critertion, out string error)
        {
            try
            {
                error = string.Empty;
                PlRewardResp reward = null;
                var lResm1 = NORRAREL.Framework.Client.Net.EncryptHttpHelper.OpenHttpRequest<PlRewardResp, LhFinanceAuditReq>(NoticeAddress + "plreward/getall", critertion);

                // Success needs a response, a non-null status equal to RewardStatus, and then
                // non-null Data.items. A matching status with no items falls through to the null
                // return.
                if (lResm1 != null && lResm1.status != null && lResm1.status == RewardStatus)
                {
                    if (lResm1.Data?.items != null)
                    {
                        reward = lResm1.Data;
                        return reward;
                    }


                }

                // When the message equals SuccessString, error becomes empty. When the response
                // itself is null, error takes lResm1?.message, which is null.
                error = lResm1?.message == SuccessString ? "" : lResm1?.message;
                return null;
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; the caller sees null with the exception message
                // in error.
                error = ex.Message;
                HandleException(ex);
                return null;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public PlRewardItemResp GetAllDetails(PlRewardCritertion critertion, out string error)
        {
            try
            {
                error = string.Empty;
                // This uses the same success rules as GetAll, applied to the detail endpoint.
                var lResm1 = NORRAREL.Framework.Client.Net.EncryptHttpHelper.OpenHttpRequest<PlRewardItemResp, PlRewardCritertion>(NoticeAddress + "PlRewardDetail/getall", critertion);
                if(lResm1 != null && lResm1.status != null && lResm1.status == RewardStatus)
                {
                    if (lResm1.Data?.items != null)
                    {
                        var  reward = lResm1.Data;
                        return reward;
                    }
                }

                error = lResm1?.message == SuccessString ? "" : lResm1?.message;
                return null;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                HandleException(ex);
                return null;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Audit(PlRewardInfo info, out string error)
        {
            try
            {
                error = string.Empty;
                // The response is typed as PlRewardItemResp, but only its status and message are
                // read.
                var lResm1 = NORRAREL.Framework.Client.Net.EncryptHttpHelper.OpenHttpRequest<PlRewardItemResp, PlRewardInfo>(NoticeAddress + "plreward/rewardAudit", info);
                if (lResm1 != null)
                {
                    if (lResm1.status == RewardStatus)
                    {
                        // Returns true only when the status matches and the message equals
                        // SuccessString. A matching status with any other message gives false with
                        // an empty error.
                        return lResm1.message == SuccessString;
                    }

                    error = lResm1.message;
                    return false;
                }
                // A null response gives false and leaves error empty.
                return false;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                HandleException(ex);
                return false;
            }
        }
    }
}
