/*
 * Response data with three string properties, addable, directUrl and message, all null until set;
 * it has no logic.
 */
#region Using...

using System.ServiceModel;
using NORRAREL.Framework.Wcf;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

#endregion

namespace CRM.Service.ArbitrationOffice.Contract
{
	public class DeductionRuleResponse
	{
        public string addable { get; set; }

        public string directUrl { get; set; }

        public string message { get; set; }

    }
}
