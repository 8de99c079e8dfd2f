/*
 * Wraps a list of claim-confirmation records under the JSON key "list" for export.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using Newtonsoft.Json;

namespace C5.CRM.Cefsharp.MyJsEvent
{
	[Serializable]
	public class CrmClaimConfirmExportInfo
	{
		[JsonProperty("list")]
		public List<CrmClaimConfirmInfo> list { get; set; }
	}
}
