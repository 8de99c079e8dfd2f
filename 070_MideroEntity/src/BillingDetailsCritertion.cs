/*
 * A plain settable container of billing query criteria with no behaviour of its own: a time kind
 * and range, organization and customer strings, an audit status enum, and lists of waybill and
 * billing identifiers.
 */
using Midero.CommonUtility;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using NORRAREL.Framework.MvcUIUtility.Form;

namespace Midero.Entity
{
	public class BillingDetailsCritertion
	{
		public TimeType UseTimeType { get; set; }
		public DateTime StartTime { get; set; }
		public DateTime EndTime { get; set; }
		public string Shipping { get; set; }
		public string Org { get; set; }
		public string SenderCustomer { get; set; }
		public string Setter { get; set; }
		public AuditStatusType AuditFlagName { get; set; }
		/// <summary>
		/// Both lists stay null until assigned, since neither property has an initializer.
		/// </summary>
		public List<string> EditWaybill { get; set; }
		public List<string> BillingList { get; set; }
		public string Create_Org_Code { get; set; }
		public DateTime CreateTime { get; set; }
		public int Op_code { get; set; }
		public string Io_type { get; set; }
		public string WayBillNo { get; set; }
		public string Id { get; set; }
	}
}
