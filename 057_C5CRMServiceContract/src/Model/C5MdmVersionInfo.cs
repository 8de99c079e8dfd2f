using System;
namespace C5.CRM.Service.Contract.Model {
	/// <summary>
	/// model of C5_MDM_VERSION
	/// </summary>
	[Serializable]
	public class C5MdmVersionInfo:CrmExtendInfo {
        /// <summary>
        /// 无参数构造
        /// </summary>
        public C5MdmVersionInfo() {
		}

		#region ----- Property -----

		/// <summary>
		/// 获取或设置主键的值
		/// </summary>
		private int id = 0;
		/// <summary>
		/// Id and Count are plain ints starting at 0, so a freshly constructed record reads as id 0
		/// with count 0 rather than unset.
		/// </summary>
		public int Id
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>
		/// 获取或设置基础数据类型的值
		/// </summary>
		private string basicDataType = null;
		public string BasicDataType
		{
			get { return basicDataType; }
			set { basicDataType = value; }
		}

		/// <summary>
		/// 获取或设置数据对应模块的值
		/// </summary>
		private string belongModule = null;
		public string BelongModule
		{
			get { return belongModule; }
			set { belongModule = value; }
		}

		/// <summary>
		/// 获取或设置版本最后更新时间的值
		/// </summary>
		private long version = 0;
		/// <summary>
		/// Stored as a long, so a version above the int limit of 2,147,483,647 still fits. It
		/// starts at 0 on a new instance.
		/// </summary>
		public long Version
		{
			get { return version; }
			set { version = value; }
		}

		/// <summary>
		/// 获取或设置站点的值
		/// </summary>
		private string stationCode = null;
		public string StationCode
		{
			get { return stationCode; }
			set { stationCode = value; }
		}

		/// <summary>
		/// 获取或设置版本数量的值
		/// </summary>
		private int count = 0;
		public int Count
		{
			get { return count; }
			set { count = value; }
		}
		#endregion
	}
}
