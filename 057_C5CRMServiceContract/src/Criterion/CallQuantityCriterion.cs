using System;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// 来电量统计查询条件
    /// </summary>
    public class CallQuantityCriterion : CrmExtendCriterion
    {

        #region 属性
        /// <summary>
        /// 统计起始时间
        /// </summary>
        public Nullable<DateTime> CallStartDate { get; set; }

        /// <summary>
        /// 统计结束时间
        /// </summary>
        public Nullable<DateTime> CallEndDate { get; set; }

        /// <summary>
        /// 删除标记
        /// </summary>
        public Nullable<byte> DeleteTag { get; set; }

        /// <summary>
        /// 统计年份
        /// </summary>
        public Nullable<short> Year { get; set; }

        /// <summary>
        /// 统计月份
        /// </summary>
        public Nullable<byte> Month { get; set; }

        /// <summary>
        /// 技能组ID
        /// </summary>
        private string m_queueNumber;
        /// <summary>
        /// 技能组ID
        /// </summary>
        public string QueueNumber
        {
            // QueueNumber is a string even though it is documented as an ID, so it is compared as
            // text.
            get { return m_queueNumber; }
            set { m_queueNumber = value; }
        }

        #endregion
    }
}
