/*
 * Holds QQ reception statistics for one QQ account. The counts, the average time length and the
 * reception time are nullable, so null means no value was set rather than zero.
 */
using System;
using C5.CRM.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 实体类QQReceiveInfo 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class QQReceiveInfo : CrmExtendInfo
    {
        public int Id { get; set; }
        public string QQCode { get; set; }
        public string QQName { get; set; }
        public int? ReceptionNumber { get; set; }

        public int? SessionNumber { get; set; }

        public int? IndependentQQNumber { get; set; }

        public int? AverageTimeLength { get; set; }
        public DateTime? ReceptionTime { get; set; }

    }

}
