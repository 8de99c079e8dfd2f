/*
 * Carries one waybill download record as plain settable properties and adds no logic to its base
 * class; System is imported only for DateTime.
 */
using System;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
	public class MdmRutDownloadWaybillInfo : BaseInfo
	{
		public MdmRutDownloadWaybillInfo()
		{
		}

		/// <summary>
		/// All four time fields are nullable, so a missing time stays null instead of
		/// DateTime.MinValue.
		/// </summary>
		public DateTime? ArriveTime { get; set; }

		public DateTime? DeadTime { get; set; }

		public string DepartFrequency { get; set; }

		public string DepartLine { get; set; }

		public DateTime? DepartTime { get; set; }

		/// <summary>
		/// Effective and Status are plain strings, and no allowed values are checked here.
		/// </summary>
		public string Effective { get; set; }

		public string FollowFacility { get; set; }

		public string Id { get; set; }

		public DateTime? IssueTime { get; set; }

		public string Status { get; set; }

		public string WaybillNum { get; set; }
	}
}
