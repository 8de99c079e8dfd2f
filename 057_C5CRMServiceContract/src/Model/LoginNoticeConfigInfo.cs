namespace C5.CRM.Service.Contract.Model
{
	public class LoginNoticeConfigInfo : BaseCreateInfo
	{
		public string Id
		{
			get;
			set;
		}
		/// <summary>
		/// 配置名称
		/// </summary>
		public string NoticeName
		{
			get;
			set;
		}
		/// <summary>
		/// 系统类型 1：C5 2:CRM 
		/// </summary>
		public string SystemType
		{
			get;
			set;
		}
		/// <summary>
		/// 版本号
		/// </summary>
		public long VersionNo
		{
			get;
			set;
		}
        /// <summary>
        /// 存储路径
        /// </summary>
		public string Path
		{
			get;
			set;
		}
	}
}
