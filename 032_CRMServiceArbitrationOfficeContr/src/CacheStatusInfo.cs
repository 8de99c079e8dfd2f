/*
 * Holds three public string fields, uuid, cacheId and status, as plain data with no logic or
 * checks.
 */
#region Using...

using System.ServiceModel;
using NORRAREL.Framework.Wcf;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

#endregion

namespace CRM.Service.ArbitrationOffice.Contract
{
	public class CacheStatusInfo
	{
        public string uuid;

        public string cacheId;

        public string status;
	}
}
