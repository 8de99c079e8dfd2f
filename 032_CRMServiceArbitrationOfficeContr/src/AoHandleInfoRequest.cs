/*
 * Carries an apply id, its problem application and the list of liability records to handle
 * together.
 */
using System;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    [Serializable]
    public class AoHandleInfoRequest
    {
        public string ApplyId { get; set; }
        public ProblemApplyInfo ProblemApplyInfo { get; set; }
        public List<LiabilitysInfo> AoLiabilitysList { get; set; }
    }
}
