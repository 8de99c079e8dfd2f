/*
 * Request data made of five string properties, bizType, dutyId, dutyOrgCode, roleType and workId,
 * with no defaults, validation or logic.
 */
#region Using...

using System.ServiceModel;
using NORRAREL.Framework.Wcf;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

#endregion

namespace CRM.Service.ArbitrationOffice.Contract
{
	public class DeductionRequest
	{
        public string bizType { get; set; }

        public string dutyId { get; set; }

        public string dutyOrgCode { get; set; }

        public string roleType { get; set; }

        public string workId { get; set; }
    }
}
