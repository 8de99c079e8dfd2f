using System;
using C5.Common;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// 接通量统计查询条件
    /// </summary>
    public class AnswerQuantityCriterion:CrmExtendCriterion
    {
        #region Propertys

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
        /// 开始时间
        /// </summary>
        public Nullable<DateTime> TalkingStartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public Nullable<DateTime> TalkingEndTime { get; set; }

        /// <summary>
        /// 岗位编码
        /// </summary>
        public string PositionNumber { get; set; }


        /// <summary>
        /// Backing field for DataSource; the accessors only store and return the value, so any
        /// filtering by source is applied by the service, not here.
        /// </summary>
        private string dataSource;
        /// <summary>
        /// 数据来源
        /// </summary>
        public string DataSource
        {
            // Returns null when no source was set, which leaves the source filter unset for the
            // query.
            get { return dataSource; }
            set { dataSource = value; }
        }
        #endregion
    }
}
