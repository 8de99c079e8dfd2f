using System;
using System.Collections.Generic;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// This class derives from no base type, so it lacks the Extend6, Extend7 and Extend8 list
    /// fields that the CrmExtendCriterion-based criteria carry.
    /// </summary>
    public class ComplaintConversionRateCriterion
    {
        /// <summary>
        /// 统计时间段的开始时间
        /// </summary>
        public DateTime StatisticsStartTime { get; set; }
        /// <summary>
        /// 统计时间段的结束时间
        /// </summary>
        public DateTime StatisticsEndTime { get; set; }
        /// <summary>
        /// 转化率类型,1：【已处理投诉数】/【总投诉数】  2：已关闭的投诉个数/总投诉数（该类型时按月份计算）
        /// </summary>
        public int ConversionRateType { get; set; }
        /// <summary>
        /// 登记网点编码集合
        /// </summary>
        public IList<string> RegisterStationType { get; set; }
        /// <summary>
        /// 投诉类型（咨询、投诉、建议）
        /// </summary>
        public int ComplaintType { get; set; }
        /// <summary>
        /// 大问题类型
        /// </summary>
        public int? BigProblemId { get; set; }
        /// <summary>
        /// 大问题名称
        /// </summary>
        public string BigProblemName { get; set; }

        /// <summary>
        /// 来源Code
        /// </summary>
        public int? SourceId { get; set; }
        /// <summary>
        /// 统计站点类型：登记，归属（查询条件）
        /// </summary>
        public int StatisticsStationType { get; set; }
        /// <summary>
        /// 是否包含子网点:0是，1不是
        /// </summary>
        public int IsContainsAll { get; set; }
        /// <summary>
        /// 网点CODE
        /// </summary>
        public List<string> StationCodeList { get; set; }

        /// <summary>
        /// Login station fields carry the caller's station, which may differ from the stations
        /// listed in StationCodeList.
        /// </summary>
        public string LoginStationCode { get; set; }

        /// <summary>
        /// CurrentLoginStationType is a string, not the int type used by StatisticsStationType.
        /// </summary>
        public string CurrentLoginStationCode { get; set; }
        public string CurrentLoginStationType { get; set; }

    }
}
