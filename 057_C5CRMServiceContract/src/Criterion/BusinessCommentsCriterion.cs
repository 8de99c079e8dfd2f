using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// 网点业务评价查询条件
    /// </summary>
    public class BusinessCommentsCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// 主键
        /// </summary>
        private string m_id;
        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            // Id is a string here, while BusinessConfigCriterion keys its Id as a nullable int;
            // the two keys are not interchangeable without conversion.
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 总体评价-1
        /// </summary>
        private Nullable<int> m_inGeneral;
        /// <summary>
        /// 总体评价-1
        /// </summary>
        public Nullable<int> InGeneral
        {
            // The numeric suffixes in the comments (1 to 4) tag each rating bucket; InGeneral is
            // bucket 1.
            get { return m_inGeneral; }
            set { m_inGeneral = value; }
        }

        /// <summary>
        /// 态度不满意-2
        /// </summary>
        private Nullable<int> m_satisfiedWithThe;
        /// <summary>
        /// 态度不满意-2
        /// </summary>
        public Nullable<int> SatisfiedWithThe
        {
            // The property names and their comments do not line up one to one: SatisfiedWithThe is
            // documented as bucket 2, the dissatisfied rating, so go by the bucket number, not the
            // name.
            get { return m_satisfiedWithThe; }
            set { m_satisfiedWithThe = value; }
        }

        /// <summary>
        /// 态度满意-3
        /// </summary>
        private Nullable<int> m_verySatisfiedWith;
        /// <summary>
        /// 态度满意-3
        /// </summary>
        public Nullable<int> VerySatisfiedWith
        {
            // VerySatisfiedWith is documented as bucket 3, the satisfied rating.
            get { return m_verySatisfiedWith; }
            set { m_verySatisfiedWith = value; }
        }

        /// <summary>
        /// 态度非常满意-4
        /// </summary>
        private Nullable<int> m_veryDissatisfiedWith;
        /// <summary>
        /// 态度非常满意-4
        /// </summary>
        public Nullable<int> VeryDissatisfiedWith
        {
            // VeryDissatisfiedWith is documented as bucket 4, the very satisfied rating, the
            // reverse of what its name reads as.
            get { return m_veryDissatisfiedWith; }
            set { m_veryDissatisfiedWith = value; }
        }

         /// <summary>
        /// 总体评价总和-1
        /// </summary>
        private Nullable<int> m_sumInGeneral;
        /// <summary>
        /// 总体评价总和-1
        /// </summary>
        public Nullable<int> SumInGeneral
        {
            // The Sum properties repeat the four buckets as totals, keeping the same 1 to 4
            // numbering as the single-count properties above.
            get { return m_sumInGeneral; }
            set { m_sumInGeneral = value; }
        }

        /// <summary>
        /// 态度不满意总和-2
        /// </summary>
        private Nullable<int> m_sumSatisfiedWithThe;
        /// <summary>
        /// 态度不满意总和-2
        /// </summary>
        public Nullable<int> SumSatisfiedWithThe
        {
            get { return m_sumSatisfiedWithThe; }
            set { m_sumSatisfiedWithThe = value; }
        }

        /// <summary>
        /// 态度满意总和-3
        /// </summary>
        private Nullable<int> m_sumVerySatisfiedWith;
        /// <summary>
        /// 态度满意总和-3
        /// </summary>
        public Nullable<int> SumVerySatisfiedWith
        {
            get { return m_sumVerySatisfiedWith; }
            set { m_sumVerySatisfiedWith = value; }
        }

        /// <summary>
        /// 态度非常满意总和-4
        /// </summary>
        private Nullable<int> m_sumVeryDissatisfiedWith;
        /// <summary>
        /// 态度非常满意总和-4
        /// </summary>
        public Nullable<int> SumVeryDissatisfiedWith
        {
            get { return m_sumVeryDissatisfiedWith; }
            set { m_sumVeryDissatisfiedWith = value; }
        }

        /// <summary>
        /// 删除标记
        /// </summary>
        private Nullable<int> m_deleteTag;
        /// <summary>
        /// 删除标记
        /// </summary>
        public Nullable<int> DeleteTag
        {
            // DeleteTag here is a nullable int; null leaves the delete filter unset, unlike the
            // non-nullable int DeleteTag in BaseCriterionCreateInfo, which always holds a value.
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string m_remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        private string m_customerName;

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName
        {
            get { return m_customerName; }
            set { m_customerName = value; }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        public Nullable<DateTime> StartDate { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public Nullable<DateTime> EndDate { get; set; }

        /// <summary>
        /// 查询网点业务评价统计信息时用到的查询条件
        /// </summary>
        public string StationCode { get; set; }

        /// <summary>
        /// 查询网点业务评价统计信息时用到的查询条件
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 查询网点业务评价统计信息时用到的查询条件
        /// </summary>
        public Nullable<int> BusinessId { get; set; }

        /// <summary>
        /// 查询网点业务评价统计信息时用到的查询条件
        /// </summary>
        public Nullable<DateTime> BusinessTime { get; set; }
    }
}
