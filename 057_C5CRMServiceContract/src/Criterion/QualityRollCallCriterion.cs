/*
 * Carries one roll-call quality check entry: the named station, whether a rectification form is
 * required, deadline and actual times, delete and update flags, an interval, creator and updater
 * details, a quality start time, a remark, and a stage code. Values sit in private fields behind
 * pass-through properties. The auto-properties at the end add three separate start/end pairs, one
 * for deadline time, one for actual time and one for the interval. The interval pair is Int16?
 * while the stored IntervalOfTime is int?, so the pair cannot express a value above 32767.
 */
using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// No constructor, so every field and auto-property declared here starts null.
    /// </summary>
    public class QualityRollCallCriterion : CrmExtendCriterion
    {
        string m_id;
        string m_namedStationCode;
        /// <summary>
        /// FillInForm and IsUpdate are int? flags. The 1/0 values in their doc comments are not
        /// enforced.
        /// </summary>
        int? m_fillInForm;
        /// <summary>
        /// AsOfTheTime and ActualTime are independent timestamps. Neither is derived from
        /// IntervalOfTime or from the other.
        /// </summary>
        DateTime? m_asOfTheTime;
        DateTime? m_actualTime;
        int? m_isDelete;
        int? m_isUpdate;
        /// <summary>
        /// Wider than the Int16? bounds at the end of the class. A stored value such as 40000 fits
        /// here, but since Int16.MaxValue is 32767 no interval bound can reach it.
        /// </summary>
        int? m_intervalOfTime;
        /// <summary>
        /// Creator and updater details are each station code, user code, user name and time, set
        /// separately.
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
        /// Free text of what changed, with no fixed format here.
        /// </summary>
        string m_updateContent;
        /// <summary>
        /// A single timestamp, kept separate from both StartDate/EndDate and
        /// ShijiStartDate/ShijiEndDate.
        /// </summary>
        DateTime? m_qualityStartTime;
        string m_remark;
        /// <summary>
        /// A string even though its doc comment lists numeric stages, so the stage is held as text.
        /// "0" and "00" would be distinct values.
        /// </summary>
        string m_classState;
        /// <summary>
        /// ID
        /// </summary>

        public string Id
        {
            // The getter returns the field and the setter stores the value unchanged. Every
            // field-backed property in this class works the same way.
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 指定稽核网点
        /// </summary>

        public string NamedStationCode
        {
            get { return m_namedStationCode; }
            set { m_namedStationCode = value; }
        }
        /// <summary>
        /// 要求填写整改表（1:是 0：否）
        /// </summary>

        public int? FillInForm
        {
            get { return m_fillInForm; }
            set { m_fillInForm = value; }
        }
        /// <summary>
        /// 截止时间
        /// </summary>

        public DateTime? AsOfTheTime
        {
            get { return m_asOfTheTime; }
            set { m_asOfTheTime = value; }
        }
        /// <summary>
        /// 实际时间
        /// </summary>

        public DateTime? ActualTime
        {
            get { return m_actualTime; }
            set { m_actualTime = value; }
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
        /// 是否发起整改(1:是   0:否)
        /// </summary>

        public int? IsUpdate
        {
            get { return m_isUpdate; }
            set { m_isUpdate = value; }
        }
        /// <summary>
        /// 间隔时间
        /// </summary>

        public int? IntervalOfTime
        {
            get { return m_intervalOfTime; }
            set { m_intervalOfTime = value; }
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
        /// 修改内容
        /// </summary>

        public string UpdateContent
        {
            get { return m_updateContent; }
            set { m_updateContent = value; }
        }
        /// <summary>
        /// 质检开始时间
        /// </summary>
        public DateTime? QualityStartTime
        {
            get { return m_qualityStartTime; }
            set { m_qualityStartTime = value; }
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
        /// 检查阶段（0：进度检查 1：最终检 2：无整改发起）
        /// </summary>
        public string ClassState
        {
            // Returns the string exactly as set, without parsing it to a number.
            get { return m_classState; }
            set { m_classState = value; }
        }

        /// <summary>
        /// 截止开始时间
        /// </summary>
        public DateTime? StartDate { get; set; }
        /// <summary>
        /// 截止结束时间
        /// </summary>
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// 实际开始时间
        /// </summary>
        public DateTime? ShijiStartDate { get; set; }
        /// <summary>
        /// 实际结束时间
        /// </summary>
        public DateTime? ShijiEndDate { get; set; }

        /// <summary>
        /// 间隔时间开始
        /// </summary>
        public Int16? IntervalOfTimeStartDate { get; set; }
        /// <summary>
        /// 间隔时间结束
        /// </summary>
        public Int16? IntervalOfTimeEndDate { get; set; }

    }
}
