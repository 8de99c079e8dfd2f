/*
 * Carries only one property: a list of LiabilitysInfo records.
 */
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class ProblemSaveArbitrationResponseInfo
    {
        public IList<LiabilitysInfo> LiabilitysInfos { get; set; }
    
    }
}
