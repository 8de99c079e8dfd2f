/*
 * Returns a list of LiabilitysInfo records together with the ProblemApplyInfo they relate to.
 */
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class ProblemAddAwardOrPunishmentResponseInfo
    {
        public IList<LiabilitysInfo> LiabilitysInfos { get; set; }

        public ProblemApplyInfo ProblemApplyInfo { get; set; }
    }
}
