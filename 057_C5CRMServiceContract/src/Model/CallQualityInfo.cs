/*
 * Holds one quality-check record as a mutable set of values. Each property except Score reads and
 * writes its own private field, with no checks, conversions or defaults beyond the field type's
 * own, so any validation has to happen where the values are set. Score is an auto-property and
 * behaves the same way. Every value-typed member is nullable, so a caller can tell "not supplied"
 * (null) from zero. The type extends CrmExtendInfo, so an instance also carries whatever that base
 * type declares, and instances share no state.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Inherits from CrmExtendInfo, whose members are declared elsewhere; a property added here
    /// with the same name as a base member would hide it rather than replace it.
    /// </summary>
    public class CallQualityInfo : CrmExtendInfo
    {
        private string m_id;
        /// <summary>
        /// ID
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        private string m_qualityStationCode;
        /// <summary>
        /// 评价网点
        /// </summary>
        public string QualityStationCode
        {
            get { return m_qualityStationCode; }
            set { m_qualityStationCode = value; }
        }
        private int? m_qualityObject;
        /// <summary>
        /// 评价对象1通话,2录音
        /// </summary>
        public int? QualityObject
        {
            get { return m_qualityObject; }
            // The setter stores any integer, including values other than the two documented codes,
            // as well as null. Readers need an explicit path for unknown codes rather than
            // assuming a two-way split.
            set { m_qualityObject = value; }
        }
        private DateTime? m_qualityTime;
        /// <summary>
        /// 被评价时间
        /// </summary>
        public DateTime? QualityTime
        {
            // Stored as given, with no time-zone conversion; any meaning of the value beyond its
            // DateTimeKind depends on whoever sets it.
            get { return m_qualityTime; }
            set { m_qualityTime = value; }
        }
        private int? m_qualityBig;
        /// <summary>
        /// 评价大项
        /// </summary>
        public int? QualityBig
        {
            get { return m_qualityBig; }
            set { m_qualityBig = value; }
        }
        private int? m_qualitySmall;
        /// <summary>
        /// 评价小项
        /// </summary>
        public int? QualitySmall
        {
            get { return m_qualitySmall; }
            set { m_qualitySmall = value; }
        }
        private double? m_penaltyAmount;
        /// <summary>
        /// 罚金金额
        /// </summary>
        public double? PenaltyAmount
        {
            // Held as a binary double, so decimal amounts are approximate: 0.1 plus 0.2 gives
            // 0.30000000000000004. Round totals before comparing or displaying them.
            get { return m_penaltyAmount; }
            set { m_penaltyAmount = value; }
        }
        private int? m_dialTheNumber;
        /// <summary>
        /// 呼入呼出号码
        /// </summary>
        public int? DialTheNumber
        {
            get { return m_dialTheNumber; }
            set { m_dialTheNumber = value; }
        }
        private int? m_throughTheNumber;
        /// <summary>
        /// 通话时长
        /// </summary>
        public int? ThroughTheNumber
        {
            get { return m_throughTheNumber; }
            // Held as a whole number exactly as supplied; this class does not compute it from any
            // timestamps.
            set { m_throughTheNumber = value; }
        }
        private string m_havaBeenQualityPhone;
        /// <summary>
        /// 被质检员话机
        /// </summary>
        public string HavaBeenQualityPhone
        {
            get { return m_havaBeenQualityPhone; }
            set { m_havaBeenQualityPhone = value; }
        }
        private string m_havaBeenQualityUserCode;
        /// <summary>
        /// 被质检员工工号
        /// </summary>
        public string HavaBeenQualityUserCode
        {
            get { return m_havaBeenQualityUserCode; }
            set { m_havaBeenQualityUserCode = value; }
        }
        private string m_havaBeenQualityUserName;
        /// <summary>
        /// 被质检员工姓名
        /// </summary>
        public string HavaBeenQualityUserName
        {
            get { return m_havaBeenQualityUserName; }
            set { m_havaBeenQualityUserName = value; }
        }
        private string m_qualityContent;
        /// <summary>
        /// 质检内容
        /// </summary>
        public string QualityContent
        {
            get { return m_qualityContent; }
            set { m_qualityContent = value; }
        }
        /// <summary>
        /// The creation and update fields are independent. Setting one group does not touch the
        /// other, and nothing here fills in CreateTime or UpdateTime automatically.
        /// </summary>
        private string m_createUserCode;
        /// <summary>
        /// 添加质检员工工号
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
        private string m_createUserName;
        /// <summary>
        /// 添加质检员工姓名
        /// </summary>
        public string CreateUserName
        {
            get { return m_createUserName; }
            set { m_createUserName = value; }
        }
        private string m_createStationCode;
        /// <summary>
        /// 添加网点编码
        /// </summary>
        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }
        private DateTime? m_createTime;
        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }
        private string m_updateStationCode;
        /// <summary>
        /// 修改网点编码
        /// </summary>
        public string UpdateStationCode
        {
            get { return m_updateStationCode; }
            set { m_updateStationCode = value; }
        }
        private string m_updateUserCode;
        /// <summary>
        /// 修改工号
        /// </summary>
        public string UpdateUserCode
        {
            get { return m_updateUserCode; }
            set { m_updateUserCode = value; }
        }
        private string m_updateUserName;
        /// <summary>
        /// 修改员工
        /// </summary>
        public string UpdateUserName
        {
            get { return m_updateUserName; }
            set { m_updateUserName = value; }
        }
        private DateTime? m_updateTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? UpdateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }
        private int? m_isDelete;
        /// <summary>
        /// 删除标识,0正常1删除
        /// </summary>
        public int? IsDelete
        {
            get { return m_isDelete; }
            // Nothing limits the value to 0 or 1, and null is a third state. A filter written as
            // IsDelete == 0 therefore excludes records whose flag was never set.
            set { m_isDelete = value; }
        }

        private string m_callQualityId;
        /// <summary>
        /// 外呼质检ID(JustCall-ID)
        /// </summary>
        public string CallQualityId
        {
            get { return m_callQualityId; }
            // A free-form string; the class does not check that it refers to any existing call
            // record.
            set { m_callQualityId = value; }
        }

        private string m_remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }


        private int? m_totalNumberOf;
        /// <summary>
        /// 员工累计扣分(次)
        /// </summary>
        public int? TotalNumberOf
        {
            // These counts are supplied, not derived: the class keeps no history, so TotalNumberOf
            // and ContinuousNumberOf are only as consistent as whoever sets them. For example,
            // nothing stops ContinuousNumberOf 5 alongside TotalNumberOf 3.
            get { return m_totalNumberOf; }
            set { m_totalNumberOf = value; }
        }

        private int? m_continuousNumberOf;
        /// <summary>
        /// 员工连续扣分(次)
        /// </summary>
        public int? ContinuousNumberOf
        {
            get { return m_continuousNumberOf; }
            set { m_continuousNumberOf = value; }
        }

        /// <summary>
        /// 评分
        /// </summary>
        public string Score { get; set; }
    }

   
}
