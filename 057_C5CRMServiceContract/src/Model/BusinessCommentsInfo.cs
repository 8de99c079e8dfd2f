/*
 * Carries one business-comments record between the CRM service and its callers as a set of get/set
 * pairs with no logic. Each property reads and writes its private field, or an auto-property's own
 * storage, with no checks, conversion or side effects. The count-like values are nullable ints, so
 * null means "not supplied" as distinct from 0, and callers must test HasValue before reading
 * Value. No property is tied to another, so the Sum* values are not computed from their
 * counterparts and must be filled in by whoever builds the object.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    #region Model
    /// <summary>
    /// 实体类BusinessCommentsInfo 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class BusinessCommentsInfo : CrmExtendInfo
    {
        #region Model
        /// <summary>
        /// Key kept as a string, so an unset record holds null rather than an empty string or zero.
        /// </summary>
        private string m_id;
        /// <summary>
        /// Each of the four fields from here to m_veryDissatisfiedWith is independent of the
        /// matching m_sum* field below, and setting one never updates the other.
        /// </summary>
        private int? m_inGeneral;
        private int? m_satisfiedWithThe;
        private int? m_verySatisfiedWith;
        private int? m_veryDissatisfiedWith;
        /// <summary>
        /// Stored totals, not derived values. For example, setting InGeneral to 3 leaves
        /// SumInGeneral null until a caller assigns it.
        /// </summary>
        private int? m_sumInGeneral;
        private int? m_sumSatisfiedWithThe;
        private int? m_sumVerySatisfiedWith;
        private int? m_sumVeryDissatisfiedWith;
        /// <summary>
        /// Nullable int flag; this class attaches no meaning to its values and never checks or maps
        /// them.
        /// </summary>
        private int? m_deleteTag;
        private string m_remark;
        private string m_customerName;
        #endregion Model

        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            // The getter returns exactly the last value assigned, null included; every explicit
            // property in this class follows the same pass-through pattern.
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 14分进3分
        /// </summary>
        public int? InGeneral
        {
            get { return m_inGeneral; }
            set { m_inGeneral = value; }
        }
        /// <summary>
        /// 满意14分进3分
        /// </summary>
        public int? SatisfiedWithThe
        {
            get { return m_satisfiedWithThe; }
            set { m_satisfiedWithThe = value; }
        }
        /// <summary>
        /// 非常满意14分进3分
        /// </summary>
        public int? VerySatisfiedWith
        {
            get { return m_verySatisfiedWith; }
            set { m_verySatisfiedWith = value; }
        }
        /// <summary>
        /// 非常不满意14分进3分
        /// </summary>
        public int? VeryDissatisfiedWith
        {
            get { return m_veryDissatisfiedWith; }
            set { m_veryDissatisfiedWith = value; }
        }
        /// <summary>
        /// 一般
        /// </summary>
        public int? SumInGeneral
        {
            get { return m_sumInGeneral; }
            set { m_sumInGeneral = value; }
        }
        /// <summary>
        /// 满意
        /// </summary>
        public int? SumSatisfiedWithThe
        {
            get { return m_sumSatisfiedWithThe; }
            set { m_sumSatisfiedWithThe = value; }
        }
        /// <summary>
        /// 非常满意
        /// </summary>
        public int? SumVerySatisfiedWith
        {
            get { return m_sumVerySatisfiedWith; }
            set { m_sumVerySatisfiedWith = value; }
        }
        /// <summary>
        /// 非常不满意
        /// </summary>
        public int? SumVeryDissatisfiedWith
        {
            get { return m_sumVeryDissatisfiedWith; }
            set { m_sumVeryDissatisfiedWith = value; }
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
        /// 客户姓名
        /// </summary>
        public string CustomerName
        {
            get { return m_customerName; }
            set { m_customerName = value; }
        }

        /// <summary>
        /// 创建信息
        /// </summary>
        public CreationInfo Creation { set; get; }
        /// <summary>
        /// 网点编码
        /// </summary>
        public string StationCode { set; get; }

        /// <summary>
        /// 外网点名称
        /// </summary>
        public string StationName { set; get; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public int? BusinessId { set; get; }

        /// <summary>
        /// 业务发起日期
        /// </summary>
        public DateTime? BusinessTime { set; get; }
    }
    #endregion
}
