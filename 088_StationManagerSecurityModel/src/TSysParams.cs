/*
 * Serializable holder for one system parameter stored as a key/value pair. It also carries an
 * owning app id, a user range, a remark and a flag saying whether users may change the value.
 * Every property reads and writes its field directly.
 */
using System;
namespace StationManager.Security.Model
{
	/// <summary>
	/// 系统参数
	/// </summary>
	[Serializable]
	public class TSysParams
	{
        public TSysParams()
		{}
		#region Model
        private string _Appid;

		private string _Id;
		/// <summary>
		/// This starts at 0, which under the Is_user comment means admin-only until it is set to 1.
		/// The setter accepts any int, not just 0 or 1.
		/// </summary>
		private int _Is_user=0;
		private string _Par_key;
		private string _Par_value;
		private string _Remark;
		private string _User_range;
		public string Id
		{
			set{ _Id=value;}
			get{return _Id;}
		}
		public string Par_key
		{
			set{ _Par_key=value;}
			get{return _Par_key;}
		}
		public string Par_value
		{
			set{ _Par_value=value;}
			get{return _Par_value;}
		}
		/// <summary>
		/// 是否用户自己修改设置,1表示用户可以修改的数据，0表示只用系统管理员能修改，用户不能修改的数据
		/// </summary>
		public int Is_user
		{
			set{ _Is_user=value;}
			get{return _Is_user;}
		}
		public string User_range
		{
			set{ _User_range=value;}
			get{return _User_range;}
		}
		public string Appid
		{
			set{ _Appid=value;}
			get{return _Appid;}
		}

        /// <summary>
        /// 描述
        /// </summary>
        public string Remark
        {
            set { _Remark = value; }
            get { return _Remark; }
        }
		#endregion Model

	}
}
