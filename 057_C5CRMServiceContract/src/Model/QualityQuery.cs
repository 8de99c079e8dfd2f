/*
 * Defines two flat carriers for quality-inspection lookups. QualityQuery holds filter-style values
 * such as complaint and waybill ids, problem and type codes, inspector and creator, score, group,
 * a creation time, and a start and end time. QualityQueryWin holds one inspection item with its
 * small and middle item ids and names, section type, check flag, group and valid flag. Neither
 * class has logic; values go in and out of private fields unchanged.
 */
using System;
namespace C5.CRM.Service.Contract.Model
{
	public class QualityQuery : CrmExtendInfo
	{
		private string m_id = null;
		public string Id
		{
			get { return m_id; }
			set { m_id = value; }
		}
		private string m_compliantId = null;
		public string CompliantId
		{
			get { return m_compliantId; }
			set { m_compliantId = value; }
		}
		private string waybillNo = null;
		public string WaybillNo
		{
			get { return waybillNo; }
			set { waybillNo = value; }
		}
		private int smallProblemId = 0;
		public int SmallProblemId
		{
			get { return smallProblemId; }
			set { smallProblemId = value; }
		}
		/// <summary>
		/// SmallProblemId, ComplainTypeId and QualityType are non-nullable and start at 0, whereas
		/// BigProblemId, TypeCode and ValidFlag are nullable, so code reading this object must
		/// treat 0 and null differently for each member.
		/// </summary>
		private int complainTypeId = 0;
		public int ComplainTypeId
		{
			get { return complainTypeId; }
			set { complainTypeId = value; }
		}
		private byte? m_typeCode = null;
		public byte? TypeCode
		{
			get { return m_typeCode; }
			set { m_typeCode = value; }
		}
		private int? bigProblemId = null;
		public int? BigProblemId
		{
			get { return bigProblemId; }
			set { bigProblemId = value; }
		}
		private byte? m_validFlag = null;
		public byte? ValidFlag
		{
			get { return m_validFlag; }
			set { m_validFlag = value; }
		}
		private string qualityUserCode = null;
		public string QualityUserCode
		{
			get { return qualityUserCode; }
			set { qualityUserCode = value; }
		}
		private string qualityUserName = null;
		public string QualityUserName
		{
			get { return qualityUserName; }
			set { qualityUserName = value; }
		}
		private double? m_totalScore = null;
		public double? TotalScore
		{
			get { return m_totalScore; }
			set { m_totalScore = value; }
		}
		private string m_createUserCode = null;
		public string CreateUserCode
		{
			get { return m_createUserCode; }
			set { m_createUserCode = value; }
		}
		private string m_createUserName = null;
		public string CreateUserName
		{
			get { return m_createUserName; }
			set { m_createUserName = value; }
		}
		private short? m_groupCode = null;
		public short? GroupCode
		{
			get { return m_groupCode; }
			set { m_groupCode = value; }
		}
		private DateTime? m_createTime = null;
		public DateTime? CreateTime
		{
			get { return m_createTime; }
			set { m_createTime = value; }
		}

		/// <summary>
		/// CreateStartTime and CreateEndTime are two independent nullable bounds; either may be
		/// null, and nothing here checks that the start comes before the end.
		/// </summary>
		private DateTime? m_createStartTime = null;
		public DateTime? CreateStartTime {
			get { return m_createStartTime; }
			set { m_createStartTime = value; }
		}

		private DateTime? m_createEndTime = null;
		public DateTime? CreateEndTime {
			get { return m_createEndTime; }
			set { m_createEndTime = value; }
		}

		private string m_comments = null;
		public string Comments
		{
			get { return m_comments; }
			set { m_comments = value; }
		}
		private int m_qualityType = 0;
		public int QualityType
		{
			get { return m_qualityType; }
			set { m_qualityType = value; }
		}
	}
	/// <summary>
	/// Item-level counterpart that holds the ids and names of the small and middle inspection items
	/// for one QualityID and QualityDetailID pair.
	/// </summary>
	public class QualityQueryWin : CrmExtendInfo
	{
		private string qualityID = null;
		public string QualityID
		{
			get { return qualityID; }
			set { qualityID = value; }
		}
		private string qualityDetailID = null;
		public string QualityDetailID
		{
			get { return qualityDetailID; }
			set { qualityDetailID = value; }
		}
		private int smallQualityID = 0;
		public int SmallQualityID
		{
			get { return smallQualityID; }
			set { smallQualityID = value; }
		}
		private string smallQualityName = null;
		public string SmallQualityName
		{
			get { return smallQualityName; }
			set { smallQualityName = value; }
		}
		private int midQualityID = 0;
		public int MidQualityID
		{
			get { return midQualityID; }
			set { midQualityID = value; }
		}
		private string midQualityName = null;
		public string MidQualityName
		{
			get { return midQualityName; }
			set { midQualityName = value; }
		}
		/// <summary>
		/// SectionType is a plain short starting at 0, so an unset section reads as 0.
		/// </summary>
		private short sectionType = 0;
		public short SectionType
		{
			get { return sectionType; }
			set { sectionType = value; }
		}
		/// <summary>
		/// CheckFlag is a string rather than a bool or number, the same type as CheckFlag in the
		/// detail record.
		/// </summary>
		private string checkFlag = null;
		public string CheckFlag
		{
			get { return checkFlag; }
			set { checkFlag = value; }
		}
		private short? groupCode = null;
		public short? GroupCode
		{
			get { return groupCode; }
			set { groupCode = value; }
		}
		private byte? m_validFlag = null;
		public byte? ValidFlag
		{
			get { return m_validFlag; }
			set { m_validFlag = value; }
		}

		/// <summary>
		/// Like the other strings in this class, it starts null until assigned.
		/// </summary>
		private string m_comments=null;
		public string Comments
		{
			get { return m_comments; }
			set { m_comments = value; }
		}
	}

}
