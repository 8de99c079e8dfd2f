/*
 * Carries a CanVerify flag together with a list of LiabilitysInfo records.
 */
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class RevokeStationResponseInfo
    {
        public bool CanVerify { get; set; }
        public IList<LiabilitysInfo> LiabilitysInfos { get; set; }
    }
}
