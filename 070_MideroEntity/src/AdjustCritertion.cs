/*
 * Holds request filters: a start and end time, account name, integer status and creating org code,
 * added to BaseRequestModel's fields.
 */
using Newtonsoft.Json;
using System;

namespace Midero.Entity
{
	public class AdjustCritertion : BaseRequestModel
	{
		public DateTime startTime { get; set; }
		public DateTime endTime { get; set; }
		public string accountName { get; set; }
		public int adjustStatus { get; set; }
		public string createOrgCode { get; set; }
	}
}
