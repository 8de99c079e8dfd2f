/*
 * Carries a CanVerify flag together with a list of LiabilitysInfo records as one response.
 */
using CRM.Service.OperationsOrder.Contract;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class DeleteRewardPunishResponseInfo
    {
        public bool CanVerify { get; set; }
        public IList<LiabilitysInfo> LiabilitysInfos { get; set; }
    }
}
