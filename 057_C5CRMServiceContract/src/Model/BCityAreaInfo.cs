/*
 * Holds one serializable record that links a numeric Id to a province, a city and a station code,
 * along with creation details, a delete tag and a remark. Every member is a plain field-backed
 * property, so values are stored and returned unchanged.
 */
using System;
namespace C5.CRM.Service.Contract.Model
{
	[Serializable]
	public class BCityAreaInfo : CrmExtendInfo
	{
		/// <summary>
		/// 无参数构造
		/// </summary>
		public BCityAreaInfo()
		{
		}

		#region ----- Property -----

		/// <summary>
		/// 获取或设置主键的的值
		/// </summary>
		private int m_id = 0;
		/// <summary>
		/// Id is a non-nullable int, so a new instance reads 0 until it is set.
		/// </summary>
		public int Id
		{
			get { return m_id; }
			set { m_id = value; }
		}

		private string m_provinceId = null;
		public string ProvinceId
		{
			get { return m_provinceId; }
			set { m_provinceId = value; }
		}

		private string m_cityId = null;
		public string CityId
		{
			get { return m_cityId; }
			set { m_cityId = value; }
		}

		private string m_stationCode = null;
		public string StationCode
		{
			get { return m_stationCode; }
			set { m_stationCode = value; }
		}

		/// <summary>
		/// Creation stays null until assigned, so callers must check it before reading its members.
		/// </summary>
		private CreationInfo m_creation = null;
		public CreationInfo Creation
		{
			get { return m_creation; }
			set { m_creation = value; }
		}

		/// <summary>
		/// 获取或设置删除标示的值
		/// </summary>
		private int m_deleteTag = 0;
		public int DeleteTag
		{
			get { return m_deleteTag; }
			set { m_deleteTag = value; }
		}

		private string m_remark = null;
		public string Remark
		{
			get { return m_remark; }
			set { m_remark = value; }
		}

		#endregion
	}
}
