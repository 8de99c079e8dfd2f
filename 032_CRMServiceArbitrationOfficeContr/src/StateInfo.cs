/*
 * Holds one handling-state row: a string key, a state name and create/modify audit data. Each
 * property reads or writes its private field with no checks.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// This class has no [Serializable] attribute, unlike most entities beside it, so
    /// BinaryFormatter-style field serialization would reject it with a SerializationException.
    /// </summary>
    public class StateInfo
    {
        #region Model
        /// <summary>
        /// The key is a string here, whereas the application type rows use a nullable decimal key.
        /// </summary>
        private string m_id;
		private string m_statename;
		private string m_createusercode;
		private string m_createorgcode;
		private DateTime? m_createtime;
		private string m_modifyusercode;
		private string m_modifyorgcode;
		private DateTime? m_modifytime;
		/// <summary>
		/// Stored only; no setter in this class increments it.
		/// </summary>
		private decimal? m_versionno;
		/// <summary>
		/// 问题件处理状态主键
		/// </summary>
		public string Id
		{
			set{ m_id=value;}
			get{return m_id;}
		}
		/// <summary>
		/// 问题件处理状态名称
		/// </summary>
		public string StateName
		{
			set{ m_statename=value;}
			get{return m_statename;}
		}
		/// <summary>
		/// 创建人员编号
		/// </summary>
		public string CreateUserCode
		{
			set{ m_createusercode=value;}
			get{return m_createusercode;}
		}
		/// <summary>
		/// 创建网点编号
		/// </summary>
		public string CreateOrgCode
		{
			set{ m_createorgcode=value;}
			get{return m_createorgcode;}
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime? CreateTime
		{
			set{ m_createtime=value;}
			get{return m_createtime;}
		}
		/// <summary>
		/// 修改人员编号
		/// </summary>
		public string ModifyUserCode
		{
			set{ m_modifyusercode=value;}
			get{return m_modifyusercode;}
		}
		/// <summary>
		/// 修改网点编号
		/// </summary>
		public string ModifyOrgCode
		{
			set{ m_modifyorgcode=value;}
			get{return m_modifyorgcode;}
		}
		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime? ModifyTime
		{
			set{ m_modifytime=value;}
			get{return m_modifytime;}
		}
		/// <summary>
		/// 版本号
		/// </summary>
		public decimal? VersionNo
		{
			set{ m_versionno=value;}
			get{return m_versionno;}
		}
		#endregion Model
    }
}
