using System;

namespace Midero.Entity
{
    /// <summary>
    /// 派件统计分析查询条件
    /// </summary>
    public class SendDetailCritertion
    {
        /// <summary>
        /// 查询几月份的数据
        /// </summary>
        public DateTime startTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime endTime { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime createTime { get; set; }

        /// <summary>
        /// 机构编码
        /// </summary>
        public string createOrgCode { get; set; }
    }
}
