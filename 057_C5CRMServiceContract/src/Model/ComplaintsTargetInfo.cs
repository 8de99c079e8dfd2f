/*
 * Describes a complaint target: a station, the complaint type, source and problem categories it
 * applies to, a time window and the target value. It also carries a delete flag, remark, creation
 * info and a query type. Each property stores and returns its value directly, so filtering,
 * matching and comparison against actual complaint counts happen outside this class.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 投诉指标实体
    /// </summary>
    public class ComplaintsTargetInfo : CrmExtendInfo
    {
        #region Model
        /// <summary>
        /// Non-nullable key, so an unsaved instance reads 0.
        /// </summary>
        private int m_id;
        private string m_stationCode;
        /// <summary>
        /// The four category ids are nullable, and the class gives null no meaning of its own;
        /// whether it means "any" or "missing" is up to the code that reads them.
        /// </summary>
        private int? m_complaintTypeId;
        private int? m_complaintSourceId;
        private int? m_bigProblemId;
        private int? m_smallProblemId;
        /// <summary>
        /// The start and end of the target window are stored separately, with no check that
        /// StartTime comes before EndTime, and null is allowed at either end.
        /// </summary>
        private DateTime? m_startTime;
        private DateTime? m_endTime;
        /// <summary>
        /// double? with no range or unit enforced; a value such as 0.5 is stored unchanged,
        /// whatever scale the caller uses.
        /// </summary>
        private double? m_indexValue;
        private int? m_deleteTag;
        private string m_remark;
        private CreationInfo m_creation;

        /// <summary>
        /// 主键
        /// </summary>
        public int Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 网点编码
        /// </summary>
        public string StationCode
        {
            get { return m_stationCode; }
            set { m_stationCode = value; }
        }
        /// <summary>
        /// 投诉类别(投诉类型)
        /// </summary>
        public int? ComplaintTypeId
        {
            get { return m_complaintTypeId; }
            set { m_complaintTypeId = value; }
        }
        /// <summary>
        /// 投诉来源(来源渠道)
        /// </summary>
        public int? ComplaintSourceId
        {
            get { return m_complaintSourceId; }
            set { m_complaintSourceId = value; }
        }
        /// <summary>
        /// 大问题类别(问题类型)
        /// </summary>
        public int? BigProblemId
        {
            get { return m_bigProblemId; }
            set { m_bigProblemId = value; }
        }
        /// <summary>
        /// 小问题类别(要理由)
        /// </summary>
        public int? SmallProblemId
        {
            get { return m_smallProblemId; }
            set { m_smallProblemId = value; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime
        {
            get { return m_startTime; }
            set { m_startTime = value; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime
        {
            get { return m_endTime; }
            set { m_endTime = value; }
        }
        /// <summary>
        /// 指标值
        /// </summary>
        public double? IndexValue
        {
            get { return m_indexValue; }
            set { m_indexValue = value; }
        }
        /// <summary>
        /// 删除标识
        /// </summary>
        public int? DeleteTag
        {
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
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
        /// 创建信息
        /// </summary>
        public CreationInfo Creation
        {
            get { return m_creation; }
            set { m_creation = value; }
        }
        /// <summary>
        /// 查询的类型
        /// </summary>
        public int? TargetType { get; set; }
        #endregion Model
    }
}
