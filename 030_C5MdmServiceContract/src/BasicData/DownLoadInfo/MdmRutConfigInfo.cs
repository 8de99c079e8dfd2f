/*
 * Holds one configuration record as plain settable properties, with nothing beyond its base class
 * and no logic of its own.
 */
namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
	public class MdmRutConfigInfo : BaseInfo
	{
		public MdmRutConfigInfo()
		{
		}

		public string Enabled { get; set; }

		public string Id { get; set; }

		public string MacAddress { get; set; }

		public string MachType { get; set; }

		public string MachineName { get; set; }

		public string OrgCode { get; set; }

		public string Status { get; set; }

		/// <summary>
		/// The only non-string field; null leaves the count unset rather than zero.
		/// </summary>
		public int? ThreadCount { get; set; }

		public string UserId { get; set; }

		public string Comment { get; set; }
	}
}
