/*
 * Carries one container download record as plain settable properties and adds no logic to its base
 * class.
 */
using System;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
	public class MdmRutDownloadContainerInfo : BaseInfo
	{
		public MdmRutDownloadContainerInfo()
		{
		}

		public string Id { get; set; }

		public string ContainerCode { get; set; }

		public string BillCode { get; set; }

		public string BillType { get; set; }

		public string ContainerDestOrg { get; set; }

		public string ContainerNextOrg { get; set; }

		/// <summary>
		/// Not nullable, so an unassigned DeadTime reads as DateTime.MinValue, while CreateTime
		/// stays null.
		/// </summary>
		public DateTime DeadTime { get; set; }

		public DateTime? CreateTime { get; set; }
	}
}
