using System;
using C5.ExpImage.Service.Contract.Model;

namespace C5.ExpImage.Service.Contract.Criterion
{
    /// <summary>
    /// Query and record shape for received segment JSON. WorkJsonInfo holds the segment data as a
    /// raw string, not as a typed object.
    /// </summary>
    public class ImageInputRecieveJsonCriterion
    {
        /// <summary>
        /// 运单号主键
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 作业段信息
        /// </summary>
        public string WorkJsonInfo { get; set; }
        /// <summary>
        /// 数据上传时间
        /// </summary>
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartCreateTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndCreateTime { get; set; }
        /// <summary>
        /// 标识作业状态（0：作废，1：作业段变更，2：作业段）
        /// </summary>
        public int? JobStatus { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? UpdateTime { get; set; }
        /// <summary>
        /// 最新物品信息更新时间
        /// </summary>
        public string Extend1 { get; set; }
        /// <summary>
        /// 发货网点编码
        /// </summary>
        public string Extend2 { get; set; }
    }
}
