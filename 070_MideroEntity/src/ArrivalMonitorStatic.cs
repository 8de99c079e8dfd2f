using System;
using System.Xml.Serialization;

namespace Midero.Entity
{
    /// <summary>
    /// 监控时效信息
    /// </summary>
    public class ArrivalMonitorStatic
    {
        /// <summary>
        /// 机构码
        /// </summary>
        public string orgCode { get; set; }
        /// <summary>
        /// 机构名字
        /// </summary>
        public string orgName { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime createTime { get; set; }
        /// <summary>
        /// 绩效统计（1-未统计、2-已统计）
        /// </summary>
        public int status { get; set; }
        /// <summary>
        ///  问题件统计（1-未统计、2-已统计）
        /// </summary>
        public int issueStatus { get; set; }
        /// <summary>
        ///  总数
        /// </summary>
        public int count { get; set; }
    }
}
