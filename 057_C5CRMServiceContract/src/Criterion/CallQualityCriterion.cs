/*
 * Holds the values describing one call-quality check, each kept in a private backing field and
 * exposed through a property whose getter returns the field and whose setter overwrites it. Every
 * value is nullable (string, int?, double? or DateTime?), so any of them can be left unset and
 * anything reading an instance has to expect null. The four auto-properties at the end add two
 * pairs of start/end dates next to the single QualityTime and CreateTime values. Nothing in the
 * class checks that a start comes before its end.
 */
using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// Declares no constructor and no field initializers, so on a new instance every field and
    /// auto-property declared here starts out null.
    /// </summary>
    public class CallQualityCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// Backing fields are private by default. Each is read and written only through the
        /// property of matching name below, so a property is the single way to reach its field.
        /// </summary>
        string m_id;
        string m_qualityStationCode;
        /// <summary>
        /// Held as an integer code rather than a name. The setter accepts any int or null, not only
        /// the values listed in the property's doc comment.
        /// </summary>
        int? m_qualityObject;
        /// <summary>
        /// A single timestamp. StartDate and EndDate at the end of the class are stored separately
        /// and are never derived from it.
        /// </summary>
        DateTime? m_qualityTime;
        /// <summary>
        /// QualityBig and QualitySmall are independent integer codes. Nothing here ties a small
        /// code to the big code it falls under.
        /// </summary>
        int? m_qualityBig;
        int? m_qualitySmall;
        /// <summary>
        /// Kept as double?, so a decimal amount such as 0.1 is stored as a binary floating-point
        /// approximation rather than an exact decimal.
        /// </summary>
        double? m_penaltyAmount;
        /// <summary>
        /// DialTheNumber and ThroughTheNumber are two separate counts. The class does not require
        /// ThroughTheNumber to stay at or below DialTheNumber.
        /// </summary>
        int? m_dialTheNumber;
        int? m_throughTheNumber;
        /// <summary>
        /// The three HavaBeenQuality fields hold the phone, code and name of the checked party as
        /// free strings, with no format check.
        /// </summary>
        string m_havaBeenQualityPhone;
        string m_havaBeenQualityUserCode;
        string m_havaBeenQualityUserName;
        string m_qualityContent;
        /// <summary>
        /// The creator and updater are each described by station code, user code, user name and
        /// time. All of these are set independently.
        /// </summary>
        string m_createUserCode;
        string m_createUserName;
        string m_createStationCode;
        DateTime? m_createTime;
        string m_updateStationCode;
        string m_updateUserCode;
        string m_updateUserName;
        DateTime? m_updateTime;
        /// <summary>
        /// IsDelete is an int? rather than a bool. Besides the two values in its doc comment, it
        /// can also hold null or any other integer.
        /// </summary>
        int? m_isDelete;
        /// <summary>
        /// CallQualityId is a separate string from Id, and the class keeps no link between the two.
        /// </summary>
        string m_callQualityId;
        string m_remark;
        /// <summary>
        /// TotalNumberOf and ContinuousNumberOf are stored exactly as given. Nothing keeps the
        /// continuous count at or below the total.
        /// </summary>
        int? m_totalNumberOf;
        int? m_continuousNumberOf;
        /// <summary>
        /// ID
        /// </summary>

        public string Id
        {
            // The getter returns the field and the setter stores the value unchanged, with no
            // trimming, validation or change notification. Every field-backed property in this
            // class follows the same pattern.
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 质检网点编码
        /// </summary>

        public string QualityStationCode
        {
            get { return m_qualityStationCode; }
            set { m_qualityStationCode = value; }
        }
        /// <summary>
        /// 质检对象（1:网点 2：业务员）
        /// </summary>

        public int? QualityObject
        {
            get { return m_qualityObject; }
            // Assigning 3 here is stored as 3, since the setter does no range check.
            set { m_qualityObject = value; }
        }
        /// <summary>
        /// 质检时间
        /// </summary>

        public DateTime? QualityTime
        {
            get { return m_qualityTime; }
            set { m_qualityTime = value; }
        }
        /// <summary>
        /// 质检项大类
        /// </summary>

        public int? QualityBig
        {
            get { return m_qualityBig; }
            set { m_qualityBig = value; }
        }
        /// <summary>
        /// 质检项小类
        /// </summary>

        public int? QualitySmall
        {
            get { return m_qualitySmall; }
            set { m_qualitySmall = value; }
        }
        /// <summary>
        /// 扣款金额
        /// </summary>
        public double? PenaltyAmount
        {
            get { return m_penaltyAmount; }
            // The amount passes through as given, so a negative value is kept as is.
            set { m_penaltyAmount = value; }
        }
        /// <summary>
        /// 拨打次数
        /// </summary>
        public int? DialTheNumber
        {
            get { return m_dialTheNumber; }
            set { m_dialTheNumber = value; }
        }
        /// <summary>
        /// 接通次数
        /// </summary>

        public int? ThroughTheNumber
        {
            get { return m_throughTheNumber; }
            set { m_throughTheNumber = value; }
        }
        /// <summary>
        /// 被质检电话
        /// </summary>

        public string HavaBeenQualityPhone
        {
            get { return m_havaBeenQualityPhone; }
            set { m_havaBeenQualityPhone = value; }
        }
        /// <summary>
        /// 被质检工号
        /// </summary>

        public string HavaBeenQualityUserCode
        {
            get { return m_havaBeenQualityUserCode; }
            set { m_havaBeenQualityUserCode = value; }
        }
        /// <summary>
        /// 被质检工号姓名
        /// </summary>

        public string HavaBeenQualityUserName
        {
            get { return m_havaBeenQualityUserName; }
            set { m_havaBeenQualityUserName = value; }
        }
        /// <summary>
        /// 质检内容
        /// </summary>

        public string QualityContent
        {
            get { return m_qualityContent; }
            set { m_qualityContent = value; }
        }
        /// <summary>
        /// 创建人工号
        /// </summary>

        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
        /// <summary>
        /// 创建人姓名
        /// </summary>

        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }
        /// <summary>
        /// 创建人网点code
        /// </summary>

        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>

        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }
        /// <summary>
        /// 修改人网点编码
        /// </summary>

        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }
        /// <summary>
        /// 修改人工号
        /// </summary>

        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }
        /// <summary>
        /// 修改人姓名
        /// </summary>

        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>

        public DateTime? UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }
        /// <summary>
        /// 删除标识 1-已删除 0-未删除
        /// </summary>

        public int? IsDelete
        {
            get { return m_isDelete; }
            set { m_isDelete = value; }
        }
        /// <summary>
        /// 质检单号
        /// </summary>
        public string CallQualityId
        {
            get { return m_callQualityId; }
            set { m_callQualityId = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
        /// <summary>
        /// 总扣款次数
        /// </summary>
        public int? TotalNumberOf
        {
            get { return m_totalNumberOf; }
            set { m_totalNumberOf = value; }
        }
        /// <summary>
        /// 连续扣款次数
        /// </summary>
        public int? ContinuousNumberOf
        {
            get { return m_continuousNumberOf; }
            set { m_continuousNumberOf = value; }
        }

        /// <summary>
        /// 质检开始时间
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// 质检结束时间
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 创建开始时间
        /// </summary>
        public DateTime? CreateStartDate { get; set; }

        /// <summary>
        /// 创建结束时间
        /// </summary>
        public DateTime? CreateEndDate { get; set; }
    }
}
