using System;

namespace Midero.Entity
{
    /// <summary>
    /// 运单检查查询条件
    /// </summary>
    [Serializable]
    public class TExpWaybillCheckCritertion
    {
        /// <summary>
        /// 录入时间-开始时间
        /// </summary>
        public DateTime StartTime
        {
            // An unset start stays DateTime.MinValue; it is a value type and never null.
            get;
            set;
        }

        /// <summary>
        /// 录入时间-结束时间
        /// </summary>
        public DateTime EndTime
        {
            get;
            set;
        }
        /// <summary>
        /// 异常类型 -"" 所有 '未加运单费用','磅差计费金额与运单金额不符','增值服务不完整','计费里程与运单里程不符','特殊费用不完整','协议折扣与运单不符','运单费用与系统计费不符','重复录入运单','已终止范围未删除'
        /// </summary>
        public string OpType
        {
            // Per the summary, an empty string selects every exception type; null is not covered
            // by that rule.
            get;
            set;
        }
        /// <summary>
        /// 揽件员
        /// </summary>
        public string Salesman
        {
            get;
            set;
        }
        /// <summary>
        /// 客户编码
        /// </summary>
        public string Custom
        {
            get;
            set;
        }

        /// <summary>
        /// 创建机构代码(财务)
        /// </summary>
        public string CreateOrgCode { get; set; }

        /// <summary>
        /// 辅助生成异常类型查询条件的快速处理字段,值：1、6、8
        /// </summary>
        public int AuxOpCode
        {
            // Zero is the default when unset; the summary lists only 1, 6 and 8 as values.
            get;
            set;
        }

        /// <summary>
        /// 上一站
        /// </summary>
        public string PreviousStation { get; set; }

        /// <summary>
        /// 当前站
        /// </summary>
        public string NextStation { get; set; }

        /// <summary>
        /// 条形码
        /// </summary>
        public string BarCode { get; set; }
    }
}
