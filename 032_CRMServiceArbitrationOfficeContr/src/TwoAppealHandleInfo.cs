/*
 * Serializable class that declares no members of its own, so an instance carries no data.
 */
#region Using...

using System;
using System.ServiceModel;
using NORRAREL.Framework.Wcf;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

#endregion

namespace CRM.Service.ArbitrationOffice.Contract
{
	[Serializable]
	public class TwoAppealHandleInfo
	{
	}
}
